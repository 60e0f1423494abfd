namespace Common.EcpApi
{
    /// <summary>
    /// One row of the price list sent to ecp.api.tender.checkPriceData; the fields are the columns
    /// that ExcelDateEdit edits (colname_id … colname_beizhu), as text.
    /// </summary>
    public class checkPriceData_Request
    {
        /// <summary>报价行号</summary>
        public string id { get; set; }
        /// <summary>数量</summary>
        public string sl { get; set; }
        /// <summary>单价（含税）</summary>
        public string dj { get; set; }
        /// <summary>税率</summary>
        public string slv { get; set; }
        /// <summary>总价（含税）</summary>
        public string zj { get; set; }
        /// <summary>币种</summary>
        public string bz { get; set; }
        /// <summary>是否开具增值税专用发票</summary>
        public string zzs { get; set; }
        /// <summary>承诺交货日期</summary>
        public string crjhrq { get; set; }
        /// <summary>技术偏离</summary>
        public string jspl { get; set; }
        /// <summary>商务偏离</summary>
        public string swpl { get; set; }
        /// <summary>备注</summary>
        public string beizhu { get; set; }
    }

    /// <summary>
    /// Price-check reply with its body parsed into checkPriceData_Response.
    /// </summary>
    public class checkPriceData_RetStr
    {
        private string _sign;
        public string sign { get { return _sign; } set { _sign = value; } }

        private checkPriceData_Response _ecp_api_tender_checkPriceData_response;
        public checkPriceData_Response ecp_api_tender_checkPriceData_response { get { return _ecp_api_tender_checkPriceData_response; } set { _ecp_api_tender_checkPriceData_response = value; } }
    }

    /// <summary>
    /// Price-check reply keeping the body as the encrypted text.
    /// </summary>
    public class checkPriceData_RetStr2
    {
        private string _sign;
        public string sign { get { return _sign; } set { _sign = value; } }

        private string _ecp_api_tender_checkPriceData_response;
        public string ecp_api_tender_checkPriceData_response { get { return _ecp_api_tender_checkPriceData_response; } set { _ecp_api_tender_checkPriceData_response = value; } }
    }

    public class checkPriceData_Response
    {
        private string _success;
        public string success { get { return _success; } set { _success = value; } }

        /// <summary>
        /// Why the rows cannot be submitted; read only when success is not "true".
        /// </summary>
        private string _errmsg;
        public string errmsg { get { return _errmsg; } set { _errmsg = value; } }
    }
}
