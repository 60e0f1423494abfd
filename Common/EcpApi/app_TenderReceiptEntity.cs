/*
 * Defines reply shapes for tender receipt calls, each a sign string plus a body. Every reply comes
 * in two forms: the RetStr class holds the body as a typed model, while the RetStr2 class holds
 * the same member as a plain string. The list reply nests the receipts one level down, inside
 * TenderReceiptList_Response.
 */
using System.Collections.Generic;

namespace Common.EcpApi
{
    public class TenderReceipt_RetStr
    {
        private string _sign;
        public string sign { get { return _sign; } set { _sign = value; } }

        private TenderReceiptModel _ecp_api_tender_receipt_response;
        public TenderReceiptModel ecp_api_tender_receipt_response { get { return _ecp_api_tender_receipt_response; } set { _ecp_api_tender_receipt_response = value; } }

    }

    public class TenderReceipt_RetStr2
    {
        private string _sign;
        public string sign { get { return _sign; } set { _sign = value; } }

        private string _ecp_api_tender_receipt_response;
        public string ecp_api_tender_receipt_response { get { return _ecp_api_tender_receipt_response; } set { _ecp_api_tender_receipt_response = value; } }

    }

    public class TenderReceiptList_RetStr
    {
        private string _sign;
        public string sign { get { return _sign; } set { _sign = value; } }

        private TenderReceiptList_Response _ecp_api_tender_receiptlist_response;
        public TenderReceiptList_Response ecp_api_tender_receiptlist_response { get { return _ecp_api_tender_receiptlist_response; } set { _ecp_api_tender_receiptlist_response = value; } }

        /// <summary>
        /// Here the result count sits on the outer reply, beside sign, and not inside the list body
        /// as it does in TenderList_Response. It is text, so parse it before comparing it with
        /// receiptList.Count.
        /// </summary>
        private string _total_results;
        public string total_results { get { return _total_results; } set { _total_results = value; } }
    }

    public class TenderReceiptList_RetStr2
    {
        private string _sign;
        public string sign { get { return _sign; } set { _sign = value; } }

        private string _ecp_api_tender_receiptlist_response;
        public string ecp_api_tender_receiptlist_response { get { return _ecp_api_tender_receiptlist_response; } set { _ecp_api_tender_receiptlist_response = value; } }

        private string _total_results;
        public string total_results { get { return _total_results; } set { _total_results = value; } }
    }


    public class TenderReceiptList_Response
    {
        /// <summary>
        /// Null until set, so check it before iterating. An empty list and a missing one are
        /// different states.
        /// </summary>
        private List<TenderReceiptModel> _receiptList;
        public List<TenderReceiptModel> receiptList { get { return _receiptList; } set { _receiptList = value; } }
    }
}
