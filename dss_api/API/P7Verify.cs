/*
 * Pairs a P7VerifyReq with api/signVerify and parses the reply into a P7VerifyResp, which also
 * reads srcData, unlike the plain SsJsonResp that P1Verify returns.
 */
using fenbedex.API;

namespace dss_api.API
{
    public class P7Verify : DssBaseApi
    {
        internal P7Verify(ISsApiSdkConfig config, P7VerifyReq p7VerifyReq) : base(config, p7VerifyReq)
        {
        }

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
