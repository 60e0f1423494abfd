/*
 * Drives tenderApp's DataService, UpLoadService, SafeService and platform (ecpApi) clients through
 * the bid pages' call sequences and checks each reply. A bid test gets a project id from Init and
 * seals a file with Sealed, which takes its name from the DataService for that id. It uploads the
 * file with Send to the path that NewftpConn returns, then reports it with NewftpUpOverFile before
 * asking for status or a receipt. xunit builds a new instance for each test, so each test gets its
 * own logged-in key and DataServiceClient channel.
 */
using System;
using System.IO;
using System.Linq;
using System.ServiceModel;
using Common;
using Common.EcpApi;
using Common.EcpApi.SZCASMCrypt;
using szca_crypto_comLib;
using tenderApp.DataService;
using tenderApp.SZCASafeService;
using tenderApp.UpLoadService;
using Xunit;

namespace tenderApp.Tests
{
    /// <summary>tenderApp's WCF clients against the stand-ins of its servers, called as the bid pages call them.</summary>
    public class TenderServicesTests : IDisposable
    {
        /// <summary>
        /// Default bidder account; only the first test uses a second account.
        /// </summary>
        private const string User = "20001";
        /// <summary>
        /// This key signs every file digest, price and announcement below; the constructor's Login
        /// must succeed before any SignP7 call.
        /// </summary>
        private readonly KeyObject key = new UKeyEngines().GetUKey(1);
        private readonly DataServiceClient client;

        public TenderServicesTests()
        {
            // Each test needs both endpoints, so a missing one fails here rather than inside a
            // service call.
            Assert.NotNull(Servers.Data);
            Assert.NotNull(Servers.Safe);
            Assert.True(key.Login("123456"));
            client = new DataServiceClient();
        }

        /// <summary>
        /// Closes the channel after each test, since every test runs on its own instance.
        /// </summary>
        public void Dispose() => client.Close();

        /// <summary>
        /// Init returns the project id that Sealed, NewftpConn and the price and announcement calls
        /// need. The step is 1 in the pre-qualification test, 2 for bid files and 3 for the
        /// announcement test.
        /// </summary>
        private int Init(string pj_no, int step, string user = User, string supplier = "1001") => client.tenderInit(pj_no, user, "01", step, 1, "1", "", "1", "测试项目", "深圳市测试供应商有限公司", supplier);

        /// <summary>An encrypted bid file of the type, named as the page names it, and the UKey's P7 signature of its SM3 digest.</summary>
        private (string local, byte[] data, string sign) Sealed(int id, string type)
        {
            // Seeding Random with the id gives b and t of the same id identical bytes; only the
            // name from NewftpGetFileName tells them apart.
            var data = new byte[2500];
            new Random(id).NextBytes(data);
            string local = Path.Combine(Path.GetTempPath(), client.NewftpGetFileName(id, type) + ".enc");
            File.WriteAllBytes(local, data);
            // The UKey signs the base64 of the file's digest;
            // FileWhoseSignatureDoesNotMatchIsRefused shows that the server checks this signature
            // against the file.
            return (local, data, key.SignP7(SzcaTools.convertToBase64(new PKCrypto().DigestFile(2, local)), false));
        }

        /// <summary>Sends the file in 1000-byte pieces over https as FileUpLoad does, from the size the server holds; aborts after `pieces`.</summary>
        private static long Send(string local, byte[] data, string uppath, bool keepOn, int pieces = 99)
        {
            // Transport mode is what makes the channel https; the raised MaxReceivedMessageSize
            // lifts WCF's default 64 KB limit on replies.
            var binding = new BasicHttpBinding(BasicHttpSecurityMode.Transport) { MaxReceivedMessageSize = int.MaxValue };
            using (var up = new UpLoadServiceClient(binding, new EndpointAddress(Servers.UpLoad.Url)))
            {
                string guid = Guid.NewGuid().ToString();
                // BeginUpLoad reports how many bytes the server already holds for this path; with
                // keepOn false the first call below starts from 0, and with true the resume starts
                // from 1000.
                long held = up.BeginUpLoad(Path.GetFileName(local), data.Length, guid, keepOn, uppath).UploadedSize;
                // For 2500 bytes held at 1000, pieces go at 1000 and 2000, and Take trims the last
                // piece to 500 bytes.
                for (long at = held; at < data.Length; at += 1000)
                {
                    // With pieces 1, the piece at 0 is sent and the next turn aborts that guid.
                    // The default of 99 is never reached by a 2500-byte file, which needs 3
                    // pieces.
                    if (pieces-- == 0)
                    {
                        up.Abort(guid, true, uppath);
                        break;
                    }
                    // The server echoes the upload's guid for each piece it accepts.
                    Assert.Equal(guid, up.UpLoad(data.Skip((int)at).Take(1000).ToArray(), guid, uppath));
                }
                // Returns where the upload started, not how much was sent, so callers can check
                // the resume point.
                return held;
            }
        }

