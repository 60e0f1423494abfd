/*
 * Mirrors TenderDecriptList_RetStr, but the list response member is a plain string while sign and
 * total_results stay as separate strings. The list must be parsed from that text before its
 * entries can be read.
 */
using System.Web;
using System.Security.Cryptography;

namespace Common.EcpApi
{
    public class TenderDecriptList_RetStr2
    {
        private string _sign;
        public string sign
        {
            get { return _sign; }
            set { _sign = value; }
        }
        private string _ecp_api_tender_decriptlist_response;
        public string ecp_api_tender_decriptlist_response
        {
            get { return _ecp_api_tender_decriptlist_response; }
            set { _ecp_api_tender_decriptlist_response = value; }
        }
        private string _total_results;
        public string total_results
        {
            get { return _total_results; }
            set { _total_results = value; }
        }

    }
    
}
