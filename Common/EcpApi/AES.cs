/*
 * Turns strings into Base64 Rijndael ciphertext and back, and produces uppercase hex MD5 digests.
 * AESEncrypt and AESDecrypt build the key and IV the same way, from the UTF-8 bytes of
 * Config.aes_key and Config.aes_iv, so text from one round-trips through the other only while
 * those settings stay the same. Failures inside the cipher streams leave the result null. The
 * overloads taking returnNull either pass that null on or replace it with an empty string.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Common.EcpApi
{
    public class AES
    {
        #region MD5加密

        public static string GetMd5Str(string ConvertString)
        {
            System.Security.Cryptography.MD5CryptoServiceProvider md5 = new System.Security.Cryptography.MD5CryptoServiceProvider();
            // Takes the 8 bytes at offsets 4 to 11 of the 16-byte hash, so removing the dashes
            // leaves 16 uppercase hex digits; the input is encoded with the system default code
            // page, not UTF-8 as in GetMd5Str32.
            string t2 = System.BitConverter.ToString(md5.ComputeHash(System.Text.Encoding.Default.GetBytes(ConvertString)), 4, 8);
            t2 = t2.Replace("-", "");
            return t2;
        }
        private static string GetMd5Str32(string str)
        {
            string pwd = str;

            //实例化一个md5对像
            System.Security.Cryptography.MD5 md5 = System.Security.Cryptography.MD5.Create();
            // 加密后是一个字节类型的数组，这里要注意编码UTF8/Unicode等的选择　
            byte[] s = md5.ComputeHash(System.Text.Encoding.UTF8.GetBytes(pwd));
            string result = "";
            for (int i = 0; i < s.Length; i++)
            {
                result += s[i].ToString("X2");//以X是32位大写加密，小写是x
            }

            return result;
        }
        #endregion
        /// <summary>
        /// AES加密
        /// </summary>
        /// <param name="plainStr">待加密的字符串</param>
        /// <returns></returns>
        public static string AESEncrypt(string plainStr)
        {

            // The key must be 16, 24 or 32 bytes and the IV 16 bytes; other lengths make
            // CreateEncryptor throw inside the try, so the method returns null.
            byte[] keyArray = UTF8Encoding.UTF8.GetBytes(Config.aes_key);
            byte[] ivArray = UTF8Encoding.UTF8.GetBytes(Config.aes_iv);

            byte[] toEncryptArray = UTF8Encoding.UTF8.GetBytes(plainStr);

            string encStr = null;
            Rijndael rDel = Rijndael.Create();
            try
            {
                using (MemoryStream resultStream = new System.IO.MemoryStream())
                {
                    using (CryptoStream cryptoStream2 = new CryptoStream(resultStream, rDel.CreateEncryptor(keyArray, ivArray), CryptoStreamMode.Write))
                    {
                        cryptoStream2.Write(toEncryptArray, 0, toEncryptArray.Length);
                        // Mode and Padding stay at the CBC and PKCS7 defaults, which AESDecrypt
                        // sets explicitly; for example 5 input bytes pad to one 16-byte block,
                        // which is 24 Base64 characters.
                        cryptoStream2.FlushFinalBlock();
                        encStr = Convert.ToBase64String(resultStream.ToArray());
                    }
                }
            }
            catch
            {
            }
            rDel.Clear();
            return encStr;
        }
        public static string AESEncrypt(string plainStr, bool returnNull)
        {
            string ret = AESEncrypt(plainStr);
            return returnNull ? ret : ret == null ? string.Empty : ret;
        }

        /// <summary>
        /// AES解密
        /// </summary>
        /// <param name="encryptStr">待解密的字符串</param>
        /// <returns></returns>
        public static string AESDecrypt(string encryptStr)
        {
            Log.Info("AES", "encryptStr:" + encryptStr);
            byte[] keyArray = UTF8Encoding.UTF8.GetBytes(Config.aes_key);
            byte[] ivArray = UTF8Encoding.UTF8.GetBytes(Config.aes_iv);

            // Null or malformed Base64 throws here, outside the try, so only cipher errors yield a
            // null result.
            byte[] toDecryptArray = Convert.FromBase64String(encryptStr);

            string decStr = null;
            Rijndael rDel = Rijndael.Create();
            rDel.Mode = CipherMode.CBC;
            rDel.Padding = PaddingMode.PKCS7;
            try
            {
                using (MemoryStream resultStream = new System.IO.MemoryStream())
                {
                    using (CryptoStream cryptoStream2 = new CryptoStream(resultStream, rDel.CreateDecryptor(keyArray, ivArray), CryptoStreamMode.Write))
                    {
                        cryptoStream2.Write(toDecryptArray, 0, toDecryptArray.Length);
                        // A wrong key or IV or damaged data makes padding removal fail here, and
                        // the catch below turns that into a null return.
                        cryptoStream2.FlushFinalBlock();
                        decStr = UTF8Encoding.UTF8.GetString(resultStream.ToArray());
                    }
                }
            }
            catch
            {
            }
            rDel.Clear();
            return decStr;
        }
        public static string AESDecrypt(string encryptStr, bool returnNull)
        {
            string ret = AESDecrypt(encryptStr);
            return returnNull ? ret : ret == null ? string.Empty : ret;
        }

    }
}
