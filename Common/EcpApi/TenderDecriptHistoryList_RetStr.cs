/*
 * Pairs a sign string with a TenderDecriptHistoryList_Response. Here the total count sits inside
 * the nested response rather than beside sign, and the nested object is null until it is assigned.
 */
using System.Web;
using System.Security.Cryptography;

namespace Common.EcpApi
{
    public class TenderDecriptHistoryList_RetStr 
    {
        private string _sign;
        public string sign
        {
            get { return _sign; }
            set { _sign = value; }
        }
        private TenderDecriptHistoryList_Response _ecp_api_tender_decripthistory_response;
        public TenderDecriptHistoryList_Response ecp_api_tender_decripthistory_response
        {
            get { return _ecp_api_tender_decripthistory_response; }
            set { _ecp_api_tender_decripthistory_response = value; }
        }
     
    }
}
