/*
 * Wraps two crypto back ends: a local PKCrypto object for digests and symmetric encryption, and a
 * DSS service reached through DssApi for digital envelopes, PKCS#7 signature checks and
 * certificate validation. DssConfig supplies the service's scheme, host, port and base path from
 * app configuration, and each service method builds a fresh DssApi with a new DssConfig, so
 * configuration is read on every call. Text is turned into bytes with Encoding.Default and
 * Base64-encoded before it reaches either back end, and Base64 results are decoded the same way,
 * so callers pass and receive plain strings. Overloads without a key type fix SM4_ECB, so a key
 * from the one-argument generateSymmKey pairs with the shorter encryptSymm and decryptSymm.
 * encryptFile joins both sides: it encrypts a file locally with a new key and returns that key
 * sealed by encryptEnvelope.
 */
using fenbedex.API;
using szca_crypto_comLib;
using System;
using System.Text;
using dss_api;
using dss_api.API;

namespace Common.EcpApi.SZCASMCrypt
{
    /// <summary>
    /// 深证CA国密模式SDK服务端配置类
    /// </summary>
    public class DssConfig : ISsApiSdkConfig
    {
        /// <summary>
        /// 获取协议类型  HTTP 或者 HTTPS
        /// </summary>
        /// <returns></returns>
        public string GetScheme()
        {
            // Config.GetAppConfig reads the value stored under this key; the host, port and base
            // path below use the same lookup under the szca.gm prefix.
            return Config.GetAppConfig("szca.gm.scheme");
        }
        /// <summary>
        /// 应用服务器的主机名或IP地址,如("127.0.0.1");
        /// </summary>
        /// <returns></returns>
        public string GetHost()
        {
            return Config.GetAppConfig("szca.gm.server");
        }
        /// <summary>
        /// 应用服务器的端口号,如8080
        /// </summary>
        /// <returns></returns>
        public int GetPort()
        {
            // Convert.ToInt32 on a string yields 0 for null and throws FormatException for
            // non-numeric text such as "80a", so a missing port key gives port 0 rather than an
            // error here.
            return Convert.ToInt32(Config.GetAppConfig("szca.gm.server.port"));
        }
        /// <summary>
        /// WEB路径，如DSS服务的访问URL为http://127.0.0.1:8080/dss/service那么GetBasePath方法就返回/dss路径
        /// </summary>
        /// <returns></returns>
        public String GetBasePath()
        {
            return Config.GetAppConfig("szca.gm.server.context");
        }

    }
    /// <summary>
    /// 深证CA国密工具类（客户封装，根据自身项目特定选择使用方案和参数）
    /// </summary>
    public class SzcaTools
    {
        #region 外部产品方案的帮助方法（自定义方案,仅供参考根据项目特定使用）
        /// <summary>
        /// base64转换函数（自定义方案,仅供参考根据项目特定使用）
        /// </summary>
        /// <param name="strTemp"></param>
        /// <returns></returns>
        public static string convertToBase64(string strTemp)
        {
            // Encoding.Default depends on the runtime and machine, so getStringFromBase64 undoes
            // this only when both run under the same default encoding; a null strTemp makes
            // GetBytes throw ArgumentNullException.
            byte[] arr = System.Text.Encoding.Default.GetBytes(strTemp);

            // For "ab" under an ASCII-compatible default encoding, the bytes 0x61 0x62 become
            // "YWI=".
            return Convert.ToBase64String(arr);
        }

        /// <summary>
        /// 将base64转换回来（自定义方案,仅供参考根据项目特定使用）
        /// </summary>
        /// <param name="strTemp"></param>
        /// <returns></returns>
        public static string getStringFromBase64(string strTemp)
        {
            // Throws FormatException if strTemp is not valid Base64; decryptSymm and
            // SOF_VerifySignedDataByP7 use this to turn the back end's Base64 output back into
            // text.
            byte[] arr = Convert.FromBase64String(strTemp);

            return System.Text.Encoding.Default.GetString(arr);
        }

