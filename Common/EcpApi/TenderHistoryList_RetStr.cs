/*
 * Pairs a sign string with a TenderHistoryList_Response. Both the list and its total_results are
 * reached through that nested object, which is null until assigned.
 */
using System.Web;
using System.Security.Cryptography;

namespace Common.EcpApi
{
    public class TenderHistoryList_RetStr
    {
        private string _sign;
        public string sign
        {
            get { return _sign; }
            set { _sign = value; }
        }
        private TenderHistoryList_Response _ecp_api_tender_historylist_response;
        public TenderHistoryList_Response ecp_api_tender_historylist_response
        {
            get { return _ecp_api_tender_historylist_response; }
            set { _ecp_api_tender_historylist_response = value; }
        }
     
    }
}
