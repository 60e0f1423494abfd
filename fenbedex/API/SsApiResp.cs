/*
 * Holds responses either as a raw byte buffer or as a JSON object whose msg and errorCode fields
 * are read once, at construction.
 */
using Newtonsoft.Json.Linq;
using fenbedex.Utils;

namespace fenbedex.API
{
    public class SsByteSteamResp : SsApiResp
    {
        public byte[] Buff { get; set; }
    }

    public abstract class SsApiResp
    {
        protected SsApiResp()
        {
        }
    }

    public class SsJsonResp : SsApiResp
    {
        protected JObject Jo;

        public SsJsonResp(string jsonStr)
        {
            // A missing msg gives null and a missing errorCode gives 0, the same value the error
            // table lists for success.
            Jo = JObject.Parse(jsonStr);
            Msg = JsonUtils.GetValueOrSetNull<string>(Jo, "msg");
            ErrorCode = JsonUtils.GetValueOrSetNull<int>(Jo, "errorCode");
        }

        public string Msg { get; }
        public int ErrorCode { get; }
    }
}