        /// <summary>
        /// 获取hash值- 其中，encryptIndex参数为算法类型
        /// </summary>
        /// <param name="sPlain"></param>
        /// <returns></returns>
        public static string getHashStr(PKCrypto pkObj, int encryptIndex, string sPlain)
        {
            try
            {
                // The digest covers the Encoding.Default bytes of sPlain, handed to GetDigest as
                // Base64, so non-ASCII text can hash differently under another default encoding.
                byte[] arr = System.Text.Encoding.Default.GetBytes(sPlain);

                string sBase64 = Convert.ToBase64String(arr);

                // encryptIndex goes to GetDigest unchanged with an empty third argument; the
                // overload below is this same call with the algorithm fixed to
                // EncryptMethodEnum.SM3.
                return pkObj.GetDigest(encryptIndex, sBase64, "");
            }

            catch (Exception ex)
            {
                // Only the caught exception's message is kept, not the exception itself, and
                // sPlain is copied into the new message.
                throw new Exception("获取字符串【" + sPlain + "】hash值异常，异常原因：" + ex.Message);
            }
        }

        /// <summary>
        /// 获取hash值 - 其中，算法类型为EncryptMethodEnum.SM3
        /// </summary>
        /// <param name="sPlain"></param>
        /// <returns></returns>
        public static string getHashStr(PKCrypto pkObj, string sPlain)
        {
            try
            {
                byte[] arr = System.Text.Encoding.Default.GetBytes(sPlain);

                string sBase64 = Convert.ToBase64String(arr);

                return pkObj.GetDigest(Convert.ToInt32(EncryptMethodEnum.SM3), sBase64, "");
            }

            catch (Exception ex)
            {
                throw new Exception("获取字符串【" + sPlain + "】hash值异常，异常原因：" + ex.Message);
            }
        }

        /// <summary>
        /// 生成对称密钥
        /// </summary>
        /// <param name="pkObj"></param>
        /// <returns></returns>
        public static string generateSymmKey(PKCrypto pkObj,int keytype)
        {
            // keytype is passed straight through, so the caller must give the same keytype to
            // encryptSymm and decryptSymm when using the returned key.
            try
            {
                //生成sm4、rc4、aes、3DES密钥
                return pkObj.GenerateSymmKey(keytype);
            }
            catch (Exception ex)
            {
                throw new Exception("生成对称密钥异常，异常原因：" + ex.Message);
            }
        }

        /// <summary>
        /// 生成对称密钥
        /// </summary>
        /// <param name="pkObj"></param>
        /// <returns></returns>
        public static string generateSymmKey(PKCrypto pkObj)
        {
            try
            {
                // Fixes the key type to SM4_ECB, the type used by the encryptSymm and decryptSymm
                // overloads without keytype and by encryptFile.
                return pkObj.GenerateSymmKey(Convert.ToInt32(KeyTypeEnum.SM4_ECB));
            }
            catch (Exception ex)
            {
                throw new Exception("生成对称密钥异常，异常原因：" + ex.Message);
            }
        }

        /// <summary>
        /// 对称加密
        /// </summary>
        /// <param name="pkObj"></param>
        /// <param name="keytype"></param>
        /// <param name="skey"></param>
        /// <param name="sPlain"></param>
        /// <returns></returns>
        public static string encryptSymm(PKCrypto pkObj,int keytype,string skey, string sPlain)
        {
            try
            {
                // The text is Base64-encoded first, and EncryptSymm takes the data before the key.
                string sBase64 = convertToBase64(sPlain);  //转换为base64

                //使用生成的对称密钥对明文进行加密
                return pkObj.EncryptSymm(keytype, sBase64, skey);
            }
            catch (Exception ex)
            {
                throw new Exception(" 对字符串【" + sPlain + "】进行加密异常，异常原因：" + ex.Message);
            }
        }

        /// <summary>
        ///  对称加密
        /// </summary>
        /// <param name="pkObj"></param>
        /// <param name="skey"></param>
        /// <param name="sPlain"></param>
        /// <returns></returns>
        public static string encryptSymm(PKCrypto pkObj, string skey, string sPlain)
        {
            try
            {
                string sBase64 = convertToBase64(sPlain);  //转换为base64

                //使用生成的对称密钥对明文进行加密
                return pkObj.EncryptSymm(Convert.ToInt32(KeyTypeEnum.SM4_ECB), sBase64, skey);
            }
            catch (Exception ex)
            {
                throw new Exception(" 对字符串【" + sPlain + "】进行加密异常，异常原因：" + ex.Message);
            }
        }

