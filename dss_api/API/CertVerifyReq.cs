/*
 * Holds a signature algorithm and certificate data for a certificate check and turns them into two
 * form fields, with no byte body and no query parameters.
 */
using System;
using System.Collections.Generic;
using fenbedex.API;

namespace dss_api.API
{
    public class CertVerifyReq : ISsApiReq
    {
        private readonly string _certData;

        private readonly SignAlgo _signAlgo;

        public CertVerifyReq(SignAlgo signAlgo, string certData)
        {
            _signAlgo = signAlgo;
            _certData = certData;
        }

        public IEnumerable<KeyValuePair<string, string>> StringContentMap()
        {
            // Enum values are sent by member name through Enum.GetName, which returns null for a
            // value not defined in SignAlgo.
            return new Dictionary<string, string>
            {
                { "asymAlgo", Enum.GetName(typeof(SignAlgo), _signAlgo) },
                //证书数据
                { "certData", _certData }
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
