/*
 * Extends the JSON reply with EnvelopedData, read once in the constructor from the envelopedData
 * key of the parsed object Jo.
 */
using fenbedex.API;
using fenbedex.Utils;

namespace dss_api.API
{
    public class EnvelopEncryptDataResp : SsJsonResp
    {
        public EnvelopEncryptDataResp(string jsonStr) : base(jsonStr)
        {
           EnvelopedData = JsonUtils.GetValueOrSetNull<string>(Jo,"envelopedData");
        }
        /// <summary>
        /// 信封数据，Base64编码
        /// </summary>
        public string EnvelopedData { get; }
    }
}
