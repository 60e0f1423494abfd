/*
 * Works like TenderDecript_RetStr, but only the non-debug response is a plain string. The _debug
 * member stays a TenderDecript_Response object.
 */
using System.Web;
using System.Security.Cryptography;

namespace Common.EcpApi
{
    public class TenderDecript_RetStr2
    {
        private TenderDecript_Response _ecp_api_tender_decript_response_debug;
        public TenderDecript_Response ecp_api_tender_decript_response_debug
        {
            get { return _ecp_api_tender_decript_response_debug; }
            set { _ecp_api_tender_decript_response_debug = value; }
        }
        /// <summary>
        /// Holds raw text rather than an object, so reading its success value needs a separate
        /// parse.
        /// </summary>
        private string _ecp_api_tender_decript_response;
        public string ecp_api_tender_decript_response
        {
            get { return _ecp_api_tender_decript_response; }
            set { _ecp_api_tender_decript_response = value; }
        }
        private string _sign;
        public string sign
        {
            get { return _sign; }
            set { _sign = value; }
        }
    }
   
}
