/*
 * Pairs a sign string with a TenderDecriptList_Response and keeps total_results beside them rather
 * than inside the nested response.
 */
using System.Web;
using System.Security.Cryptography;

namespace Common.EcpApi
{
    public class TenderDecriptList_RetStr
    {
        private string _sign;
        public string sign
        {
            get { return _sign; }
            set { _sign = value; }
        }
        private TenderDecriptList_Response _ecp_api_tender_decriptlist_response;
        public TenderDecriptList_Response ecp_api_tender_decriptlist_response
        {
            get { return _ecp_api_tender_decriptlist_response; }
            set { _ecp_api_tender_decriptlist_response = value; }
        }
        /// <summary>
        /// Stored as text, not as a number. It is not computed from the list, so it can differ from
        /// tenderList.Count.
        /// </summary>
        private string _total_results;
        public string total_results
        {
            get { return _total_results; }
            set { _total_results = value; }
        }

    }
    
}
