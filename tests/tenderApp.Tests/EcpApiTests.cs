using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using Common.EcpApi;
using Org.BouncyCastle.Cms;
using Org.BouncyCastle.Tsp;
using szca_crypto_comLib;
using Xunit;

namespace tenderApp.Tests
{
    /// <summary>Every ecpApi job against the platform stand-in.</summary>
    public class EcpApiTests
    {
        public EcpApiTests()
        {
            Assert.NotNull(Servers.Platform);
        }

        /// <summary>A password login of the first account, as plogin makes it; its session becomes the global one.</summary>
        private static UserModel Login() => ecpApi.userlogin_get("", "", "gys001", "Gys001@2026");

        /// <summary>
        /// Builds count rows with ids 1 to count whose values the checker accepts; tests then spoil
        /// a single field to provoke one message.
        /// </summary>
        private static List<checkPriceData_Request> PriceRows(int count) => Enumerable.Range(1, count).Select(i => new checkPriceData_Request
        {
            id = i.ToString(), sl = "10.125", dj = "3999.00", slv = "13", zj = "40489.88", bz = "RMB", zzs = "是",
            crjhrq = "合同签订后30天内", jspl = "无偏离", swpl = "无偏离", beizhu = ""
        }).ToList();

        [Fact]
        public void CertificateAndPasswordLogin()
        {
            var x509 = new X509Reader();
            // The first UKey's certificate supplies the login identity through two extensions read
            // by OID and decoded from Base64.
            x509.Decode(new UKeyEngines().GetUKey(1).GetCurrentCertificateData(true));
            string spn = Common.EcpApi.SZCASMCrypt.SzcaTools.getStringFromBase64(x509.GetExtion("1.2.86.11.7.7550307"));
            string code = Common.EcpApi.SZCASMCrypt.SzcaTools.getStringFromBase64(x509.GetExtion("1.2.86.11.7.7550243.1"));
            // A certificate login passes empty user name and password.
            var byKey = ecpApi.userlogin_get(spn, code, "", "");
            Assert.Equal("GYS000001", byKey.orgcode);
            Assert.Contains(byKey.orgName, x509.GetSubject(1));
            // The login replaces the global session with its own.
            Assert.Equal(byKey.session, app_UserLogin.session);

            var byPassword = ecpApi.userlogin_get("", "", "gys002", "Gys002@2026");
            Assert.Equal("广州市样例建设工程有限公司", byPassword.orgName);
            Assert.Equal("0", byPassword.usr_status);
            // Each login gets a session of its own.
            Assert.NotEqual(byKey.session, byPassword.session);

            Assert.Null(ecpApi.userlogin_get("", "", "gys002", "wrong"));
            // A failed login returns null and leaves its message for Error_show.
            Assert.Equal("用户名或密码错误", ecpApi.Error_show());

            int total = 0;
            // An unknown session surfaces as a WebException carrying HTTP 401, not as a null
            // result.
            var lost = Assert.Throws<WebException>(() => ecpApi.TenderList_get("no-such-session", "", 1, 15, ref total));
            Assert.Equal(HttpStatusCode.Unauthorized, ((HttpWebResponse)lost.Response).StatusCode);
        }

        [Fact]
        public void TenderListSearchesAndPages()
        {
            Login();
            int total = 0;
            // Page 1 of size 2 gets 2 rows, while total reports all 3 matches, not the page's
            // count.
            var first = ecpApi.TenderList_get("", "", 1, 2, ref total);
            Assert.Equal(3, total);
            Assert.Equal(2, first.Count);
            // Page 2 holds the single remaining row.
            Assert.Equal("ZB2026003", ecpApi.TenderList_get("", "", 2, 2, ref total).Single().tender_no);

            var found = ecpApi.TenderList_get("", "道路 & '养护", 1, 15, ref total);
            Assert.Empty(found);
            Assert.Equal(0, total);
            Assert.Equal("1", ecpApi.TenderList_get("", "资格预审", 1, 15, ref total).Single().tender_status);

            var history = ecpApi.TenderHistoryList_get("", "", 1, 15, ref total);
            Assert.Equal(2, total);
            Assert.Equal(new[] { "ZB2020015", "ZB2021008" }, history.Select(h => h.tender_no));
        }

        [Fact]
        public void CurrencyList()
        {
            Login();
            Assert.Equal(new[] { "RMB", "USD", "HKD" }, ecpApi.currency_get(app_UserLogin.session).Select(c => c.code));
        }

