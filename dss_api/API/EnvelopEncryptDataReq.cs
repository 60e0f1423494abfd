/*
 * Collects the symmetric algorithm, certificate code, certificate data and source data for
 * building an envelope and turns them into form fields, adding certData and certCode only when
 * they are non-empty.
 */
using System;
using System.Collections.Generic;
using fenbedex.API;

namespace dss_api.API
{
    public class EnvelopEncryptDataReq : ISsApiReq
    {
        private readonly string _certData;
        private readonly string _certCode;

        private readonly SymEncAlgo _encAlgo;

        private readonly string _srcData;

        public EnvelopEncryptDataReq(SymEncAlgo encAlgo, string certCode, string certData, string srcData)
        {
            _encAlgo = encAlgo;
            _certData = certData;
            _certCode = certCode;
            _srcData = srcData;

        }

        public IEnumerable<KeyValuePair<string, string>> StringContentMap()
        {
            // certAlias always receives the certificate code, even when it is null or empty,
            // whereas the certCode key below is conditional.
            var dictionary = new Dictionary<string, string>
            {
                //需要加密的数据
                {"srcData", _srcData},
                {
                    "encAlgo", Enum.GetName(typeof(SymEncAlgo), _encAlgo)
                },
                //证书编码
                {
                    "certAlias", _certCode
                }
            };
            // Indexer assignment cannot throw on a repeated key; for example, certCode "abc" with
            // empty certData yields srcData, encAlgo, certAlias=abc and certCode=abc, with no
            // certData.
            if (!string.IsNullOrEmpty(_certData))
            {
                dictionary["certData"] = _certData;
            }

            if (!string.IsNullOrEmpty(_certCode))
            {
                dictionary["certCode"] = _certCode;
            }

            return dictionary;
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
