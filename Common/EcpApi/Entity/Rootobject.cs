namespace Common.EcpApi.Entity
{
    /// <summary>
    /// Replies of the pre-qualification calls (ecp.api.tendernew.*) that keep their body as the
    /// encrypted text; the nested types are the other replies and bodies read with them.
    /// </summary>
    public class Rootobject
    {
        public string sign { get; set; }
        public string ecp_api_tendernew_done_response { get; set; }

        /// <summary>
        /// Body of ecp.api.tendernew.done; success is a bool here.
        /// </summary>
        public class sesses
        {
            public bool success { get; set; }
            public string receipt_no { get; set; }
        }

        public class sing
        {
            public string sign { get; set; }
            public string ecp_api_tender_updatestatus_response { get; set; }
        }

        public class singnew
        {
            public string sign { get; set; }
            public string ecp_api_tendernew_updatestatus_response { get; set; }
        }

        public class Rootobjectzgys
        {
            public string sign { get; set; }
            public string ecp_api_tendernew_singledecript_response { get; set; }
            public string ecp_api_tendernew_decript_response { get; set; }
        }
    }
}
