/*
 * Extends the JSON reply with SrcData, read once in the constructor from the srcData key of the
 * parsed object Jo.
 */
using fenbedex.API;
using static fenbedex.Utils.JsonUtils;

namespace dss_api.API
{
    public class EnvelopDecryptDataResp : SsJsonResp
    {
        public EnvelopDecryptDataResp(string jsonStr) : base(jsonStr)
        {
           SrcData = GetValueOrSetNull<string>(Jo,"srcData");
        }
        /// <summary>
        /// 原始数据，Base64编码
        /// </summary>
        public string SrcData { get; }
    }
}
