namespace Common.EcpApi
{
    /// <summary>
    /// Decryption-status reply (ecp.api.tender.singledecript and the calls that share its shape,
    /// each under its own method's name) with its body parsed into SingleDecript_Response.
    /// </summary>
    public class SingleDecript_RetStr
    {
        private string _sign;
        public string sign { get { return _sign; } set { _sign = value; } }

        private SingleDecript_Response _ecp_api_tender_singledecript_response;
        public SingleDecript_Response ecp_api_tender_singledecript_response { get { return _ecp_api_tender_singledecript_response; } set { _ecp_api_tender_singledecript_response = value; } }

        private SingleDecript_Response _ecp_api_tendernew_singledecript_response;
        public SingleDecript_Response ecp_api_tendernew_singledecript_response { get { return _ecp_api_tendernew_singledecript_response; } set { _ecp_api_tendernew_singledecript_response = value; } }

        private SingleDecript_Response _ecp_api_tendernew_decript_response;
        public SingleDecript_Response ecp_api_tendernew_decript_response { get { return _ecp_api_tendernew_decript_response; } set { _ecp_api_tendernew_decript_response = value; } }

        private SingleDecript_Response _ecp_api_tender_updatestatus_response;
        public SingleDecript_Response ecp_api_tender_updatestatus_response { get { return _ecp_api_tender_updatestatus_response; } set { _ecp_api_tender_updatestatus_response = value; } }

        private SingleDecript_Response _ecp_api_tendernew_updatestatus_response;
        public SingleDecript_Response ecp_api_tendernew_updatestatus_response { get { return _ecp_api_tendernew_updatestatus_response; } set { _ecp_api_tendernew_updatestatus_response = value; } }
    }

    /// <summary>
    /// Same reply keeping the body as the encrypted text.
    /// </summary>
    public class SingleDecript_RetStr2
    {
        private string _sign;
        public string sign { get { return _sign; } set { _sign = value; } }

        private string _ecp_api_tender_singledecript_response;
        public string ecp_api_tender_singledecript_response { get { return _ecp_api_tender_singledecript_response; } set { _ecp_api_tender_singledecript_response = value; } }
    }

    public class SingleDecript_Response
    {
        /// <summary>
        /// Text, compared case-insensitively with "true" by the callers.
        /// </summary>
        private string _success;
        public string success { get { return _success; } set { _success = value; } }
    }
}
