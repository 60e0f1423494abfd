/*
 * Builds the form fields for checking a P1 signature: signMethod fixed to P1, the two algorithms,
 * the signed and source data, and the signer given by certificate data, certificate code or both.
 */
using System;
using System.Collections.Generic;
using fenbedex.API;

namespace dss_api.API
{
    public class P1VerifyReq : ISsApiReq
    {
        private const SignFormat SignFormat = fenbedex.API.SignFormat.P1;

        private readonly string _certCode;

        private readonly string _certData;

        private readonly HashAlgo _hashAlgo;

        private readonly SignAlgo _signAlgo;

        private readonly string _signedData;

        private readonly string _srcData;

        public P1VerifyReq(SignAlgo signAlgo, HashAlgo hashAlgo, string certCode, string certData, string srcData, string signedData)
        {
            _srcData = srcData;
            _signedData = signedData;
            _hashAlgo = hashAlgo;
            _signAlgo = signAlgo;
            _certCode = certCode;
            _certData = certData;
        }

        public IEnumerable<KeyValuePair<string, string>> StringContentMap()
        {
            var dictionary = new Dictionary<string, string>
            {
                //签名方法
                {
                    "signMethod", Enum.GetName(typeof(SignFormat), SignFormat)
                },
                //摘要算法
                {
                    "hashAlgo", Enum.GetName(typeof(HashAlgo), _hashAlgo)
                },
                //签名算法
                {
                    "asymAlgo", Enum.GetName(typeof(SignAlgo), _signAlgo)
                },
                //签名值
                {"signedData", _signedData},
                //原文值
                {"srcData", _srcData}
            };
            // If certData is non-empty, certData is sent, and certCode is sent only when it is
            // non-empty as well; if certData is null or empty, certCode is always sent, even as
            // null. For example, certData "d" with certCode "" sends only certData=d, while
            // certData "" with certCode "c1" sends only certCode=c1.
            if (!string.IsNullOrEmpty(_certData))
            {
                // Add throws ArgumentException if the key already exists, so certData and certCode
                // must stay out of the initializer above.
                dictionary.Add("certData", _certData);
                //证书编码
                if (!string.IsNullOrEmpty(_certCode))
                {
                    dictionary.Add("certCode", _certCode);
                }
            }
            else
            {
                //证书编码
                dictionary.Add("certCode", _certCode);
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