        /// <summary>
        /// The bid page's order, as the second account: b over https (aborted, then resumed), t,
        /// and the price, each accepted by the DataService and so registered with the platform;
        /// then ecpApi.TenderDone_get gives the receipt that NewoverTender keeps and TenderReceipt_get finds.
        /// </summary>
        [Fact]
        public void BidFileGoesUpOverHttpsResumesAndIsSubmitted()
        {
            const string user = "20002";
            // The platform session lets NewftpUpOverFile and TenderDone_get report to the
            // platform.
            string session = ecpApi.userlogin_get("", "", "gys002", "Gys002@2026").session;
            int id = Init("ZB2026001", 2, user, "1002");
            Assert.True(id > 0);
            var (local, data, sign) = Sealed(id, "b");
            // b and t share this upload path (t is sent to it at 293).
            string uppath = client.NewftpConn(id, "b").ftppath;
            Assert.True(client.NewinitUpContinue("ZB2026001", user, "01", 2, "b", @"C:\标书\商务文件.zip", local, sign, "key-b"));
            bool cont = false;
            string type = "", real = "", path = "", hash = "", enckey = "";
            // The resume record written by NewinitUpContinue comes back through the ref parameters
            // and is compared as one six-value array.
            client.NewloadUpContinue("ZB2026001", user, "01", 2, ref cont, ref type, ref real, ref path, ref hash, ref enckey);
            Assert.Equal(new object[] { true, "b", @"C:\标书\商务文件.zip", local, sign, "key-b" }, new object[] { cont, type, real, path, hash, enckey });

            // The first send is aborted after one piece and starts at 0; the resumed send starts
            // at the 1000 bytes the server kept and sends the rest.
            Assert.Equal(0, Send(local, data, uppath, false, pieces: 1));
            Assert.Equal(1000, Send(local, data, uppath, true));
            // An empty string means the file was accepted and registered.
            Assert.Equal("", client.NewftpUpOverFile("ZB2026001", user, "01", 2, "b", "商务文件.zip", local, sign, "key-b", "", "", data.Length, session, "", Config.SZCA_SM4, 4));
            Assert.Equal(1, client.save_enkey("ZB2026001", "01", user, session, "A1B2_20002_key-b_20260101120000", "b"));

            string bup = "", tup = "", m = "", m2 = "", receipt = "", missing = "";
            // After b alone, b's state is "2" and t's is "0".
            Assert.Equal("", client.NewgetTenderInfo("ZB2026001", user, "01", 2, ref bup, ref tup, ref m, ref m2, ref receipt));
            Assert.Equal(("2", "0"), (bup, tup));
            // NewftpCheckOver names the first missing part: t now, then m, the price, once t is
            // in.
            Assert.False(client.NewftpCheckOver("ZB2026001", user, "01", 2, ref missing, true, true));
            Assert.Equal("t", missing);
            // Same bytes as b from the same id, but a different file name, digest path and
            // signature.
            var t = Sealed(id, "t");
            Send(t.local, t.data, uppath, false);
            Assert.Equal("", client.NewftpUpOverFile("ZB2026001", user, "01", 2, "t", "技术文件.zip", t.local, t.sign, "key-t", "", "", t.data.Length, session, "", Config.SZCA_SM4, 4));
            Assert.False(client.NewftpCheckOver("ZB2026001", user, "01", 2, ref missing, true, true));
            Assert.Equal("m", missing);

            // The price, sealed as page_tender_info's EncRmbWk_DoWork seals it.
            var pk = new PKCrypto();
            // The price JSON is encrypted with a fresh symmetric key. source is the hash of the
            // plain JSON, the envelope wraps the key, and enSign signs the hash of the ciphertext.
            string mstr = "{\"Rmbtype\":\"RMB\",\"Rmbvalue\":\"12.50\"}", skey = SzcaTools.generateSymmKey(pk);
            string en = SzcaTools.encryptSymm(pk, skey, mstr), source = SzcaTools.getHashStr(pk, mstr);
            string envelope = SzcaTools.encryptEnvelope(SzcaTools.convertToBase64(skey)), enSign = key.SignP7(SzcaTools.convertToBase64(SzcaTools.getHashStr(pk, en)), false);
            // The hash of a different amount does not match the signed hash of the sealed price,
            // so this call is refused; the next call, with the real hash, is accepted.
            Assert.False(client.NewupOverRmb(id, en, enSign, envelope, SzcaTools.getHashStr(pk, "12.00"), key.SignP7(SzcaTools.convertToBase64(source), false), session, "1", "1", "", Config.SZCA_SM4, 4));
            Assert.True(client.NewupOverRmb(id, en, enSign, envelope, source, key.SignP7(SzcaTools.convertToBase64(source), false), session, "1", "1", "", Config.SZCA_SM4, 4));
            // With b, t and the price all in, the check passes.
            Assert.True(client.NewftpCheckOver("ZB2026001", user, "01", 2, ref missing, true, true));

            string done = "";
            // The platform's receipt arrives through done; NewoverTender stores it and returns 1.
            Assert.True(ecpApi.TenderDone_get(session, "ZB2026001", "", "", "", "01", "new", ref done));
            Assert.Equal(1, client.NewoverTender("ZB2026001", user, "01", done, "2099-06-30 09:30:00"));
            client.NewgetTenderInfo("ZB2026001", user, "01", 2, ref bup, ref tup, ref m, ref m2, ref receipt);
            // NewgetTenderInfo's last ref returns the stored receipt.
            Assert.Equal(done, receipt);
            var shown = ecpApi.TenderReceipt_get(session, receipt);
            Assert.Equal(("商务文件.zip", "技术文件.zip", "投标总价"), (shown.business_file, shown.technology_file, shown.price_file));
        }

