/*
 * Pairs a sign string with a ReSet_Response. The nested response is null until it is set, so its
 * success value must be reached through a null check.
 */
using System.Web;
using System.Security.Cryptography;

namespace Common.EcpApi
{
    public class ReSet_RetStr
    {
        private string _sign;
        public string sign
        {
            get { return _sign; }
            set { _sign = value; }
        }
        private ReSet_Response _ecp_api_tender_reset_response; 
        public ReSet_Response ecp_api_tender_reset_response
        {
            get { return _ecp_api_tender_reset_response; }
            set { _ecp_api_tender_reset_response = value; }
        }
    }
}
