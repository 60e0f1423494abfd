using dss_api;
using fenbedex.API;
using fenbedex.Utils;

namespace dss_api.API
{
    public class P7Verify : DssBaseApi
    {
        internal P7Verify(ISsApiSdkConfig config, P7VerifyReq p7SignReq) : base(config, p7SignReq)
        {
        }

        /// <summary>
        /// Same path as P1Verify. Only the signMethod field of P7VerifyReq differs.
        /// </summary>
        protected override string GetPath()
        {
            return "api/signVerify"; 
        }

        public override  SsApiResp GetApiResp()
        {
            return new P7VerifyResp(GetStrResp());
        }
    }
}
