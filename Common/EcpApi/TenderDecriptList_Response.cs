/*
 * Holds only a list of TenderDecriptModel entries, which is null until assigned. No total count is
 * kept at this level.
 */
using System.Web;
using System.Collections.Generic;
using System.Security.Cryptography;

namespace Common.EcpApi
{
    public class TenderDecriptList_Response
    {
        private List<TenderDecriptModel> _tenderList; 
        public List<TenderDecriptModel> tenderList
        {
            get { return _tenderList; }
            set { _tenderList = value; }
        }
    }
  
   
}
