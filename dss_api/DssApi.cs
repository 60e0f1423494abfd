using dss_api.API;
using fenbedex.API;

namespace dss_api
{
    /// <summary>
    /// Client entry point. Each method builds a new request and API object per call, so calls share
    /// nothing but the config.
    /// </summary>
    public class DssApi
    {
        
        private readonly ISsApiSdkConfig _config;
        /// <summary>
        /// The config is stored as given and passed to every request; nothing here checks it for
        /// null.
        /// </summary>
        public DssApi(ISsApiSdkConfig config){
            _config = config;
        }
        /// <summary>
        /// SOF_SignDataByP7 P7真值数据签名
        /// </summary>
        /// <param name="signAlgo">签名算法标识</param>
        /// <param name="hashAlgo">摘要算法标识</param>
        /// <param name="certCode">签名者证书唯一编码</param>
        /// <param name="srcData">需签名数据,Base64编码</param>
        /// <returns>签名结果</returns>
        public P7SignResp SOF_SignDataByP7(SignAlgo signAlgo, HashAlgo hashAlgo, string certCode, string srcData)
        {
            // Attach mode makes the request send withContent=true, so the PKCS#7 signature carries
            // the source data.
            var p7SignReq = new P7SignReq(signAlgo, hashAlgo, P7Mode.Attach, certCode, srcData);
            return new P7Sign(_config, p7SignReq).GetApiResp() as P7SignResp;
        }
        /// <summary>
        /// SOF_SignDetachData P7离去数据签名
        /// </summary>
        /// <param name="signAlgo">签名算法标识</param>
        /// <param name="hashAlgo">摘要算法标识</param>
        /// <param name="certCode">签名者证书唯一编码</param>
        /// <param name="srcData">需签名数据,Base64编码</param>
        /// <returns>签名结果</returns>
        public P7SignResp SOF_SignDetachData(SignAlgo signAlgo, HashAlgo hashAlgo, string certCode, string srcData)
        {
            // Detach mode sends withContent=false. Verify the result with
            // SOF_VerifyDetachSignedData and the same source data.
            var p7SignReq = new P7SignReq(signAlgo, hashAlgo, P7Mode.Detach, certCode, srcData);
            return new P7Sign(_config, p7SignReq).GetApiResp() as P7SignResp;
        }
        /// <summary>
        /// SOF_SignData P1原文数据签名
        /// </summary>
        /// <param name="signAlgo">签名算法标识</param>
        /// <param name="hashAlgo">摘要算法标识</param>
        /// <param name="certCode">签名者证书唯一编码</param>
        /// <param name="srcData">需签名数据,Base64编码</param>
        /// <returns>签名结果</returns>
        public P1SignResp SOF_SignData(SignAlgo signAlgo, HashAlgo hashAlgo, string certCode, string srcData)
        {
            var p1SignReq = new P1SignReq(signAlgo,hashAlgo,certCode, srcData);
            return new P1Sign(_config, p1SignReq).GetApiResp() as P1SignResp;
        }
        /// <summary>
        /// SOF_VerifySignedDataByP7 P7格式数据验证
        /// </summary>
        /// <param name="signAlgo">签名算法标识</param>
        /// <param name="signedData">签名数据，Base64编码</param>
        /// <returns>验签结果</returns>
        public P7VerifyResp SOF_VerifySignedDataByP7(SignAlgo signAlgo, string signedData)
        {
            // A null srcData is left out of the form, so only signedData and the algorithm fields
            // are posted.
            var p7verifySignedDataReq = new P7VerifyReq(signAlgo, null, signedData);
            return new P7Verify(_config, p7verifySignedDataReq).GetApiResp() as P7VerifyResp ;
        }
        /// <summary>
        /// SOF_VerifyDetachSignedData P7格式离去数据验证
        /// </summary>
        /// <param name="signAlgo">签名算法标识</param>
        /// <param name="srcData">待验签的原始数据</param>
        /// <param name="signedData">签名数据，Base64编码</param>
        /// <returns>验签结果</returns>
        public P7VerifyResp SOF_VerifyDetachSignedData(SignAlgo signAlgo, string srcData, string signedData)
        {
            // If srcData is null or empty it is dropped from the form. This call then posts the
            // same fields as SOF_VerifySignedDataByP7.
            var p7verifySignedDataReq = new P7VerifyReq(signAlgo, srcData, signedData);
            return new P7Verify(_config, p7verifySignedDataReq).GetApiResp() as P7VerifyResp;
        }
        /// <summary>
        /// SOF_VerifySignedData 原文数据验证
        /// </summary>
        /// <param name="signAlgo">签名算法标识</param>
        /// <param name="hashAlgo">摘要算法标识</param>
        /// <param name="certCode">签名者证书唯一编码</param>
        /// <param name="certData">签名者证书，Base64编码</param>
        /// <param name="srcData">原始数据，Base64编码</param>
        /// <param name="signedData">签名数据，Base64编码</param>
        /// <returns>验签结果</returns>
        public SsJsonResp SOF_VerifySignedData(SignAlgo signAlgo,HashAlgo hashAlgo, string certCode, string certData, string srcData, string signedData)
        {
            // A non-empty certData is always sent, and certCode joins it only if non-empty.
            // Without certData, certCode is sent as given.
            var p1verifySignedDataReq = new P1VerifyReq(signAlgo,hashAlgo, certCode, certData,srcData, signedData);
            return new P1Verify(_config, p1verifySignedDataReq).GetApiResp() as SsJsonResp;
        }
        /// <summary>
        /// SOF_ValidateCertificate 证书验证
        /// </summary>
        /// <param name="signAlgo">签名算法标识</param>
        /// <param name="certData">签名者证书或证书链，Base64编码</param>
        /// <returns>证书验证结果</returns>
        public SsJsonResp SOF_ValidateCertificate(SignAlgo signAlgo, string certData)
        {
            var certVerifyReq = new CertVerifyReq(signAlgo,certData);
            return new CertVerify(_config, certVerifyReq).GetApiResp() as SsJsonResp;
        }
        /// <summary>
        /// SOF_EncryptEnvelope 生成数据信封
        /// </summary>
        /// <param name="encAlgo">对称算法标识</param>
        /// <param name="certCode">被加密者证书编码（若不传需传证书数据）</param>
        /// <param name="certData">被加密者证书（若不传需传证书编码）</param>
        /// <param name="srcData">需要加密的数据，Base64编码</param>
        /// <returns>数据信封</returns>
        public EnvelopEncryptDataResp SOF_EncryptEnvelope(SymEncAlgo encAlgo, string certCode, string certData, string srcData)
        {
            // certCode and certData are each added only when non-empty. certCode is also always
            // sent under certAlias.
            var envelopEncryptDataReq = new EnvelopEncryptDataReq(encAlgo, certCode,certData, srcData);
            return new EnvelopEncryptData(_config, envelopEncryptDataReq).GetApiResp() as EnvelopEncryptDataResp;
        }
        /// <summary>
        /// SOF_DecryptEnvelope 解析数据信封
        /// </summary>
        /// <param name="certCode">被加密者证书唯一编码</param>
        /// <param name="envelopedData">需要解密的数据信封，Base64编码</param>
        /// <returns>解密结果</returns>
        public EnvelopDecryptDataResp SOF_DecryptEnvelope(string certCode,string envelopedData)
        {
            var envelopDecryptDataReq = new EnvelopDecryptDataReq(certCode, envelopedData);
            return new EnvelopDecryptData(_config, envelopDecryptDataReq).GetApiResp() as EnvelopDecryptDataResp;
        }

    }
}
