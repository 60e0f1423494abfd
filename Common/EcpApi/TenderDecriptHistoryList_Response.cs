/*
 * Holds a list of TenderDecriptModel entries plus a total_results count kept as a string. The list
 * starts as null, and nothing here ties the count to the length of the list.
 */
using System.Web;
using System.Collections.Generic;
using System.Security.Cryptography;

namespace Common.EcpApi
{
    public class TenderDecriptHistoryList_Response
    {
        private List<TenderDecriptModel> _tenderList; 
        public List<TenderDecriptModel> tenderList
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
