/*
 * Extends the JSON reply with SrcData, read once in the constructor from the srcData key of Jo.
 */
using fenbedex.API;
using fenbedex.Utils;
namespace dss_api.API
{
    public class P7VerifyResp : SsJsonResp
    {
        public P7VerifyResp(string jsonStr) : base(jsonStr)
        {
            SrcData = JsonUtils.GetValueOrSetNull<string>(Jo,"srcData");
        }
        /// <summary>
        /// 原文数据
        /// </summary>

        public string SrcData { get; }
    }
}
