/*
 * Describes a P1 signature request: the signature and hash algorithms, the certificate code and
 * the source data become form fields, and signMethod is fixed to P1.
 */
using System;
using System.Collections.Generic;
using fenbedex.API;

namespace dss_api.API
{
    public class P1SignReq : ISsApiReq
    {
        /// <summary>
        /// The constant has the same name as its enum type; typeof(SignFormat) below still refers
        /// to the type, and Enum.GetName turns the constant into its member name, P1.
        /// </summary>
        private const SignFormat SignFormat = fenbedex.API.SignFormat.P1;

        private readonly string _certCode;

        private readonly HashAlgo _hashAlgo;

        private readonly SignAlgo _signAlgo;

        private readonly string _srcData;

        public P1SignReq(SignAlgo signAlgo,  HashAlgo hashAlgo, string certCode,string srcData)
        {
            _srcData = srcData;
            _certCode = certCode;
            _hashAlgo = hashAlgo;
            _signAlgo = signAlgo;
        }

        public IEnumerable<KeyValuePair<string, string>> StringContentMap()
        {
            // All five keys are always present, even when certCode or srcData is null, and enum
            // values go out as member names through Enum.GetName.
            return new Dictionary<string, string>
            {
                //签名方法
                {
                    "signMethod", Enum.GetName(typeof(SignFormat), SignFormat)
                },
                //原文数据
                {"srcData", _srcData},
                //摘要算法
                {
                    "hashAlgo", Enum.GetName(typeof(HashAlgo), _hashAlgo)
                },
                //证书编码
                {
                    "certCode", _certCode
                },
                //签名算法
                {
                    "asymAlgo", Enum.GetName(typeof(SignAlgo), _signAlgo)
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
