/*
 * Pairs a sign string with an abandon response member, and each stays null until assigned.
 */
using System.Web;
using System.Security.Cryptography;

namespace Common.EcpApi
{
    public class TenderAbandon_RetStr
    {
        private string _sign;
        public string sign
        {
            get { return _sign; }
            set { _sign = value; }
        }
        /// <summary>
        /// Typed as TenderDone_Response, so it carries both success and receipt_no strings.
        /// </summary>
        private TenderDone_Response _ecp_api_tender_abandon_response;
        public TenderDone_Response ecp_api_tender_abandon_response
        {
            get { return _ecp_api_tender_abandon_response; }
            set { _ecp_api_tender_abandon_response = value; }
        }
      
       
    }
}
