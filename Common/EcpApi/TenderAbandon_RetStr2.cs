/*
 * Matches TenderAbandon_RetStr, except that the abandon response member is a plain string. Its
 * content stays as raw text and needs a separate parse before its fields can be read.
 */
using System.Web;
using System.Security.Cryptography;

namespace Common.EcpApi
{
    public class TenderAbandon_RetStr2
    {
        private string _sign;
        public string sign
        {
            get { return _sign; }
            set { _sign = value; }
        }
        private string _ecp_api_tender_abandon_response;
        public string ecp_api_tender_abandon_response
        {
            get { return _ecp_api_tender_abandon_response; }
            set { _ecp_api_tender_abandon_response = value; }
        }
    
       
    }
}