        [Fact]
        public void ResetDoneAndReceipts()
        {
            Login();
            // Uploads the type 2, 3 and 4 files, each 1048576 × type bytes; type 2 gives 2097152.
            foreach (int type in new[] { 2, 3, 4 })
                Assert.True(ecpApi.attachment_get("", "ZB2026001", type, "enc", type + ".enc", "文件" + type + ".pdf", 1048576 * type, "/upload/ZB2026001/1001/", "01", "new"));
            // Resetting type 4 clears that upload, which is why completing the bid below fails.
            Assert.True(ecpApi.ReSetFile_get("", "ZB2026001", 4, "01", "new"));
            Assert.False(ecpApi.ReSetFile_get("", "ZB2026001", 1, "01", "new"));
            string receipt_no = "";
            // Completion is refused while a file is missing, with the message in Error_show.
            Assert.False(ecpApi.TenderDone_get("", "ZB2026001", "", "", "", "01", "new", ref receipt_no));
            Assert.Equal("投标文件未上传完整，不能完成投标", ecpApi.Error_show());

            // Uploading type 4 again completes the set, so the bid can be finished and a receipt
            // number filled in.
            Assert.True(ecpApi.attachment_get("", "ZB2026001", 4, "enc", "4.enc", "报价.xls", 2048, "/upload/ZB2026001/1001/", "01", "new"));
            Assert.True(ecpApi.TenderDone_get("", "ZB2026001", "", "", "", "01", "new", ref receipt_no));
            Assert.StartsWith("HZ", receipt_no);

            var receipt = ecpApi.TenderReceipt_get("", receipt_no);
            Assert.Equal("办公设备采购项目", receipt.tender_name);
            Assert.Equal("报价.xls", receipt.price_file);
            // 2097152 is the size of the type 2 upload, so type 2 is the technical file.
            Assert.Equal("2097152", receipt.technology_file_size);
            Assert.Equal("01", receipt.status);
            Assert.Contains(ecpApi.TenderReceiptList_get("", "ZB2026001", 20), r => r.receipt_no == receipt_no);
            // Once the bid is done, resetting a file is refused.
            Assert.False(ecpApi.ReSetFile_get("", "ZB2026001", 2, "01", "new"));
        }

        [Fact]
        public void AbandonMarksTheBid()
        {
            Login();
            // Abandoning sets the bid's status to "3".
            Assert.True(ecpApi.TenderAbandon_get("", "ZB2026003", "02", ""));
            int total = 0;
            Assert.Equal("3", ecpApi.TenderList_get("", "ZB2026003", 1, 15, ref total).Single().status);
            // A tender past its deadline can't be abandoned.
            Assert.False(ecpApi.TenderAbandon_get("", "ZB2020015", "01", "new"));
            Assert.Equal("投标已截止", ecpApi.Error_show());
        }

        [Fact]
        public void TimeStampTokenCoversTheFileHash()
        {
            Login();
            string path = Path.GetTempFileName();
            File.WriteAllText(path, "技术标正文");
            // SJC hashes the file and returns a Base64 timestamp token together with its time as
            // text.
            var token = ecpApi.SJC(path);
            var tsa = new TimeStampToken(new CmsSignedData(Convert.FromBase64String(token.filetsa)));
            // The token's imprint is the SHA-1 of the file's bytes.
            Assert.Equal(SHA1.Create().ComputeHash(File.ReadAllBytes(path)), tsa.TimeStampInfo.GetMessageImprintDigest());
            // cst is the token's generation time in local time, allowed 1 second apart.
            Assert.Equal(DateTime.Parse(token.cst), tsa.TimeStampInfo.GenTime.ToLocalTime(), TimeSpan.FromSeconds(1));
            File.Delete(path);
            // A missing file gives a null token rather than an exception.
            Assert.Null(ecpApi.SJC(path).filetsa);
        }

        [Fact]
        public void DecryptionHistorySearches()
        {
            Login();
            int total = 0;
            var rows = ecpApi.TenderDecriptHistoryList_get("", "食堂", 1, 15, ref total);
            Assert.Equal(1, total);
            Assert.Equal("ZB2021008", rows.Single().tender_no);
            // File flags in these rows are the strings "true" and "false".
            Assert.Equal("true", rows.Single().price_file);
            Assert.Equal(2, ecpApi.TenderDecriptHistoryList_get("", "", 1, 15, ref total).Count);
        }

        [Fact]
        public void AttachmentShowsInTheListAndFilePathIsTheBidFolder()
        {
            Login();
            // Uploads only the type 2 file for ZB2026003.
            Assert.True(ecpApi.attachment_get("", "ZB2026003", 2, "enc", "t.enc", "资格审查文件.pdf", 1234, "/upload/ZB2026003/1001/", "02", ""));
            int total = 0;
            var row = ecpApi.TenderList_get("", "ZB2026003", 1, 15, ref total).Single();
            Assert.Equal("true", row.technology_file);
            // Type 2 sets technology_file and leaves business_file "false".
            Assert.Equal("false", row.business_file);
            // The file path returned is the folder given with the upload.
            Assert.Equal("/upload/ZB2026003/1001/", ecpApi.ConfigFilepath_get("1001", "ZB2026003"));
        }

