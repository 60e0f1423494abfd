/*
 * Pairs a sign string with the done response kept as raw text. Unlike TenderDone_RetStr, it has no
 * tendernew_done member.
 */
using System.Web;
using System.Security.Cryptography;

namespace Common.EcpApi
{
    public class TenderDone_RetStr2
    {
        private string _sign;
        public string sign
        {
            get { return _sign; }
            set { _sign = value; }
        }
        private string _ecp_api_tender_done_response;
        public string ecp_api_tender_done_response
        {
            get { return _ecp_api_tender_done_response; }
            set { _ecp_api_tender_done_response = value; }
        }
    }
}
