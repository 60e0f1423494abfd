using System;
using System.Text;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Security;

namespace Common.EcpApi.SMCrypt
{
    /// <summary>
    /// SM4-CBC with PKCS7 padding. The text forms serve the platform API: UTF-8 text in, Base64
    /// out (OutType.Base64), key and IV from Config.aes_key / Config.aes_iv (UTF-8 bytes, as AES).
    /// </summary>
    public class SM4
    {
        private static byte[] Crypt(bool encrypt, byte[] key, byte[] iv, byte[] data)
        {
            IBufferedCipher cipher = CipherUtilities.GetCipher("SM4/CBC/PKCS7Padding");
            cipher.Init(encrypt, new ParametersWithIV(new KeyParameter(key), iv));
            return cipher.DoFinal(data);
        }

        public static byte[] EncryptCBC(byte[] key, byte[] iv, byte[] plain)
        {
            return Crypt(true, key, iv, plain);
        }

        public static byte[] DecryptCBC(byte[] key, byte[] iv, byte[] cipher)
        {
            return Crypt(false, key, iv, cipher);
        }

        public static string EncryptCBC(string plainText)
        {
            return Convert.ToBase64String(EncryptCBC(Encoding.UTF8.GetBytes(Config.aes_key), Encoding.UTF8.GetBytes(Config.aes_iv), Encoding.UTF8.GetBytes(plainText)));
        }

        public static string DecryptCBC(string cipherText)
        {
            return Encoding.UTF8.GetString(DecryptCBC(Encoding.UTF8.GetBytes(Config.aes_key), Encoding.UTF8.GetBytes(Config.aes_iv), Convert.FromBase64String(cipherText)));
        }
    }
}
