using dss_api;
using fenbedex.API;
using fenbedex.Utils;

namespace dss_api.API
{
    public class CertVerify : DssBaseApi
    {
        internal CertVerify(ISsApiSdkConfig config, CertVerifyReq certSignReq) : base(config, certSignReq)
        {
        }

        protected override string GetPath()
        {
            return "api/validateCert"; 
        }

        /// <summary>
        /// This reply has no extra fields, so the plain SsJsonResp wrapper is returned.
        /// </summary>
        public override  SsApiResp GetApiResp()
        {
           return new SsJsonResp(GetStrResp());
        }

    }
}
