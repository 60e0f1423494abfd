/*
 * Defines the reply shapes for the tender list call: a sign string plus a body that is either a
 * typed TenderList_Response or, in the RetStr2 form, a string under the same member name.
 */
using System.Collections.Generic;


namespace Common.EcpApi
{
    public class TenderList_RetStr
    {
        private string _sign;
        public string sign { get { return _sign; } set { _sign = value; } }

        private TenderList_Response _ecp_api_tender_list_response;
        public TenderList_Response ecp_api_tender_list_response { get { return _ecp_api_tender_list_response; } set { _ecp_api_tender_list_response = value; } }

    }

    /// <summary>
    /// Same reply with the body as text: the SM4-CBC cipher of the inner JSON.
    /// </summary>
    public class TenderList_RetStr2
    {
        private string _sign;
        public string sign { get { return _sign; } set { _sign = value; } }

        private string _ecp_api_tender_list_response;
        public string ecp_api_tender_list_response { get { return _ecp_api_tender_list_response; } set { _ecp_api_tender_list_response = value; } }
    }

    public class TenderList_Response
    {
        private List<TenderModel> _tenderList;
        public List<TenderModel> tenderList { get { return _tenderList; } set { _tenderList = value; } }

        /// <summary>
        /// Stored as text inside the body, beside tenderList. Nothing here keeps it equal to
        /// tenderList.Count, so parse it before using it as a number.
        /// </summary>
        private string _total_results;
        public string total_results { get { return _total_results; } set { _total_results = value; } }
    }

}
