/*
 * Extends the JSON reply with five string fields of a signature reply, each read once in the
 * constructor from Jo through GetValueOrSetNull.
 */
using fenbedex.API;
using fenbedex.Utils;

namespace dss_api.API
{
    public class P1SignResp : SsJsonResp
    {
        public P1SignResp(string jsonStr) : base(jsonStr)
        {
            CertData = JsonUtils.GetValueOrSetNull<string>(Jo,"certData");
            // The JSON key is certSN with uppercase SN while the property is CertSn; the key text
            // must match the reply exactly.
            CertSn = JsonUtils.GetValueOrSetNull<string>(Jo,"certSN");
            SignedData = JsonUtils.GetValueOrSetNull<string>(Jo,"signedData");
            CertSubject = JsonUtils.GetValueOrSetNull<string>(Jo,"certSubject");
            CertIssuer = JsonUtils.GetValueOrSetNull<string>(Jo,"certIssuer");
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
