/*
 * Builds the form fields for checking a P7 signature: signMethod fixed to P7, the signed data and
 * the signature algorithm, plus the source data only when it is given.
 */
using System;
using System.Collections.Generic;
using fenbedex.API;
namespace dss_api.API
{
    public class P7VerifyReq : ISsApiReq
    {
        private const SignFormat SignFormat = fenbedex.API.SignFormat.P7;
        private readonly SignAlgo _signAlgo;
        private readonly string _signedData;
        private readonly string _srcData;

        /// <summary>
        /// No hash algorithm or certificate is taken, so neither is sent.
        /// </summary>
        public P7VerifyReq(SignAlgo signAlgo, string srcData, string signedData)
        {
            _srcData = srcData;
            _signedData = signedData;
            _signAlgo = signAlgo;
        }
        public IEnumerable<KeyValuePair<string, string>> StringContentMap()
        {
            var dictionary = new Dictionary<string, string>
            {
                //签名方法
                {
                    "signMethod", Enum.GetName(typeof(SignFormat), SignFormat)
                },
                //签名值
                {"signedData", _signedData},
                //签名算法
                {
                    "asymAlgo", Enum.GetName(typeof(SignAlgo), _signAlgo)
                }
            };
            // Skipping null or empty srcData lets one request type handle attached checks, where
            // the caller passes null, as well as detached checks that supply the original data.
            if (!string.IsNullOrEmpty(_srcData))
            {
                //原文数据
                dictionary["srcData"] = _srcData;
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
