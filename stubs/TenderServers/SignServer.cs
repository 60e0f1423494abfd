// Part of stubs/TenderServers: stand-in for the signing server (DSS) that dss_api posts to, which is
// not part of this program. It does the crypto for real with BouncyCastle; its envelope format is its own.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using fenbedex.API;
using Newtonsoft.Json.Linq;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Cms;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Encodings;
using Org.BouncyCastle.Crypto.Engines;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;

namespace TenderServers
{
    /// <summary>
    /// api/sign, api/signVerify, api/validateCert, api/envelopEncrypt, api/envelopDecrypt: form
    /// posts answered with {"errorCode":…,"msg":…} and the fields dss_api reads.
    /// </summary>
    public class SignServer : HttpStandIn
    {
        private readonly X509Certificate _ca;
        private readonly Dictionary<string, X509Certificate> _certs = new Dictionary<string, X509Certificate>();
        private readonly Dictionary<string, AsymmetricKeyParameter> _keys = new Dictionary<string, AsymmetricKeyParameter>();
        private static readonly SecureRandom Random = new SecureRandom();

        /// <summary>Certificates by certCode: &lt;certCode&gt;.cer (Base64 DER) and &lt;certCode&gt;.key (PKCS#8); ca.cer is the root.</summary>
        public SignServer(int port, string context, string certDir) : base(port, context)
        {
            foreach (var file in Directory.GetFiles(certDir, "*.cer"))
            {
                string code = Path.GetFileNameWithoutExtension(file);
                _certs[code] = ReadCert(File.ReadAllText(file));
                string keyFile = Path.ChangeExtension(file, ".key");
                if (File.Exists(keyFile))
                    _keys[code] = PrivateKeyFactory.CreateKey(Convert.FromBase64String(File.ReadAllText(keyFile).Trim()));
            }
            _ca = _certs["ca"];
        }

        private class Fault : Exception
        {
            public readonly int Code;
            public Fault(int code) : base(SsApiError.LookupErrorDescribe(code)) { Code = code; }
        }

        protected override byte[] Answer(string path, NameValueCollection f)
        {
            JObject reply;
            try
            {
                switch (path)
                {
                    case "api/sign": reply = Sign(f); break;
                    case "api/signVerify": reply = Verify(f); break;
                    case "api/validateCert": reply = ValidateCert(Need(f, "certData")); break;
                    case "api/envelopEncrypt": reply = EnvelopEncrypt(f); break;
                    case "api/envelopDecrypt": reply = EnvelopDecrypt(f); break;
                    default: throw new Fault(10100);
                }
                reply["errorCode"] = 0;
                reply["msg"] = SsApiError.LookupErrorDescribe(0);
            }
            catch (Fault ex)
            {
                reply = new JObject { ["errorCode"] = ex.Code, ["msg"] = ex.Message };
            }
            catch (Exception ex)
            {
                reply = new JObject { ["errorCode"] = 1000, ["msg"] = SsApiError.LookupErrorDescribe(1000) + ":" + ex.Message };
            }
            return Json(reply.ToString(Newtonsoft.Json.Formatting.None));
        }

        private static string Need(NameValueCollection f, string name)
        {
            string v = f[name];
            if (string.IsNullOrEmpty(v)) throw new Fault(10101);
            return v;
        }

        private static byte[] FromBase64(string b64)
        {
            try { return Convert.FromBase64String(b64); }
            catch (FormatException) { throw new Fault(10102); }
        }

        private static X509Certificate ReadCert(string b64)
        {
            return new X509CertificateParser().ReadCertificate(Convert.FromBase64String(b64.Trim()))
                ?? throw new FormatException("not a certificate");
        }

        private X509Certificate CertOf(string certData, string certCode)
        {
            if (!string.IsNullOrEmpty(certData))
            {
                try { return ReadCert(certData); }
                catch { throw new Fault(10140); }
            }
            if (certCode != null && _certs.TryGetValue(certCode, out var cert)) return cert;
            throw new Fault(10130);
        }