        [Fact]
        public void PlatformRefusalLeavesTheFileInState3()
        {
            int id = Init("ZB2026003", 2);
            var (local, data, sign) = Sealed(id, "b");
            Send(local, data, client.NewftpConn(id, "b").ftppath, false);
            // "lost-session" is not a platform session, so the report fails with an error text
            // even though the upload itself went through.
            Assert.StartsWith("上传ECP状态失败", client.NewftpUpOverFile("ZB2026003", User, "01", 2, "b", "商务文件.zip", local, sign, "key-b", "", "", data.Length, "lost-session", "", Config.SZCA_SM4, 4));
            string bup = "", tup = "", m = "", m2 = "", receipt = "";
            client.NewgetTenderInfo("ZB2026003", User, "01", 2, ref bup, ref tup, ref m, ref m2, ref receipt);
            // The file stays recorded in state "3" after the platform refuses it.
            Assert.Equal("3", bup);
        }

        [Fact]
        public void BidAnnouncementAndPriceListLayoutAreKept()
        {
            int id = Init("ZB2026003", 3);
            var pk = new PKCrypto();
            string json = "{\"manager\":\"张三\"}", skey = SzcaTools.generateSymmKey(pk), source = SzcaTools.getHashStr(pk, json);
            bool locked = true;
            // Before any announcement is uploaded the status call returns false; after upload it
            // returns true with locked false, and ReChangbiao_Status resets it to false.
            Assert.False(client.GetChangbiao_Status("ZB2026003", User, "01", 3, ref locked));
            Assert.True(client.NewupOverChangbiao(id, SzcaTools.encryptSymm(pk, skey, json), SzcaTools.encryptEnvelope(SzcaTools.convertToBase64(skey)),
                source, key.SignP7(SzcaTools.convertToBase64(source), false), "s", "1", "1", "", Config.SZCA_SM4));
            Assert.True(client.GetChangbiao_Status("ZB2026003", User, "01", 3, ref locked));
            Assert.False(locked);
            Assert.True(client.ReChangbiao_Status("ZB2026003", User, "01", 3));
            Assert.False(client.GetChangbiao_Status("ZB2026003", User, "01", 3, ref locked));

            // Both calls return 3 here, and the layout round-trips: init_row 2, end_row 5, 13
            // columns and the column names.
            Assert.Equal(3, client.saveExcelParameter("ZB2026003", 3, 2, 5, 13, "报价行号,物料名称"));
            int init_row = 0, end_row = 0, max_cols = 0;
            string colnames = "";
            Assert.Equal(3, client.getExcelRowsNum("ZB2026003", ref init_row, ref end_row, ref max_cols, ref colnames));
            Assert.Equal((2, 5, 13, "报价行号,物料名称"), (init_row, end_row, max_cols, colnames));
        }

