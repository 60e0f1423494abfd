/*
 * Pairs a P1VerifyReq with the relative path api/signVerify, shared with P7Verify, and returns the
 * reply as a plain SsJsonResp with no extra fields.
 */
using fenbedex.API;

namespace dss_api.API
{
    public class P1Verify : DssBaseApi
    {
        internal P1Verify(ISsApiSdkConfig config, P1VerifyReq p1VerifyReq) : base(config, p1VerifyReq)
        {
        }

        protected override string GetPath()
        {
            return "api/signVerify"; 
        }

        public override  SsApiResp GetApiResp()
        {
            return new SsJsonResp(GetStrResp());
        }
    }
}