        private AsymmetricKeyParameter KeyOf(string certCode)
        {
            if (certCode != null && _keys.TryGetValue(certCode, out var key)) return key;
            throw new Fault(10130);
        }

        /// <summary>SM2 signs with SM3; RSA with the hash asked for.</summary>
        private static string SignatureAlgorithm(AsymmetricKeyParameter key, string hashAlgo)
        {
            bool sm2 = key is ECKeyParameters;
            if (sm2 && hashAlgo == "SM3") return "SM3WITHSM2";
            if (!sm2 && (hashAlgo == "SHA1" || hashAlgo == "SHA256")) return hashAlgo + "WITHRSA";
            throw new Fault(10102);
        }

        private static JObject CertFields(X509Certificate cert)
        {
            return new JObject
            {
                ["certData"] = Convert.ToBase64String(cert.GetEncoded()),
                ["certSN"] = cert.SerialNumber.ToString(16).ToUpper(),
                ["certSubject"] = cert.SubjectDN.ToString(),
                ["certIssuer"] = cert.IssuerDN.ToString()
            };
        }

        private JObject Sign(NameValueCollection f)
        {
            string method = Need(f, "signMethod");
            byte[] src = FromBase64(Need(f, "srcData"));
            string certCode = Need(f, "certCode");
            var key = KeyOf(certCode);
            var cert = _certs[certCode];
            string algorithm = SignatureAlgorithm(key, f["hashAlgo"]);
            byte[] signed;
            if (method == "P1")
            {
                var signer = SignerUtilities.GetSigner(algorithm);
                signer.Init(true, new ParametersWithRandom(key, Random));
                signer.BlockUpdate(src, 0, src.Length);
                signed = signer.GenerateSignature();
            }
            else if (method == "P7")
            {
                var gen = new CmsSignedDataGenerator();
                gen.AddSignerInfoGenerator(new SignerInfoGeneratorBuilder().Build(new Asn1SignatureFactory(algorithm, key, Random), cert));
                gen.AddCertificate(cert);
                signed = gen.Generate(new CmsProcessableByteArray(src), f["withContent"] == "true").GetEncoded();
            }
            else throw new Fault(10131);
            var reply = CertFields(cert);
            reply["signedData"] = Convert.ToBase64String(signed);
            return reply;
        }

        private JObject Verify(NameValueCollection f)
        {
            string method = Need(f, "signMethod");
            byte[] signed = FromBase64(Need(f, "signedData"));
            if (method == "P1")
            {
                var cert = CertOf(f["certData"], f["certCode"]);
                byte[] src = FromBase64(Need(f, "srcData"));
                var verifier = SignerUtilities.GetSigner(SignatureAlgorithm(cert.GetPublicKey(), f["hashAlgo"]));
                verifier.Init(false, cert.GetPublicKey());
                verifier.BlockUpdate(src, 0, src.Length);
                if (!verifier.VerifySignature(signed)) throw new Fault(10132);
                return new JObject();
            }
            if (method != "P7") throw new Fault(10131);
            CmsSignedData p7;
            try
            {
                p7 = string.IsNullOrEmpty(f["srcData"])
                    ? new CmsSignedData(signed)
                    : new CmsSignedData(new CmsProcessableByteArray(FromBase64(f["srcData"])), signed);
            }
            catch (Fault) { throw; }
            catch { throw new Fault(10138); }
            if (p7.SignedContent == null) throw new Fault(10101);
            var signers = p7.GetSignerInfos().GetSigners();
            if (signers.Count == 0) throw new Fault(10138);
            foreach (var signer in signers)
            {
                var cert = p7.GetCertificates().EnumerateMatches(signer.SignerID).FirstOrDefault();
                if (cert == null) throw new Fault(10137);
                bool ok;
                try { ok = signer.Verify(cert); }
                catch { ok = false; }
                if (!ok) throw new Fault(10132);
            }
            var content = new MemoryStream();
            p7.SignedContent.Write(content);
            return new JObject { ["srcData"] = Convert.ToBase64String(content.ToArray()) };
        }

