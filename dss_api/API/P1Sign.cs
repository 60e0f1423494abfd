/*
 * Pairs a P1SignReq with the relative path api/sign, which P7Sign also uses, and parses the reply
 * into a P1SignResp.
 */
using fenbedex.API;

namespace dss_api.API
{
    public class P1Sign : DssBaseApi
    {
        internal P1Sign(ISsApiSdkConfig config, P1SignReq p1SignReq) : base(config, p1SignReq)
        {
        }

        protected override string GetPath()
        {
            return "api/sign"; 
        }

        public override  SsApiResp GetApiResp()
        {
            return new P1SignResp(GetStrResp());
        }

    }
}
