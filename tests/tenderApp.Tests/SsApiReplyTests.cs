/*
 * Checks that SsJsonResp and P7SignResp read a JSON reply into typed properties, and that
 * SsApiError turns a numeric code into its description text, with a fixed fallback for codes it
 * does not know.
 */
using dss_api.API;
using fenbedex.API;
using Xunit;

namespace tenderApp.Tests
{
    public class SsApiReplyTests
    {
        [Fact]
        public void JsonReplyReadsErrorCodeAndMsg()
        {
            var resp = new SsJsonResp("{\"errorCode\":10130,\"msg\":\"找不到指定的证书\"}");
            Assert.Equal(10130, resp.ErrorCode);
            Assert.Equal("找不到指定的证书", resp.Msg);

            // An empty object leaves every field at its default: ErrorCode 0 and Msg null, with no
            // exception for the missing keys.
            var bare = new SsJsonResp("{}");
            Assert.Equal(0, bare.ErrorCode);
            Assert.Null(bare.Msg);
        }

        [Fact]
        public void P7SignReplyReadsEveryField()
        {
            var resp = new P7SignResp("{\"errorCode\":0,\"certSubject\":\"CN=a\",\"certSN\":\"0A\"," +
                                      "\"signedData\":\"c2ln\",\"certData\":\"Y2VydA==\",\"certIssuer\":\"CN=ca\"}");
            Assert.Equal("CN=a", resp.CertSubject);
            Assert.Equal("0A", resp.CertSn);
            Assert.Equal("c2ln", resp.SignedData);
            Assert.Equal("Y2VydA==", resp.CertData);
            Assert.Equal("CN=ca", resp.CertIssuer);
        }

        [Fact]
        public void ErrorDescriptionForKnownAndUnknownCode()
        {
            Assert.Equal("证书有效期无效", SsApiError.LookupErrorDescribe(10134));
            Assert.Equal("HTTP服务错误", SsApiError.LookupErrorDescribe((int)SsApiError.SdkInternalError.HttpError));
            // 4242 has no entry, so the lookup falls back to its generic text instead of throwing.
            Assert.Equal("unknown error", SsApiError.LookupErrorDescribe(4242));
        }
    }
}