        /// <summary>Issued by the CA (10133) and within its dates (10134).</summary>
        private JObject ValidateCert(string certData)
        {
            var cert = CertOf(certData, null);
            try { cert.Verify(_ca.GetPublicKey()); }
            catch { throw new Fault(10133); }
            if (!cert.IsValidNow) throw new Fault(10134);
            return CertFields(cert);
        }

        /// <summary>
        /// The stand-in's own envelope: DER SEQUENCE { encAlgo, data key encrypted to the
        /// recipient (SM2 or RSA PKCS#1), IV, data under encAlgo-CBC/PKCS7 }, Base64.
        /// </summary>
        private JObject EnvelopEncrypt(NameValueCollection f)
        {
            byte[] src = FromBase64(Need(f, "srcData"));
            string algo = Need(f, "encAlgo");
            if (algo != "SM4" && algo != "AES") throw new Fault(10141);
            var recipient = CertOf(f["certData"], f["certCode"] ?? f["certAlias"]).GetPublicKey();
            byte[] dataKey = SecureRandom.GetNextBytes(Random, 16), iv = SecureRandom.GetNextBytes(Random, 16);
            var cipher = CipherUtilities.GetCipher(algo + "/CBC/PKCS7Padding");
            cipher.Init(true, new ParametersWithIV(ParameterUtilities.CreateKeyParameter(algo, dataKey), iv));
            var keyCipher = KeyCipher(recipient is ECKeyParameters);
            keyCipher.Init(true, new ParametersWithRandom(recipient, Random));
            var envelope = new DerSequence(new DerUtf8String(algo),
                new DerOctetString(keyCipher.ProcessBlock(dataKey, 0, dataKey.Length)),
                new DerOctetString(iv), new DerOctetString(cipher.DoFinal(src)));
            return new JObject { ["envelopedData"] = Convert.ToBase64String(envelope.GetEncoded()) };
        }

        private JObject EnvelopDecrypt(NameValueCollection f)
        {
            byte[] data = FromBase64(Need(f, "envelopedData"));
            var key = KeyOf(Need(f, "certCode"));
            byte[] src;
            try
            {
                var envelope = (Asn1Sequence)Asn1Object.FromByteArray(data);
                string algo = DerUtf8String.GetInstance(envelope[0]).GetString();
                byte[] Octets(int i) => Asn1OctetString.GetInstance(envelope[i]).GetOctets();
                var keyCipher = KeyCipher(key is ECKeyParameters);
                keyCipher.Init(false, key);
                byte[] encKey = Octets(1);
                var cipher = CipherUtilities.GetCipher(algo + "/CBC/PKCS7Padding");
                cipher.Init(false, new ParametersWithIV(ParameterUtilities.CreateKeyParameter(algo, keyCipher.ProcessBlock(encKey, 0, encKey.Length)), Octets(2)));
                src = cipher.DoFinal(Octets(3));
            }
            catch { throw new Fault(10102); }
            return new JObject { ["srcData"] = Convert.ToBase64String(src) };
        }

        private static IAsymmetricBlockCipher KeyCipher(bool sm2)
        {
            return sm2 ? (IAsymmetricBlockCipher)new SM2BlockCipher() : new Pkcs1Encoding(new RsaEngine());
        }

        /// <summary>SM2Engine (C1C2C3) as a block cipher for the data key.</summary>
        private class SM2BlockCipher : IAsymmetricBlockCipher
        {
            private readonly SM2Engine _engine = new SM2Engine();
            public string AlgorithmName => "SM2";
            public void Init(bool forEncryption, ICipherParameters parameters) { _engine.Init(forEncryption, parameters); }
            public int GetInputBlockSize() => 0;
            public int GetOutputBlockSize() => 0;
            public byte[] ProcessBlock(byte[] input, int inOff, int length) => _engine.ProcessBlock(input, inOff, length);
        }
    }
}
