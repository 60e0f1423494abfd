/*
 * Base for these endpoints that sets the helper to form-urlencoded UTF-8 content before any
 * derived constructor runs.
 */
using fenbedex.API;

namespace dss_api
{
    public abstract class DssBaseApi : SsBaseApi
    {
        internal DssBaseApi(ISsApiSdkConfig config, ISsApiReq req) : base(config, req)
        {
            this.Helper.ContentType = "application/x-www-form-urlencoded";
            this.Helper.ContentTypeCharSet = "utf-8";
        }
    }
}
