/*
 * Pairs an EnvelopEncryptDataReq with the relative path api/envelopEncrypt and turns the string
 * from GetStrResp into an EnvelopEncryptDataResp, which exposes envelopedData.
 */
using fenbedex.API;

namespace dss_api.API
{
    public class EnvelopEncryptData : DssBaseApi
    {
        internal EnvelopEncryptData(ISsApiSdkConfig config, EnvelopEncryptDataReq envelopEncryptDataReq) : base(config, envelopEncryptDataReq)
        {
        }

        protected override string GetPath()
        {
            return "api/envelopEncrypt"; 
        }

        public override  SsApiResp GetApiResp()
        {
            return new EnvelopEncryptDataResp(GetStrResp());
        }

    }
}