        /// <summary>
        /// 对称解密
        /// </summary>
        /// <param name="pkObj"></param>
        /// <param name="keytype"></param>
        /// <param name="skey"></param>
        /// <param name="sCipher"></param>
        /// <returns></returns>
        public static string decryptSymm(PKCrypto pkObj,int keytype, string skey, string sCipher)
        {
            // sCipher goes to DecryptSymm unchanged, so it must be output of encryptSymm with the
            // same keytype and skey; the Base64 result is turned back into text by
            // getStringFromBase64, which throws if it is not valid Base64.
            try
            {
                //使用对称密钥对密文进行解，密文为base64，返回格式也是base64，需要转换
                return getStringFromBase64(pkObj.DecryptSymm(keytype, sCipher, skey));

            }
            catch (Exception ex)
            {
                throw new Exception(" 对字符串【" + sCipher + "】进行解密异常，异常原因：" + ex.Message);
            }
        }

        /// <summary>
        /// 对称解密
        /// </summary>
        /// <param name="pkObj"></param>
        /// <param name="skey"></param>
        /// <param name="sCipher"></param>
        /// <returns></returns>
        public static string decryptSymm(PKCrypto pkObj ,string skey, string sCipher)
        {
            // Decrypts with SM4_ECB, matching the encryptSymm overload without keytype.
            try
            {
                //使用对称密钥对密文进行解，密文为base64，返回格式也是base64，需要转换
                return getStringFromBase64(pkObj.DecryptSymm(Convert.ToInt32(KeyTypeEnum.SM4_ECB), sCipher, skey));

            }
            catch (Exception ex)
            {
                throw new Exception(" 对字符串【" + sCipher + "】进行解密异常，异常原因：" + ex.Message);
            }
        }

        /// <summary>
        /// 文件加密：生成新的对称密钥，按 1MB 分段读源文件，每段用它 SM4_ECB 加密后依次写入加密文件
        /// （每段密文比原文多一个填充块）；返回该密钥的数字信封（见 encryptEnvelope）。
        /// </summary>
        public static string encryptFile(PKCrypto pkObj, string srcPath, string encPath)
        {
            try
            {
                // A new key is made on each call, so every encrypted file has its own key, and
                // this method keeps it only inside the returned envelope.
                string skey = generateSymmKey(pkObj);
                // The 1 MB buffer is reused for every read; after each Read only its first n bytes
                // are meaningful.
                byte[] buff = new byte[1024 * 1024];
                using (System.IO.FileStream src = System.IO.File.OpenRead(srcPath))
                using (System.IO.FileStream enc = System.IO.File.Create(encPath))
                {
                    int n;
                    // Read returns 0 only at end of file: a 2.5 MB source is encrypted as chunks
                    // of 1 MB, 1 MB and 0.5 MB in three calls, and an empty source yields an empty
                    // encrypted file.
                    while ((n = src.Read(buff, 0, buff.Length)) > 0)
                    {
                        // Only the n bytes read are Base64-encoded, so stale bytes from an earlier
                        // chunk never reach the cipher; the Base64 ciphertext is decoded to raw
                        // bytes before writing, so chunk ciphertexts sit back to back with no
                        // length markers.
                        byte[] cipher = Convert.FromBase64String(pkObj.EncryptSymm(Convert.ToInt32(KeyTypeEnum.SM4_ECB), Convert.ToBase64String(buff, 0, n), skey));
                        enc.Write(cipher, 0, cipher.Length);
                    }
                }
                // The key string is itself Base64-encoded before sealing, so the data inside the
                // envelope is that Base64 form.
                string envelope = encryptEnvelope(convertToBase64(skey));
                // encryptEnvelope reports a service error as an empty string, so it becomes an
                // exception here, which the catch below wraps with the file path.
                if (envelope == "")
                {
                    throw new Exception("密钥数字信封加密失败");
                }
                return envelope;
            }
            catch (Exception ex)
            {
                throw new Exception("对文件【" + srcPath + "】进行加密异常，异常原因：" + ex.Message);
            }
        }

