/*
 * Holds two TenderDecript_Response members, one with a _debug suffix and one without, plus a sign
 * string. Either member may be null, so a reader needs to check each one.
 */
using System.Web;
using System.Security.Cryptography;

namespace Common.EcpApi
{
    public class TenderDecript_RetStr
    {
        /// <summary>
        /// Independent of the member below it: setting one leaves the other unchanged.
        /// </summary>
        private TenderDecript_Response _ecp_api_tender_decript_response_debug; 
        public TenderDecript_Response ecp_api_tender_decript_response_debug
        {
            get { return _ecp_api_tender_decript_response_debug; }
            set { _ecp_api_tender_decript_response_debug = value; }
        }
        private TenderDecript_Response _ecp_api_tender_decript_response;
        public TenderDecript_Response ecp_api_tender_decript_response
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
