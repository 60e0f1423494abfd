// Stand-in for the UKey (USB key) COM library szca_crypto_comLib, a device that can't be had here:
// only the members this program calls. A "key" is a software key in the folder that the appSetting
// "ukey.folder" names (default: ukey beside the program): <name>.cer (Base64 DER certificate),
// <name>.key (PKCS#8 private key, Base64) and <name>.pin (its PIN). The crypto is real (BouncyCastle).
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Cms;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;

namespace szca_crypto_comLib
{
    public class UKeyEngines
    {
        private static string[] Keys()
        {
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["ukey.folder"] ?? "ukey");
            return Directory.Exists(folder) ? Directory.GetFiles(folder, "*.cer").OrderBy(f => f).ToArray() : new string[0];
        }

        /// <summary>How many keys are plugged in (present in the folder) now.</summary>
        public int GetUKeyCount()
        {
            return Keys().Length;
        }

        public KeyObject GetUKey(int index)
        {
            var keys = Keys();
            return index >= 0 && index < keys.Length ? new KeyObject(keys[index]) : null;
        }
    }

    public class KeyObject
    {
        private const int MaxRetry = 6;
        private static readonly Dictionary<string, int> Retries = new Dictionary<string, int>();
        private readonly string _cerFile;
        private bool _login;

        internal KeyObject(string cerFile)
        {
            _cerFile = cerFile;
        }

        private string Read(string extension) => File.ReadAllText(Path.ChangeExtension(_cerFile, extension)).Trim();

        /// <summary>A wrong PIN uses up one try; with none left the key is locked.</summary>
        public bool Login(string pin)
        {
            lock (Retries)
            {
                if (GetRetryCount() == 0) return false;
                _login = pin == Read(".pin");
                Retries[_cerFile] = _login ? MaxRetry : GetRetryCount() - 1;
                return _login;
            }
        }

        public bool IsLogin() => _login;

        public void Logout()
        {
            _login = false;
        }

        public int GetRetryCount()
        {
            lock (Retries)
                return Retries.TryGetValue(_cerFile, out int n) ? n : MaxRetry;
        }

        /// <summary>The key holds one certificate, so the flag does not choose among several.</summary>
        public string GetCurrentCertificateData(bool signCert)
        {
            return Read(".cer");
        }

        private X509Certificate Certificate => new X509CertificateParser().ReadCertificate(Convert.FromBase64String(Read(".cer")));

        /// <summary>AlgorithmEnum: 4 SM3WithSM2 for an SM2 key, 1 Sha1WithRSA for an RSA key.</summary>
        public int GetCurrentAlgorithm()
        {
            return Certificate.GetPublicKey() is ECPublicKeyParameters ? 4 : 1;
        }

        /// <summary>
        /// An attached PKCS#7 (CMS SignedData) with the certificate, Base64, over the Base64-decoded
        /// data, or with flag true (as the make-up page signs a hash text) over the text itself
        /// (UTF-8). Needs a login.
        /// </summary>
        public string SignP7(string base64Data, bool flag)
        {
            if (!_login) throw new InvalidOperationException("UKEY未登录");
            var key = PrivateKeyFactory.CreateKey(Convert.FromBase64String(Read(".key")));
            var cert = Certificate;
            var gen = new CmsSignedDataGenerator();
            string algorithm = GetCurrentAlgorithm() == 4 ? "SM3WITHSM2" : "SHA1WITHRSA";
            gen.AddSignerInfoGenerator(new SignerInfoGeneratorBuilder().Build(new Asn1SignatureFactory(algorithm, key), cert));
            gen.AddCertificate(cert);
            var p7 = gen.Generate(new CmsProcessableByteArray(flag ? System.Text.Encoding.UTF8.GetBytes(base64Data) : Convert.FromBase64String(base64Data)), true);
            return Convert.ToBase64String(p7.GetEncoded());
        }
    }

    public class X509Reader
    {
        private X509Certificate _cert;

        public void Decode(string base64Cert)
        {
            _cert = new X509CertificateParser().ReadCertificate(Convert.FromBase64String(base64Cert));
        }

        /// <summary>0: the subject's common name (CN); 1: its organisation (O). "" when absent.</summary>
        public string GetSubject(int index)
        {
            var oid = index == 0 ? Org.BouncyCastle.Asn1.X509.X509Name.CN : Org.BouncyCastle.Asn1.X509.X509Name.O;
            return _cert.SubjectDN.GetValueList(oid).FirstOrDefault() ?? "";
        }

        /// <summary>The text of the extension (a DER string), Base64 of its bytes in the system code page; "" when absent.</summary>
        public string GetExtion(string oid)
        {
            var value = _cert.GetExtensionValue(new DerObjectIdentifier(oid));
            if (value == null) return "";
            var text = ((IAsn1String)Asn1Object.FromByteArray(value.GetOctets())).GetString();
            return Convert.ToBase64String(System.Text.Encoding.Default.GetBytes(text));
        }
    }

    public class PKCrypto
    {
        /// <summary>EncryptMethodEnum: 0 SHA1, 1 SHA256, 2 SM3, 3 MD5.</summary>
        private static IDigest Digest(int method)
        {
            return DigestUtilities.GetDigest(new[] { "SHA-1", "SHA-256", "SM3", "MD5" }[method]);
        }

        private static string Hex(IDigest digest)
        {
            var hash = DigestUtilities.DoFinal(digest);
            return BitConverter.ToString(hash).Replace("-", "");
        }

        /// <summary>The file's digest, hex.</summary>
        public string DigestFile(int method, string path)
        {
            var digest = Digest(method);
            var buff = new byte[81920];
            using (var file = File.OpenRead(path))
                for (int n; (n = file.Read(buff, 0, buff.Length)) > 0;)
                    digest.BlockUpdate(buff, 0, n);
            return Hex(digest);
        }

        /// <summary>The digest of the Base64-decoded data, hex. The stand-in takes no user id for SM3.</summary>
        public string GetDigest(int method, string base64Data, string userId)
        {
            var digest = Digest(method);
            var data = Convert.FromBase64String(base64Data);
            digest.BlockUpdate(data, 0, data.Length);
            return Hex(digest);
        }

        /// <summary>KeyTypeEnum: 0/1 AES, 10/11 DES, 20/21 3DES, 30/31 SM4; even CBC (zero IV), odd ECB.</summary>
        private static IBufferedCipher Cipher(int keyType, bool encrypt, string hexKey)
        {
            string algorithm = new[] { "AES", "DES", "DESEDE", "SM4" }[keyType / 10];
            bool cbc = keyType % 10 == 0;
            var cipher = CipherUtilities.GetCipher(algorithm + (cbc ? "/CBC" : "/ECB") + "/PKCS7Padding");
            ICipherParameters key = ParameterUtilities.CreateKeyParameter(algorithm, Org.BouncyCastle.Utilities.Encoders.Hex.Decode(hexKey));
            cipher.Init(encrypt, cbc ? new ParametersWithIV(key, new byte[cipher.GetBlockSize()]) : key);
            return cipher;
        }

        /// <summary>A new random key for the key type, hex.</summary>
        public string GenerateSymmKey(int keyType)
        {
            int length = new[] { 16, 8, 24, 16 }[keyType / 10];
            return BitConverter.ToString(SecureRandom.GetNextBytes(new SecureRandom(), length)).Replace("-", "");
        }

        /// <summary>Encrypts Base64 plain data; the cipher text is Base64.</summary>
        public string EncryptSymm(int keyType, string base64Plain, string key)
        {
            return Convert.ToBase64String(Cipher(keyType, true, key).DoFinal(Convert.FromBase64String(base64Plain)));
        }

        /// <summary>Decrypts Base64 cipher text; the plain data comes back Base64.</summary>
        public string DecryptSymm(int keyType, string base64Cipher, string key)
        {
            return Convert.ToBase64String(Cipher(keyType, false, key).DoFinal(Convert.FromBase64String(base64Cipher)));
        }
    }
}