        /// <summary>
        /// 数字信封加密
        /// </summary>
        /// <param name="strBase64Data"></param>
        /// <returns></returns>
        public static string encryptEnvelope(string strBase64Data)
        {
            try
            {
                //初始化服务
                DssApi dssApi = new DssApi(new DssConfig());//可以自定义配置文件,
                //数据加密场景2，默认数字信封
                //SM4、RC4（生成随机数用于产生对称密钥）、3DES（生成随机数用于产生对称密钥） AES（生成随机数用于产生对称密钥）
                EnvelopEncryptDataResp res = dssApi.SOF_EncryptEnvelope(SymEncAlgo.SM4, "zghencsm2", null, strBase64Data);

                // A nonzero ErrorCode gives an empty string instead of an exception, so callers
                // must check for "" as encryptFile does; the fixed identifier "zghencsm2" used
                // here is also passed by decryptEnvelope.
                if (res.ErrorCode == 0)
                {
                    return res.EnvelopedData;
                }
                else
                {
                    return "";
                }
            }
            catch (Exception ex)
            {
                throw new Exception(" 对base64字符串做数字信封加密【" + strBase64Data + "】异常，异常原因：" + ex.Message);
            }
        }

        /// <summary>
        /// 解密数字信封
        /// </summary>
        /// <param name="strBase64Data"></param>
        /// <returns></returns>
        public static string decryptEnvelope(string strBase64Data)
        {
            try
            {
                //初始化服务
                DssApi dssApi = new DssApi(new DssConfig());//可以自定义配置文件,
                EnvelopDecryptDataResp res = dssApi.SOF_DecryptEnvelope("zghencsm2", strBase64Data);

                // As in encryptEnvelope, a nonzero ErrorCode yields an empty string rather than an
                // exception, and SrcData is returned without decoding.
                if (res.ErrorCode == 0)
                {
                    return res.SrcData;
                }
                else
                {
                    return "";
                }
            }
            catch (Exception ex)
            {
                throw new Exception(" 对base64字符串做数字信封解密【" + strBase64Data + "】异常，异常原因：" + ex.Message);
            }
        }

        /// <summary>
        /// 验证p7签名，此处指数字信封签名，P7数据中不带原文直接传如签名即可验证
        /// </summary>
        /// <param name="signedData"></param>
        /// <returns></returns>
        public static string SOF_VerifySignedDataByP7(int algorithm, string signedData)
        {
            try
            {
                //初始化服务
                DssApi dssApi = new DssApi(new DssConfig());//可以自定义配置文件,
                P7VerifyResp res;
                // Only a value equal to AlgorithmEnum.SM3WithSM2 selects SM2; every other value,
                // including unknown ones, selects RSA.
                if (algorithm == Convert.ToInt32(AlgorithmEnum.SM3WithSM2))
                {
                    res = dssApi.SOF_VerifySignedDataByP7(SignAlgo.SM2, signedData);
                }
                else 
                {
                    res = dssApi.SOF_VerifySignedDataByP7(SignAlgo.RSA, signedData);
                }

                if (res.ErrorCode == 0)
                {
                    return SzcaTools.getStringFromBase64(res.SrcData);
                }
                else
                {
                    // This exception is caught by the catch below and rewrapped, so the caller
                    // sees both messages nested in one.
                    throw new Exception("RSA验证签名值失败!");
                }
            }
            catch (Exception ex)
            {
                throw new Exception(" 据签名值【" + signedData + "】获取原文hash值异常，异常原因：" + ex.Message);
            }
        }

        /// <summary>
        /// 验证证书公钥信息
        /// </summary>
        /// <param name="algorithm"></param>
        /// <param name="certData"></param>
        /// <returns></returns>
        public static string SOF_ValidateCertificate(int algorithm, string certData, out int errorCode)
        {
            try
            {
                //初始化服务
                DssApi dssApi = new DssApi(new DssConfig());//可以自定义配置文件,
                SsJsonResp res;
                // Same choice as SOF_VerifySignedDataByP7: SM3WithSM2 selects SM2, anything else
                // RSA.
                if (algorithm == Convert.ToInt32(AlgorithmEnum.SM3WithSM2))
                {
                    res = dssApi.SOF_ValidateCertificate(SignAlgo.SM2, certData);
                }
                else
                {
                    res = dssApi.SOF_ValidateCertificate(SignAlgo.RSA, certData);
                }

                // A nonzero ErrorCode is not treated as failure here; code and Msg are handed back
                // as they are and the caller decides.
                errorCode = res.ErrorCode;
                return res.Msg;
            }
            catch (Exception ex)
            {
                throw new Exception("验证证书公钥【" + certData + "】信息异常，异常原因：" + ex.Message);
            }
        }
        #endregion

    }
}
