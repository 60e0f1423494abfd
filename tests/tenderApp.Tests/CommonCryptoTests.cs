/*
 * Runs Common's SM4, request signing, digest, symmetric, envelope, file encryption, P7 signature
 * and certificate helpers against fixed expected values. Tests that use envelopes, signatures or
 * certificates first assert that Servers.Sign is set. Keys() opens every UKey reported by
 * UKeyEngines and logs each one in before use. Config.aes_key and aes_iv are static, so the tests
 * that set them share that state.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Common;
using Common.EcpApi;
using Common.EcpApi.SMCrypt;
using Common.EcpApi.SZCASMCrypt;
using szca_crypto_comLib;
using Xunit;

namespace tenderApp.Tests
{
    /// <summary>Common's crypto helpers, with the UKey stand-in and the signing stand-in.</summary>
    public class CommonCryptoTests
    {
        /// <summary>
        /// One PKCrypto shared by all tests and passed into each SzcaTools call that takes one.
        /// </summary>
        private static readonly PKCrypto pk = new PKCrypto();

        /// <summary>
        /// Parses two hex digits per byte; for example, "0a1b" gives { 0x0A, 0x1B }. An odd
        /// trailing digit is ignored.
        /// </summary>
        private static byte[] Hex(string hex) => Enumerable.Range(0, hex.Length / 2).Select(i => Convert.ToByte(hex.Substring(i * 2, 2), 16)).ToArray();

        /// <summary>The UKey stand-in's keys, logged in with their PIN.</summary>
        private static KeyObject[] Keys()
        {
            var engines = new UKeyEngines();
            // Indices 0 to count - 1 each go to GetUKey; any failed login fails the test.
            var keys = Enumerable.Range(0, engines.GetUKeyCount()).Select(engines.GetUKey).ToArray();
            foreach (var key in keys) Assert.True(key.Login("123456"));
            return keys;
        }

        [Fact]
        public void Sm4MatchesTheStandardVectorAndRoundTripsText()
        {
            var key = Hex("0123456789abcdeffedcba9876543210");
            // The key doubles as plaintext with a zero IV, so the first CBC block equals the plain
            // block cipher output checked below. Only the first 16 bytes are compared.
            var cipher = SM4.EncryptCBC(key, new byte[16], key);
            Assert.Equal(Hex("681edf34d206965e86b3e94f536e4246"), cipher.Take(16).ToArray());
            Assert.Equal(key, SM4.DecryptCBC(key, new byte[16], cipher));

            // The string overloads take their key and IV from Config, so both are set first.
            Config.aes_key = "ecoSs0Irq0862rqj";
            Config.aes_iv = "ecpSm4Iv20261234";
            var text = "{\"q\":\"投标 & 'x'\"}";
            // The text mixes Chinese, JSON quotes, & and an apostrophe, checking that the string
            // form survives both directions.
            Assert.NotEqual(text, SM4.EncryptCBC(text));
            Assert.Equal(text, SM4.DecryptCBC(SM4.EncryptCBC(text)));
        }

        [Fact]
        public void DataSignsSortedParametersAndBuildsTheQuery()
        {
            Config.aes_key = "ecoSs0Irq0862rqj";
            var data = new Data();
            data.SetValue("method", "ecp.api.tender.list");
            data.SetValue("page", 2);
            // The value holds a percent-escaped &. The expected signing string has it decoded to
            // a&b, while ToUrl keeps a%26b.
            data.SetValue("q", "a%26b");
            data.SetValue("sign", data.MakeSign());

            // The expected sign uses the parameters in key order, joined with &, with key= and the
            // configured key appended, then MD5 as uppercase hex without dashes. sign is absent
            // because it is set only after MakeSign runs.
            string signed = "method=ecp.api.tender.list&page=2&q=a&b&key=ecoSs0Irq0862rqj";
            string expected = BitConverter.ToString(MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(signed))).Replace("-", "");
            Assert.Equal("method=ecp.api.tender.list&page=2&q=a%26b&sign=" + expected, data.ToUrl());
        }

        [Fact]
        public void DigestsFollowTheAlgorithm()
        {
            // The default overload and the SHA1 overload give 64 and 40 hex digits respectively.
            Assert.Equal("66C7F0F462EEEDD9D1F2D46BDC10E4E24167C4875CF2F7A2297DA02B8F4BA8E0", SzcaTools.getHashStr(pk, "abc"));
            Assert.Equal("A9993E364706816ABA3E25717850C26C9CD0D89D", SzcaTools.getHashStr(pk, (int)EncryptMethodEnum.SHA1, "abc"));
        }

        [Fact]
        public void SymmetricKeyEncryptsAndDecrypts()
        {
            string key = SzcaTools.generateSymmKey(pk);
            string cipher = SzcaTools.encryptSymm(pk, key, "报价 123.45");
            // The cipher must differ from plain Base64 of the text, so encryptSymm does more than
            // encode.
            Assert.NotEqual(SzcaTools.convertToBase64("报价 123.45"), cipher);
            Assert.Equal("报价 123.45", SzcaTools.decryptSymm(pk, key, cipher));
            // Assert.Throws needs exactly System.Exception, not a subclass.
            Assert.Throws<Exception>(() => SzcaTools.decryptSymm(pk, key, "bm90IGNpcGhlcg=="));
        }

        [Fact]
        public void EnvelopeGoesThroughTheSigningServer()
        {
            Assert.NotNull(Servers.Sign);
            string src = SzcaTools.convertToBase64("对称密钥 0A1B2C");
            // encryptEnvelope takes Base64 input, and decryptEnvelope must give back that same
            // Base64.
            string envelope = SzcaTools.encryptEnvelope(src);
            Assert.NotEqual("", envelope);
            Assert.Equal(src, SzcaTools.decryptEnvelope(envelope));
        }

        [Fact]
        public void EncryptedBidFileOpensWithTheKeyInItsEnvelope()
        {
            Assert.NotNull(Servers.Sign);
            string src = System.IO.Path.GetTempFileName(), enc = src + ".enc";
            // 2 MiB plus 100 bytes makes the last 1 MiB block partial; the seeded Random gives the
            // same bytes on every run.
            var data = new byte[2 * 1024 * 1024 + 100];
            new Random(3).NextBytes(data);
            System.IO.File.WriteAllBytes(src, data);

            string envelope = SzcaTools.encryptFile(pk, src, enc);
            // The envelope holds the key as Base64 of its text, so it is decoded once more before
            // use.
            string key = SzcaTools.getStringFromBase64(SzcaTools.decryptEnvelope(envelope));
            var cipher = System.IO.File.ReadAllBytes(enc);
            var plain = new System.Collections.Generic.List<byte>();
            // The encrypted file is read as consecutive pieces of 1 MiB + 16 bytes, each decrypted
            // on its own with SM4_ECB. Here that means two full pieces and a last piece holding
            // the rest.
            for (int at = 0; at < cipher.Length; at += 1024 * 1024 + 16)
                plain.AddRange(Convert.FromBase64String(pk.DecryptSymm((int)KeyTypeEnum.SM4_ECB,
                    Convert.ToBase64String(cipher, at, Math.Min(1024 * 1024 + 16, cipher.Length - at)), key)));
            Assert.Equal(data, plain.ToArray());
        }

        [Fact]
        public void P7SignatureOfEachUKeyGivesBackTheSignedHash()
        {
            Assert.NotNull(Servers.Sign);
            foreach (var key in Keys())
            {
                string hash = SzcaTools.getHashStr(pk, "file body");
                // The hash is signed as Base64 of its text, and verification must return the
                // original hash string for each key's algorithm.
                string signed = key.SignP7(SzcaTools.convertToBase64(hash), false);
                Assert.Equal(hash, SzcaTools.SOF_VerifySignedDataByP7(key.GetCurrentAlgorithm(), signed));
            }
            Assert.Throws<Exception>(() => SzcaTools.SOF_VerifySignedDataByP7(4, "bm90IGEgcDc="));
        }

        [Fact]
        public void CertificateValidationAcceptsUKeysAndRefusesForeign()
        {
            Assert.NotNull(Servers.Sign);
            foreach (var key in Keys())
            {
                // Every UKey certificate must give code 0; the certificate read from the data file
                // must give 10133 and the expected message.
                SzcaTools.SOF_ValidateCertificate(key.GetCurrentAlgorithm(), key.GetCurrentCertificateData(true), out int ok);
                Assert.Equal(0, ok);
            }
            string msg = SzcaTools.SOF_ValidateCertificate(4, System.IO.File.ReadAllText(Servers.InBase("data/foreign.cer")), out int code);
            Assert.Equal(10133, code);
            Assert.Equal("校验颁发机构失败", msg);
        }

        [Fact]
        public void Base64HelpersReadTheUKeyExtensions()
        {
            Assert.Equal("中文 abc", SzcaTools.getStringFromBase64(SzcaTools.convertToBase64("中文 abc")));
            var x509 = new X509Reader();
            // Single throws unless exactly one key reports algorithm 4.
            x509.Decode(Keys().Single(k => k.GetCurrentAlgorithm() == 4).GetCurrentCertificateData(true));
            // Extension values are read by their OID strings and come back as Base64, which is
            // decoded to text before comparing.
            Assert.Equal("GYS000001", SzcaTools.getStringFromBase64(x509.GetExtion("1.2.86.11.7.7550307")));
            Assert.Equal("91440300TEST00001A", SzcaTools.getStringFromBase64(x509.GetExtion("1.2.86.11.7.7550243.1")));
        }
    }
}
