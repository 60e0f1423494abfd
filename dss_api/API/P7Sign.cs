/*
 * Pairs a P7SignReq with the relative path api/sign, which P1Sign also uses, and parses the reply
 * into a P7SignResp.
 */
using fenbedex.API;

namespace dss_api.API
{
    public class P7Sign : DssBaseApi
    {
        internal P7Sign(ISsApiSdkConfig config, P7SignReq p7SignReq) : base(config, p7SignReq)
        {
        }

        protected override string GetPath()
        {
            return "api/sign"; 
        }

        public override  SsApiResp GetApiResp()
        {
            return new P7SignResp(GetStrResp());
        }
    }
}
