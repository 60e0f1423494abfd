/*
 * Pairs a CertVerifyReq with the relative path api/validateCert and wraps the string from
 * GetStrResp in a plain SsJsonResp.
 */
using fenbedex.API;

namespace dss_api.API
{
    public class CertVerify : DssBaseApi
    {
        internal CertVerify(ISsApiSdkConfig config, CertVerifyReq certVerifyReq) : base(config, certVerifyReq)
        {
        }

        protected override string GetPath()
        {
            return "api/validateCert"; 
        }

        public override  SsApiResp GetApiResp()
        {
           return new SsJsonResp(GetStrResp());
        }

    }
}