        [Fact]
        public void PriceDataIsCheckedRowByRow()
        {
            Login();
            // An empty string means every row passed.
            Assert.Equal("", ecpApi.checkPriceData(PriceRows(3), 3, 13, "ZB2026001"));
            var rows = PriceRows(3);
            rows[1].sl = "1.2345";
            // Four decimals break the three-decimal limit, and rows are named from 1, so index 1
            // is "第2行".
            Assert.Equal("第2行数量必须是0-1000000000000之间的数字，最多保留3位小数", ecpApi.checkPriceData(rows, 3, 13, "ZB2026001"));
            rows = PriceRows(3);
            rows[2].zzs = "不开";
            Assert.StartsWith("第3行是否开具增值税专用发票", ecpApi.checkPriceData(rows, 3, 13, "ZB2026001"));
            rows[2].zzs = "NO";
            // "NO" is accepted where "不开" is not.
            Assert.Equal("", ecpApi.checkPriceData(rows, 3, 13, "ZB2026001"));
            // The expected row count comes from the tender's list of 3 rows, not from the count
            // argument of 2.
            Assert.Equal("报价行数与招标清单的3行不一致", ecpApi.checkPriceData(PriceRows(2), 2, 13, "ZB2026001"));

            // An unknown tender gives a reply starting "err:", with the details in Error_show.
            Assert.StartsWith("err:", ecpApi.checkPriceData(PriceRows(1), 1, 13, "NOSUCH"));
            Assert.Equal("项目不存在：NOSUCH", ecpApi.Error_show());
        }

        [Fact]
        public void SingleDecryptAndUpdateStatus()
        {
            Login();
            Assert.True(ecpApi.singleDecript_get("1001", "ZB2021008", "/dec/t.pdf", "true", "md5", "t", "01", "new"));
            int total = 0;
            var row = ecpApi.TenderDecriptHistoryList_get("", "ZB2021008", 1, 15, ref total).Single();
            Assert.Equal("true", row.technology_file_decrypt);
            // Decrypting the technical file marks it and sets the row's status to "4".
            Assert.Equal("4", row.status);
            Assert.True(ecpApi.updatestatus("1001", "ZB2021008", "01", "new", "tech", "group1/M00/00/00/t.enc"));
            // The same call fails for a tender that isn't in its decryption stage.
            Assert.False(ecpApi.singleDecript_get("1001", "ZB2026001", "/dec/t.pdf", "true", "md5", "t", "01", "new"));
        }

        [Fact]
        public void PreQualificationDoneDecryptAndAbandon()
        {
            var user = Login();
            string receipt_no = "";
            // Submits the qualification and business files in one call and fills receipt_no.
            Assert.True(ecpApi.zgshtj("", user.supplier_id, "ZB2026002", "01", "/upload/t.enc", "100", "enc", "t.enc", "资格文件.pdf",
                "/upload/b.enc", "200", "enc", "b.enc", "商务文件.pdf", ref receipt_no));
            // The qualification file is recorded in the receipt's technology_file.
            Assert.Equal("资格文件.pdf", ecpApi.TenderReceipt_get("", receipt_no).technology_file);

            Assert.True(ecpApi.ysjm(user.supplier_id, "ZB2020015", "01", "/t.pdf", "true", "md5", "/b.pdf", "md5", "true"));
            Assert.True(ecpApi.zgys_get(user.supplier_id, "ZB2020015", "/b.pdf", "true", "md5", "b", "01", "new"));
            Assert.True(ecpApi.updatestatus_ys(user.supplier_id, "ZB2020015", "01", "new", "busi", "group1/M00/00/00/b.enc"));
            // Abandoning the prequalification marks the bid "3" just as the ordinary abandon does.
            Assert.True(ecpApi.TenderAbandon_zgys_get("", "ZB2026002", "01", "new"));
            int total = 0;
            Assert.Equal("3", ecpApi.TenderList_get("", "ZB2026002", 1, 15, ref total).Single().status);
        }

        [Fact]
        public void PlainObjectRepliesAreReadUnderTheirOwnMethod()
        {
            Assert.NotNull(Servers.PlainPlatform);
            try
            {
                var user = Login();
                string receipt_no = "";
                Assert.True(ecpApi.zgshtj("", user.supplier_id, "ZB2026002", "01", "/upload/t.enc", "100", "enc", "t.enc", "资格文件.pdf",
                    "/upload/b.enc", "200", "enc", "b.enc", "商务文件.pdf", ref receipt_no));
                Assert.StartsWith("HZ", receipt_no);
                Assert.True(ecpApi.ysjm(user.supplier_id, "ZB2020015", "01", "/t.pdf", "true", "md5", "/b.pdf", "md5", "true"));
                Assert.True(ecpApi.zgys_get(user.supplier_id, "ZB2020015", "/b.pdf", "true", "md5", "b", "01", "new"));
                Assert.True(ecpApi.updatestatus(user.supplier_id, "ZB2020015", "01", "new", "tech", "group1/M00/00/00/t.enc"));
                Assert.True(ecpApi.updatestatus_ys(user.supplier_id, "ZB2020015", "01", "new", "busi", "group1/M00/00/00/b.enc"));
                Assert.Equal("", ecpApi.checkPriceData(PriceRows(3), 3, 13, "ZB2026001"));
            }
            finally
            {
                Assert.NotNull(Servers.Platform);
            }
        }
    }
}
