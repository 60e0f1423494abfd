using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Common.EcpApi
{
    public class RSACryption
    {
        /// <summary>
        /// The hash (SHA1, MD5, SHA256, SHA384, SHA512) of the stream from its position, as upper-case hex.
        /// </summary>
        public void GetHash(Stream stream, string hashAlgorithm, ref string strHashData)
        {
            using (HashAlgorithm hash = HashAlgorithm.Create(hashAlgorithm))
            {
                strHashData = BitConverter.ToString(hash.ComputeHash(stream)).Replace("-", "");
            }
        }

        /// <summary>
        /// The hash of the text's UTF-8 bytes, as upper-case hex.
        /// </summary>
        public void GetHash(string strSource, string hashAlgorithm, ref string strHashData)
        {
            GetHash(new MemoryStream(Encoding.UTF8.GetBytes(strSource)), hashAlgorithm, ref strHashData);
        }
    }
}