        /// <summary>pb's 提交: the receipt comes from the platform's pre-qualification submit, so TenderReceipt_get finds it.</summary>
        [Fact]
        public void PreQualificationSubmitGivesAReceipt()
        {
            string session = ecpApi.userlogin_get("", "", "gys001", "Gys001@2026").session;
            int id = Init("ZB2026002", 1);
            var (local, data, sign) = Sealed(id, "t");
            Send(local, data, client.NewftpConn(id, "t").ftppath, false);
            Assert.Equal("", client.NewftpUpOverFile("ZB2026002", User, "01", 1, "t", "技术文件.zip", local, sign, "key-t", "", "", data.Length, session, "", Config.SZCA_SM4, 4));

            string receipt = "", bup = "", tup = "", m = "", m2 = "", held = "";
            // Submitting fills receipt, and NewgetTenderInfo then returns the same value.
            Assert.Equal("", client.NewoverTender_zige(session, "ZB2026002", User, "01", "2099-07-15 09:30:00", ref receipt));
            client.NewgetTenderInfo("ZB2026002", User, "01", 1, ref bup, ref tup, ref m, ref m2, ref held);
            Assert.Equal(receipt, held);
            Assert.Equal("技术文件.zip", ecpApi.TenderReceipt_get(session, receipt).technology_file);
            // A second submit of an already submitted bid returns a non-empty message.
            Assert.NotEqual("", client.NewoverTender_zige(session, "ZB2026002", User, "01", "2099-07-15 09:30:00", ref receipt));

            // 撤回 withdraws the submit on the platform too, so the bid can be made again
            string msg = "", again = "";
            // On failure, msg becomes the assertion's message.
            Assert.True(client.NewunLockCheck_zgys(session, "ZB2026002", User, "01", 1, ref msg), msg);
            Send(local, data, client.NewftpConn(id, "t").ftppath, false);
            Assert.Equal("", client.NewftpUpOverFile("ZB2026002", User, "01", 1, "t", "技术文件.zip", local, sign, "key-t", "", "", data.Length, session, "", Config.SZCA_SM4, 4));
            // After the withdrawal, uploading and submitting again yields a new receipt that the
            // platform also finds.
            Assert.Equal("", client.NewoverTender_zige(session, "ZB2026002", User, "01", "2099-07-15 09:30:00", ref again));
            Assert.NotEqual(receipt, again);
            Assert.Equal("技术文件.zip", ecpApi.TenderReceipt_get(session, again).technology_file);
        }

        [Fact]
        public void FileWhoseSignatureDoesNotMatchIsRefused()
        {
            int id = Init("ZB2026003", 2);
            var (local, data, _) = Sealed(id, "t");
            Send(local, data, client.NewftpConn(id, "t").ftppath, false);
            // A valid signature over a different value, so it does not match the file's digest.
            string other = key.SignP7(SzcaTools.convertToBase64("00FF"), false);
            string refusal = client.NewftpUpOverFile("ZB2026003", User, "01", 2, "t", "技术文件.zip", local, other, "key-t", "", "", data.Length, "s", "", Config.SZCA_SM4, 4);
            Assert.NotEqual("", refusal);

            string bup = "", tup = "", m = "", m2 = "", receipt = "";
            // NewgetTenderInfo returns the same refusal text, and t's state becomes "-1".
            Assert.Equal(refusal, client.NewgetTenderInfo("ZB2026003", User, "01", 2, ref bup, ref tup, ref m, ref m2, ref receipt));
            Assert.Equal("-1", tup);
        }

        [Fact]
        public void SignedDigestComesBackOutOfTheP7()
        {
            using (var safe = new SZCASafeServiceClient())
            {
                string hash = SzcaTools.getHashStr(new PKCrypto(), "投标文件");
                // The service returns the hash that was base64-encoded into the signed content;
                // input that is not signed data gives an empty string.
                Assert.Equal(hash, safe.getHashFileByP7SignedData(4, key.SignP7(SzcaTools.convertToBase64(hash), false)));
                Assert.Equal("", safe.getHashFileByP7SignedData(4, "bm90IGEgcDc="));
            }
        }

        [Fact]
        public void UKeyCertificateIsValidAndAForeignOneIsNot()
        {
            using (var safe = new SZCASafeServiceClient())
            {
                // The UKey's own certificate gives code 0; the foreign one returns its failure
                // text with code 10133.
                safe.validateCertificate(out int code, 4, key.GetCurrentCertificateData(true));
                Assert.Equal(0, code);
                Assert.Equal("校验颁发机构失败", safe.validateCertificate(out code, 4, File.ReadAllText(Servers.InBase("data/foreign.cer"))));
                Assert.Equal(10133, code);
            }
        }

        [Fact]
        public void LoginGoesToThePlatformNewgetEcpUrlHandsOut()
        {
            Assert.NotNull(Servers.Platform);
            // Clearing the config first means the login below can only succeed with the values
            // NewgetEcpUrl hands out.
            Config.Ecp_apiUrl = Config.app_id = Config.aes_key = Config.aes_iv = "";
            Config.Ecp_apiUrl = client.NewgetEcpUrl(out string appId, out string aesKey, out string aesIv);
            Config.app_id = appId;
            Config.aes_key = aesKey;
            Config.aes_iv = aesIv;
            Assert.Equal("GYS000001", ecpApi.userlogin_get("", "", "gys001", "Gys001@2026").orgcode);
        }
    }
}
