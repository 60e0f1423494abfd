/*
 * Extends the JSON reply with the same five string fields as P1SignResp, each read once in the
 * constructor from Jo through GetValueOrSetNull.
 */
using fenbedex.API;
using static fenbedex.Utils.JsonUtils;
namespace dss_api.API
{
    public class P7SignResp : SsJsonResp
    {
        public P7SignResp(string jsonStr) : base(jsonStr)
        {
            CertSubject = GetValueOrSetNull<string>(Jo,"certSubject");
            // The JSON key is certSN with uppercase SN while the property is CertSn; the key text
            // must match the reply exactly.
            CertSn =  GetValueOrSetNull<string>(Jo,"certSN");
            SignedData = GetValueOrSetNull<string>(Jo,"signedData");
            CertData = GetValueOrSetNull<string>(Jo,"certData");
            CertIssuer = GetValueOrSetNull<string>(Jo,"certIssuer");
        }
        /// <summary>
        /// 签名者证书主题
        /// </summary>

        public string CertSubject { get; }
        /// <summary>
        /// 签名者证书SN
        /// </summary>

        public string CertSn { get; }
        /// <summary>
        /// 签名值
        /// </summary>

        public string SignedData { get; }
        /// <summary>
        /// 签名者证书
        /// </summary>

        public string CertData { get; }
        /// <summary>
        /// 签名者证书签发者
        /// </summary>
        public string CertIssuer { get; }
    }
}
