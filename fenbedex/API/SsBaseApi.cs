/*
 * Acts as the base for API calls: a subclass supplies the path and builds the response, and the
 * request object supplies query, form and byte content.
 */
using System.Text;

namespace fenbedex.API
{
    public abstract class SsBaseApi
    {
        private readonly ISsApiReq _req;
        protected HttpHelper Helper;

        protected abstract string GetPath();

        public abstract SsApiResp GetApiResp();

        protected SsBaseApi(ISsApiSdkConfig config, ISsApiReq req)
        {
            Helper = new HttpHelper(config);
            _req = req;
        }

        protected string GetStrResp()
        {
            // The request's three methods run again on each call, and the reply bytes are decoded
            // as UTF-8.
            var buff = Helper.Post(GetPath(), _req.QueryParametersMap(), _req.StringContentMap(), _req.ByteContent());

            return Encoding.UTF8.GetString(buff);
        }

        protected byte[] GetByteResp()
        {
            return Helper.Post(GetPath(), _req.QueryParametersMap(), _req.StringContentMap(), _req.ByteContent());
        }
    }
}
