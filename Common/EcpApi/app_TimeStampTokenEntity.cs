/*
 * Defines the reply shapes for the timestamp token call with the same pairing as the other reply
 * classes: a typed body in TimeStampToken_RetStr, and the body as one string in
 * TimeStampToken_RetStr2.
 */
namespace Common.EcpApi
{
    public class TimeStampToken_RetStr
    {
        private string _sign;
        public string sign { get { return _sign; } set { _sign = value; } }

        private TimeStampToken_Response _ecp_api_tender_timestamptoken_response;
        public TimeStampToken_Response ecp_api_tender_timestamptoken_response { get { return _ecp_api_tender_timestamptoken_response; } set { _ecp_api_tender_timestamptoken_response = value; } }

    }

    public class TimeStampToken_RetStr2
    {
        private string _sign;
        public string sign { get { return _sign; } set { _sign = value; } }

        private string _ecp_api_tender_timestamptoken_response;
        public string ecp_api_tender_timestamptoken_response { get { return _ecp_api_tender_timestamptoken_response; } set { _ecp_api_tender_timestamptoken_response = value; } }
    }

    /// <summary>
    /// All three fields are strings with no parsing or checks. Each is null until assigned, so test
    /// for that before use.
    /// </summary>
    public class TimeStampToken_Response
    {
        private string _cst;
        public string cst { get { return _cst; } set { _cst = value; } }

        private string _utc;
        public string utc { get { return _utc; } set { _utc = value; } }

        private string _filetsa;
        public string filetsa { get { return _filetsa; } set { _filetsa = value; } }

    }

}
