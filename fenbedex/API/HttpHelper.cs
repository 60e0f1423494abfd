/*
 * Builds URLs from the configuration's scheme, host, port and base path, POSTs to them and returns
 * the raw response bytes. One WebClient per instance keeps the headers set through the properties
 * for every later request. The body is either raw bytes or form-encoded pairs.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Net;
using System.Web;

namespace fenbedex.API
{
    public class HttpHelper
    {
        private readonly WebClient _client;
        private readonly ISsApiSdkConfig _config;

        private static NameValueCollection FormUrlEncodedContent(
            IEnumerable<KeyValuePair<string, string>> stringContentMap)
        {
            var nvc = new NameValueCollection();
            foreach (var pair in stringContentMap)
            {
                nvc.Add(pair.Key, pair.Value);
            }

            return nvc;
        }

        internal HttpHelper(ISsApiSdkConfig config)
        {
            _config = config;
            _client = new WebClient {Proxy = null};
            // Proxying is turned off both for this client and, through WebRequest.DefaultWebProxy,
            // for every request in the process.
            WebRequest.DefaultWebProxy = null;
        }

        public string AcceptContentType
        {
            set { _client.Headers.Add("AcceptContentType", value); }
        }

        public string ContentType
        {
            get => _client.Headers["Content-Type"];
            set => _client.Headers["Content-Type"] = value;
        }

        public string ContentTypeCharSet { get; set; }

        internal byte[] Post(string path, IEnumerable<KeyValuePair<string, string>> queryParametersMap,
            IEnumerable<KeyValuePair<string, string>> stringContentMap, byte[] byteContent)
        {
            // ParseQueryString on an empty string gives a collection whose ToString URL-encodes
            // the pairs, so a=1 and b=x y become a=1&b=x+y.
            var qs = HttpUtility.ParseQueryString(string.Empty);
            if (queryParametersMap != null)
            {
                foreach (var pair in queryParametersMap)
                {
                    qs.Add(pair.Key, pair.Value);
                }
            }
            // The path is the base path, a slash, then the relative path, so "/svc" and "sign"
            // give "/svc/sign".
            var uri = new UriBuilder(_config.GetScheme(),
                 _config.GetHost(),
                 _config.GetPort())
            {
                Path = _config.GetBasePath() + "/" + path,
                Query = qs.ToString()
            };
            // Byte content wins over form pairs; when both are null nothing is sent and an empty
            // array is returned.
            var respByte = new byte[] { };
            if (byteContent != null)
            {
                respByte = _client.UploadData(uri.Uri.ToString(), "POST", byteContent);
            }
            else if (stringContentMap != null)
            {
                respByte = _client.UploadValues(uri.Uri.ToString(), "POST", FormUrlEncodedContent(stringContentMap));
            }

            return respByte;
        }
    }
}
