/*
 * Matches TenderDecriptHistoryList_RetStr, but the history response member is a plain string. The
 * list and its total_results can only be reached after a separate parse of that text.
 */
using System.Web;
using System.Security.Cryptography;

namespace Common.EcpApi
{
    public class TenderDecriptHistoryList_RetStr2 
    {
        private string _sign;
        public string sign
        {
            get { return _sign; }
            set { _sign = value; }
        }
        private string _ecp_api_tender_decripthistory_response;
        public string ecp_api_tender_decripthistory_response
        {
            get { return _ecp_api_tender_decripthistory_response; }
            set { _ecp_api_tender_decripthistory_response = value; }
        }
     
    }
}
