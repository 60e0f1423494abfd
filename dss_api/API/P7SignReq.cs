/*
 * Describes a P7 signature request: it has the same fields as P1SignReq plus a withContent flag
 * derived from P7Mode, and all six form fields are always sent, with no byte body or query
 * parameters.
 */
using System;
using System.Collections.Generic;
using fenbedex.API;

namespace dss_api.API
{
    public class P7SignReq : ISsApiReq
    {
        /// <summary>
        /// Same-named constant as in P1SignReq; Enum.GetName turns it into P7, which is what sets
        /// this request apart from a P1 signature on the shared path.
        /// </summary>
        private const SignFormat SignFormat = fenbedex.API.SignFormat.P7;

        private readonly string _certCode;

        private readonly HashAlgo _hashAlgo;

        /// <summary>
        /// Only P7Mode.Attach counts as attached; any other mode, Detach included, becomes
        /// withContent=false.
        /// </summary>
        private readonly P7Mode _mode;

        private readonly SignAlgo _signAlgo;

        private readonly string _srcData;

        public P7SignReq(SignAlgo signAlgo, HashAlgo hashAlgo, P7Mode mode, string certCode, string srcData)
        {
            _srcData = srcData;
            _certCode = certCode;
            _hashAlgo = hashAlgo;
            _signAlgo = signAlgo;
            _mode = mode;
        }

        public IEnumerable<KeyValuePair<string, string>> StringContentMap()
        {
            // The flag is a literal lowercase string, so Attach sends withContent=true and Detach
            // sends withContent=false; the other keys are filled as in the P1 request.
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
                },
                //是否带签名原文
                {
                    "withContent", _mode == P7Mode.Attach ? "true" : "false"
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
