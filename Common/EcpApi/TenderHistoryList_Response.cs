/*
 * Holds a list of TenderHistoryModel entries and a total_results string. The list starts as null,
 * and the count is stored as given rather than derived from the list.
 */
using System.Web;
using System.Collections.Generic;
using System.Security.Cryptography;

namespace Common.EcpApi
{
    public class TenderHistoryList_Response
    {
        private List<TenderHistoryModel> _tenderList;
        public List<TenderHistoryModel> tenderList
        {
            get { return _tenderList; }
            set { _tenderList = value; }
        }
        private string _total_results;
        public string total_results
        {
            get { return _total_results; }
            set { _total_results = value; }
        }
    }
   
}
