/*
 * Carries a certificate code and an enveloped data string and emits them as the form fields
 * envelopedData and certCode, with no byte body or query parameters.
 */
using System.Collections.Generic;
using fenbedex.API;

namespace dss_api.API
{
    public class EnvelopDecryptDataReq : ISsApiReq
    {
        private readonly string _certCode;
        private readonly string _envelopedData;

        /// <summary>
        /// The constructor takes certCode first and envelopedData second, so swapped arguments
        /// would go out under the wrong keys; both are stored as given, null included.
        /// </summary>
        public EnvelopDecryptDataReq(string certCode, string envelopedData)
        {
            _envelopedData = envelopedData;
            _certCode = certCode;
        }

        public IEnumerable<KeyValuePair<string, string>> StringContentMap()
        {
            return new Dictionary<string, string>
            {
                {"envelopedData", _envelopedData},
                //证书编码
                {
                    "certCode", _certCode
                }
            };
        }

        public byte[] ByteContent()
        {
            return null;
        }

        public IEnumerable<KeyValuePair<string, string>> QueryParametersMap()
        {
            return null;
        }
    }
}
