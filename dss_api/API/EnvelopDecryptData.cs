/*
 * Pairs an EnvelopDecryptDataReq with the relative path api/envelopDecrypt and turns the string
 * from GetStrResp into an EnvelopDecryptDataResp, which exposes srcData.
 */
using fenbedex.API;

namespace dss_api.API
{
    public class EnvelopDecryptData : DssBaseApi
    {
        internal EnvelopDecryptData(ISsApiSdkConfig config, EnvelopDecryptDataReq envelopDecryptDataReq) : base(config, envelopDecryptDataReq)
        {
        }

        protected override string GetPath()
        {
            return "api/envelopDecrypt"; 
        }

        public override  SsApiResp GetApiResp()
        {
            return new EnvelopDecryptDataResp(GetStrResp());
        }

    }
}
