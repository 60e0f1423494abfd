/*
 * Pairs a sign string with two TenderDone_Response members, one named tender_done and one named
 * tendernew_done. Nothing here links them, and each stays null until assigned.
 */
using System.Web;
using System.Security.Cryptography;

namespace Common.EcpApi
{
    public class TenderDone_RetStr
    {
        private string _sign;
        public string sign
        {
            get { return _sign; }
            set { _sign = value; }
        }
        private TenderDone_Response _ecp_api_tender_done_response;
        public TenderDone_Response ecp_api_tender_done_response
        {
            get { return _ecp_api_tender_done_response; }
            set { _ecp_api_tender_done_response = value; }
        }
        /// <summary>
        /// Has the same type as the member above it, so both expose success and receipt_no.
        /// </summary>
        private TenderDone_Response _ecp_api_tendernew_done_response;
        public TenderDone_Response ecp_api_tendernew_done_response
        {
            get { return _ecp_api_tendernew_done_response; }
            set { _ecp_api_tendernew_done_response = value; }
        }
      
       
    }
}
