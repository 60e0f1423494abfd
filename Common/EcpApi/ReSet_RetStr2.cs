/*
 * Matches ReSet_RetStr, except that the reset response member is a plain string, so it is held as
 * raw text rather than as an object.
 */
using System.Web;
using System.Security.Cryptography;

namespace Common.EcpApi
{
    public class ReSet_RetStr2
    {
        private string _sign;
        public string sign
        {
            get { return _sign; }
            set { _sign = value; }
        }
        private string _ecp_api_tender_reset_response; 
        public string ecp_api_tender_reset_response
        {
            get { return _ecp_api_tender_reset_response; }
            set { _ecp_api_tender_reset_response = value; }
        }
    }
}
