using System;
using System.IO;
using System.Text;
using dss_api;
using fenbedex.API;
using Org.BouncyCastle.Cms;
using Xunit;

namespace tenderApp.Tests
{
    /// <summary>Every DssApi job against the signing stand-in.</summary>
    public class DssApiTests
    {
        private readonly DssApi api = new DssApi(Servers.Sign);
        /// <summary>
        /// Payloads go over as Base64 of UTF-8 bytes, and the verify calls return them in the same
        /// form, so the tests compare strings.
        /// </summary>
        private static readonly string src = Convert.ToBase64String(Encoding.UTF8.GetBytes("投标文件摘要 0123"));

        [Fact]
        public void AttachedP7SignCarriesContentThatVerifyReturns()
        {
            var signed = api.SOF_SignDataByP7(SignAlgo.SM2, HashAlgo.SM3, "zghencsm2", src);
            Assert.Equal(0, signed.ErrorCode);
            Assert.Equal(File.ReadAllText(Servers.InBase("certs/zghencsm2.cer")), signed.CertData);
            Assert.Contains("CN=zghencsm2", signed.CertSubject);
            // A non-null SignedContent shows the attached form embeds the payload.
            Assert.NotNull(new CmsSignedData(Convert.FromBase64String(signed.SignedData)).SignedContent);

            var verified = api.SOF_VerifySignedDataByP7(SignAlgo.SM2, signed.SignedData);
            Assert.Equal(0, verified.ErrorCode);
            Assert.Equal(src, verified.SrcData);
        }

        [Fact]
        public void DetachedP7VerifiesOnlyWithItsContent()
        {
            var signed = api.SOF_SignDetachData(SignAlgo.SM2, HashAlgo.SM3, "zghencsm2", src);
            Assert.Equal(0, signed.ErrorCode);
            // Null SignedContent shows the detached form carries no payload, so verification needs
            // the source passed alongside.
            Assert.Null(new CmsSignedData(Convert.FromBase64String(signed.SignedData)).SignedContent);

            Assert.Equal(src, api.SOF_VerifyDetachSignedData(SignAlgo.SM2, src, signed.SignedData).SrcData);
            var other = Convert.ToBase64String(Encoding.UTF8.GetBytes("另一个文件"));
            // Different source data against the same signature answers 10132.
            Assert.Equal(10132, api.SOF_VerifyDetachSignedData(SignAlgo.SM2, other, signed.SignedData).ErrorCode);
        }

        [Fact]
        public void P1SignatureVerifiesByCertificateAndRejectsOtherData()
        {
            var signed = api.SOF_SignData(SignAlgo.SM2, HashAlgo.SM3, "zghencsm2", src);
            Assert.Equal(0, signed.ErrorCode);

            Assert.Equal(0, api.SOF_VerifySignedData(SignAlgo.SM2, HashAlgo.SM3, "", signed.CertData, src, signed.SignedData).ErrorCode);
            // The certificate can be given either as data with an empty code or as a code with
            // null data; both verify.
            Assert.Equal(0, api.SOF_VerifySignedData(SignAlgo.SM2, HashAlgo.SM3, "zghencsm2", null, src, signed.SignedData).ErrorCode);
            var other = Convert.ToBase64String(new byte[] { 1, 2, 3 });
            Assert.Equal(10132, api.SOF_VerifySignedData(SignAlgo.SM2, HashAlgo.SM3, "zghencsm2", null, other, signed.SignedData).ErrorCode);
        }

        [Fact]
        public void CertificateValidationKnowsItsCa()
        {
            Assert.Equal(0, api.SOF_ValidateCertificate(SignAlgo.SM2, File.ReadAllText(Servers.InBase("certs/zghencsm2.cer"))).ErrorCode);
            var foreign = api.SOF_ValidateCertificate(SignAlgo.SM2, File.ReadAllText(Servers.InBase("data/foreign.cer")));
            Assert.Equal(10133, foreign.ErrorCode);
            Assert.Equal("校验颁发机构失败", foreign.Msg);
            // Input that isn't a certificate answers 10140, apart from the 10133 given to a
            // certificate from another issuer.
            Assert.Equal(10140, api.SOF_ValidateCertificate(SignAlgo.SM2, "bm90IGEgY2VydA==").ErrorCode);
        }

        [Fact]
        public void EnvelopeOpensWithTheRecipientKey()
        {
            var sealedData = api.SOF_EncryptEnvelope(SymEncAlgo.SM4, "zghencsm2", null, src);
            Assert.Equal(0, sealedData.ErrorCode);
            // The sealed bytes must not hold the payload in the clear.
            Assert.DoesNotContain(src, Encoding.ASCII.GetString(Convert.FromBase64String(sealedData.EnvelopedData)));

            var opened = api.SOF_DecryptEnvelope("zghencsm2", sealedData.EnvelopedData);
            Assert.Equal(0, opened.ErrorCode);
            Assert.Equal(src, opened.SrcData);
        }

        [Fact]
        public void UnknownCertCodeAnswersWithItsCode()
        {
            var resp = api.SOF_SignDataByP7(SignAlgo.SM2, HashAlgo.SM3, "nosuchcert", src);
            Assert.Equal(10130, resp.ErrorCode);
            Assert.Equal("找不到指定的证书", resp.Msg);
            // On failure the code and message are set and no signed data is returned.
            Assert.Null(resp.SignedData);
        }
    }
}
