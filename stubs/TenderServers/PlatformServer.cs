// Part of stubs/TenderServers: stand-in for the tendering platform's API (ecp.api.* over HTTP GET),
// which is not part of this program. It answers from the accounts, tenders and decryption records of
// platform.json and the bids, receipts and sessions it keeps in memory.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Common.EcpApi.SMCrypt;
using Newtonsoft.Json.Linq;
using NPOI.HSSF.UserModel;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Cms;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.Tsp;
using Org.BouncyCastle.X509;

namespace TenderServers
{
    /// <summary>
    /// Every request is signed (Data.MakeSign: sorted decoded parameters, "&amp;key=" and the key,
    /// MD5). Replies are JSON under "&lt;method with dots as _&gt;_response" (or the key the client
    /// reads for that method), SM4-CBC encrypted with the configured key and IV, or plain; errors
    /// come as {"error_response":{code,msg,sub_code,sub_msg}}; an unknown or expired session as HTTP 401.
    /// </summary>
    public class PlatformServer : HttpStandIn
    {
        /// <summary>价格清单各列（与 ExcelDateEdit 的列名相同）</summary>
        public static readonly string[] PriceColumns =
        {
            "报价行号", "物料名称", "单位", "数量（必填项：0-1000000000000之间，保留3位小数）",
            "单价（含税）（必填项：0-10000000000000之间，保留2位小数）", "税率（必填项：0-100之间，保留2位小数）",
            "总价（含税）（必填项：0-1000000000000000之间，保留2位小数）", "币种（必填项：eg：RMB）",
            "是否开具增值税专用发票（必填项：只能填“是”或“否”）", "承诺交货日期（必填项：文本，不能超过100个字）",
            "技术偏离（必填项：文本，不能超过100个字）", "商务偏离（必填项：文本，不能超过100个字）", "备注（非必填项：文本，不能超过100个字）"
        };

        private readonly string _key;
        private readonly string _iv;
        private readonly bool _encrypt;
        private readonly JObject _data;
        private readonly X509Certificate _tsaCert;
        private readonly Org.BouncyCastle.Crypto.AsymmetricKeyParameter _tsaKey;
        private readonly Dictionary<string, JObject> _sessions = new Dictionary<string, JObject>();
        private readonly Dictionary<string, JObject> _bids = new Dictionary<string, JObject>();
        private readonly List<JObject> _receipts = new List<JObject>();
        private readonly object _lock = new object();
        private string _fastdfsSwitch = "";

        public PlatformServer(int port, string context, string key, string iv, bool encrypt, string dataFile, string certDir) : base(port, context)
        {
            _key = key;
            _iv = iv;
            _encrypt = encrypt;
            _data = JObject.Parse(File.ReadAllText(dataFile));
            // A tender time "+N" is N minutes after the stand-in's start.
            foreach (var time in _data["tenders"].SelectMany(t => new[] { t["stop_time"], t["open_time"] }).OfType<JValue>().Where(v => ((string)v).StartsWith("+")))
                time.Value = DateTime.Now.AddMinutes(double.Parse(((string)time).Substring(1), CultureInfo.InvariantCulture)).ToString("yyyy-MM-dd HH:mm:ss");
            _tsaCert = new X509CertificateParser().ReadCertificate(Convert.FromBase64String(File.ReadAllText(Path.Combine(certDir, "tsa.cer"))));
            _tsaKey = PrivateKeyFactory.CreateKey(Convert.FromBase64String(File.ReadAllText(Path.Combine(certDir, "tsa.key"))));
        }

        private class Fault : Exception
        {
            public readonly string Code;
            public Fault(string code, string msg) : base(msg) { Code = code; }
        }

        protected override byte[] Answer(string path, NameValueCollection f)
        {
            string method = f["method"] ?? "";
            try
            {
                lock (_lock)
                {
                    if (method == "ecp.api.tender.itemprice")
                        return ItemPrice(f);
                    CheckSign(f);
                    string key = method.Replace('.', '_') + "_response";
                    string plainKey = key;
                    JObject body;
                    switch (method)
                    {
                        case "ecp.api.user.login": body = Login(f, false); break;
                        case "ecp.api.user.clearlogin": body = Login(f, true); key = plainKey = "ecp_api_user_login_response"; break;
                        case "ecp.api.tender.list": body = Tenders(f, false); break;
                        case "ecp.api.tender.historylist": body = Tenders(f, true); break;
                        case "ecp.api.config.currency": Session(f); body = new JObject { ["currency"] = _data["currency"] }; break;
                        case "ecp.api.tender.attachment": body = Attachment(f); break;
                        case "ecp.api.tender.reset": body = Reset(f); break;
                        case "ecp.api.tender.done": body = Done(f, Session(f)); break;
                        case "ecp.api.tender.abandon": body = Abandon(f); break;
                        case "ecp.api.tendernew.abandon": body = Abandon(f); key = plainKey = "ecp_api_tender_abandon_response"; break;
                        case "ecp.api.tender.receipt": body = Receipt(f); break;
                        case "ecp.api.tender.receiptlist": body = ReceiptList(f); break;
                        case "ecp.api.tender.timestamptoken": Session(f); body = TimeStamp(f["filehash"]); break;
                        case "ecp.api.tender.decriptlist": body = Decripts(f, false); break;
                        case "ecp.api.tender.decripthistory": body = Decripts(f, true); break;
                        case "ecp.api.config.filepath": body = FilePath(f); break;
                        case "ecp.api.config.updateConfig":
                            _fastdfsSwitch = f["fastdfs_switch"];
                            body = Success(true);
                            plainKey = key + "_debug";
                            break;
                        case "ecp.api.tender.checkPriceData": body = CheckPriceData(f); break;
                        case "ecp.api.tender.singledecript": body = SingleDecript(Supplier(Decrypt(f["supplier_id"])), f["tender_no"], f["section_code"], f["file_type"], f["file_success"]); break;
                        case "ecp.api.tendernew.singledecript":
                            body = SingleDecript(Supplier(Decrypt(f["supplier_id"])), f["tender_no"], f["section_code"], f["file_type"], f["file_success"]);
                            break;
                        case "ecp.api.tendernew.decript":
                            SingleDecript(Supplier(f["supplier_id"]), f["tender_no"], f["section_code"], "tech", f["tech_file_success"]);
                            body = SingleDecript(Supplier(f["supplier_id"]), f["tender_no"], f["section_code"], "busi", f["busi_file_success"]);
                            break;
                        case "ecp.api.tender.updatestatus":
                        case "ecp.api.tendernew.updatestatus":
                            body = UpdateStatus(f);
                            break;
                        case "ecp.api.tendernew.done":
                            var account = Session(f);
                            if (account.Value<string>("supplier_id") != f["supplier_id"]) throw new Fault("43", "供应商与登录用户不一致");
                            body = Done(f, account);
                            if (_encrypt) body["success"] = true;
                            break;
                        default: throw new Fault("22", "不支持的接口：" + method);
                    }
                    string text = body.ToString(Newtonsoft.Json.Formatting.None);
                    var reply = _encrypt ? new JObject { [key] = Encrypt(text) } : new JObject { [plainKey] = body };
                    return Json(reply.ToString(Newtonsoft.Json.Formatting.None));
                }
            }
            catch (Fault ex)
            {
                if (ex.Code == "27") throw new UnauthorizedAccessException(ex.Message);
                return Json(new JObject { ["error_response"] = new JObject { ["code"] = ex.Code, ["msg"] = ex.Message, ["sub_code"] = method, ["sub_msg"] = ex.Message } }.ToString(Newtonsoft.Json.Formatting.None));
            }
        }

        private string Encrypt(string text) => Convert.ToBase64String(SM4.EncryptCBC(Encoding.UTF8.GetBytes(_key), Encoding.UTF8.GetBytes(_iv), Encoding.UTF8.GetBytes(text)));

        private string Decrypt(string cipher)
        {
            try { return Encoding.UTF8.GetString(SM4.DecryptCBC(Encoding.UTF8.GetBytes(_key), Encoding.UTF8.GetBytes(_iv), Convert.FromBase64String(cipher ?? ""))); }
            catch (Exception) { throw new Fault("25", "参数解密失败"); }
        }

        private void CheckSign(NameValueCollection f)
        {
            string text = string.Join("&", f.AllKeys.Where(k => k != null && k != "sign").OrderBy(k => k, StringComparer.Ordinal).Select(k => k + "=" + f[k])) + "&key=" + _key;
            using (var md5 = MD5.Create())
                if (BitConverter.ToString(md5.ComputeHash(Encoding.UTF8.GetBytes(text))).Replace("-", "") != f["sign"])
                    throw new Fault("21", "签名错误");
        }

        private static JObject Success(bool ok) => new JObject { ["success"] = ok ? "true" : "false" };

        private JObject Session(NameValueCollection f)
        {
            if (f["session"] != null && _sessions.TryGetValue(f["session"], out var account)) return account;
            throw new Fault("27", "会话已失效，请重新登录");
        }

        private JObject Supplier(string supplierId)
        {
            return _data["accounts"].Cast<JObject>().FirstOrDefault(a => a.Value<string>("supplier_id") == supplierId)
                   ?? throw new Fault("40", "供应商不存在");
        }

        private JObject Tender(string tenderNo)
        {
            return _data["tenders"].Cast<JObject>().FirstOrDefault(t => t.Value<string>("tender_no") == tenderNo)
                   ?? throw new Fault("41", "项目不存在：" + tenderNo);
        }

        private static DateTime Time(JToken t, string name) => DateTime.ParseExact(t.Value<string>(name), "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);

        private static string Now() => DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

        /// <summary>One page (1-based) of rows matching q in number or name, with the total.</summary>
        private static JObject Page(IEnumerable<JObject> rows, NameValueCollection f, bool withTotal)
        {
            string q = f["q"] ?? "";
            var found = rows.Where(r => r.Value<string>("tender_no").Contains(q) || r.Value<string>("tender_name").Contains(q)).ToList();
            int page = Math.Max(1, int.Parse(f["page"] ?? "1")), size = int.Parse(f["rows"] ?? "15");
            var body = new JObject { ["tenderList"] = new JArray(found.Skip((page - 1) * size).Take(size)) };
            if (withTotal) body["total_results"] = found.Count.ToString();
            return body;
        }

        private JObject Login(NameValueCollection f, bool clear)
        {
            string orgcode = Decrypt(f["orgcode"]), cercode = Decrypt(f["cercode"]), username = Decrypt(f["username"]), pw = Decrypt(f["pw"]);
            var accounts = _data["accounts"].Cast<JObject>();
            var account = orgcode != ""
                ? accounts.FirstOrDefault(a => a.Value<string>("orgcode") == orgcode && a.Value<string>("cercode") == cercode)
                : accounts.FirstOrDefault(a => a.Value<string>("username") == username && a.Value<string>("pw") == pw);
            if (account == null)
                throw orgcode != "" ? new Fault("30", "该证书未绑定供应商，请先在平台注册") : new Fault("31", "用户名或密码错误");
            if (clear)
                foreach (var old in _sessions.Where(s => s.Value == account).Select(s => s.Key).ToList())
                    _sessions.Remove(old);
            string session = Guid.NewGuid().ToString("N");
            _sessions[session] = account;
            var user = new JObject();
            foreach (var name in new[] { "supplier_id", "supplier_name", "usr_id", "usr_status", "orgcode", "cercode" })
                user[name] = account[name];
            return new JObject
            {
                ["session"] = session,
                ["orgInfo"] = new JObject { ["memberSimpleName"] = account["memberSimpleName"], ["orgName"] = account["orgName"] },
                ["userInfo"] = user
            };
        }

        /// <summary>
        /// The supplier's bid on a tender section: status "0" none, "1" submitted, "3" abandoned; files by
        /// biz_file_type. The tender lists show each file as "true" (uploaded) or "false".
        /// </summary>
        private JObject Bid(JObject account, string tenderNo, string section)
        {
            string id = account.Value<string>("supplier_id") + "|" + tenderNo + "|" + section;
            if (!_bids.TryGetValue(id, out var bid))
                _bids[id] = bid = new JObject { ["status"] = "0", ["files"] = new JObject() };
            return bid;
        }

        /// <summary>A bid may change only before the tender stops.</summary>
        private JObject OpenBid(NameValueCollection f, JObject account)
        {
            var tender = Tender(f["tender_no"]);
            if (Time(tender, "stop_time") <= DateTime.Now) throw new Fault("42", "投标已截止");
            return Bid(account, f["tender_no"], f["section_code"]);
        }

        private JObject Tenders(NameValueCollection f, bool history)
        {
            var account = Session(f);
            var rows = _data["tenders"].Cast<JObject>().Where(t => (Time(t, "stop_time") <= DateTime.Now) == history).Select(t =>
            {
                var row = new JObject(t);
                row.Remove("items");
                var bid = Bid(account, t.Value<string>("tender_no"), t.Value<string>("section_code"));
                row["status"] = bid["status"];
                foreach (var file in new[] { "2:technology_file", "3:business_file", "4:price_file" })
                    row[file.Substring(2)] = bid["files"][file.Substring(0, 1)] != null ? "true" : "false";
                row["tender_noAll"] = t["tender_no"];
                row["tender_nameAll"] = t["tender_name"];
                row["buyers_nameAll"] = t["buyers_name"];
                return row;
            });
            return Page(rows, f, true);
        }

        /// <summary>biz_file_type: 2 技术标, 3 商务标, 4 价格标.</summary>
        private JObject Attachment(NameValueCollection f)
        {
            var bid = OpenBid(f, Session(f));
            if (bid.Value<string>("status") == "1") throw new Fault("44", "已完成投标，不能再上传文件");
            bid["files"][f["biz_file_type"]] = new JObject
            {
                ["att_file_type"] = f["att_file_type"], ["att_file_name"] = f["att_file_name"], ["att_view_name"] = Decrypt(f["att_view_name"]),
                ["att_file_size"] = f["att_file_size"], ["att_file_path"] = f["att_file_path"], ["time"] = Now()
            };
            return Success(true);
        }

        private JObject Reset(NameValueCollection f)
        {
            var bid = OpenBid(f, Session(f));
            if (!new[] { "2", "3", "4" }.Contains(f["biz_file_type"])) throw new Fault("24", "文件类型不正确：" + f["biz_file_type"]);
            if (bid.Value<string>("status") == "1") throw new Fault("44", "已完成投标，不能重置文件");
            ((JObject)bid["files"]).Remove(f["biz_file_type"]);
            return Success(true);
        }

        private JObject Done(NameValueCollection f, JObject account)
        {
            var tender = Tender(f["tender_no"]);
            var bid = OpenBid(f, account);
            if (f["method"] == "ecp.api.tender.done")
            {
                foreach (var need in new[] { "2:technology_file_required", "3:business_file_required", "4:price_file_required" })
                    if (tender.Value<string>(need.Substring(2)) == "true" && bid["files"][need.Substring(0, 1)] == null)
                        throw new Fault("45", "投标文件未上传完整，不能完成投标");
            }
            else
            {
                bid["files"]["2"] = new JObject { ["att_view_name"] = f["tech_file_view"], ["att_file_size"] = f["tech_file_size"], ["att_file_path"] = f["tech_file_path"], ["time"] = Now() };
                bid["files"]["3"] = new JObject { ["att_view_name"] = f["busi_file_view"], ["att_file_size"] = f["busi_file_size"], ["att_file_path"] = f["busi_file_path"], ["time"] = Now() };
            }
            bid["status"] = "1";
            string receiptNo = "HZ" + DateTime.Now.ToString("yyyyMMddHHmmss") + (_receipts.Count + 1).ToString("D4");
            var receipt = new JObject
            {
                ["receipt_no"] = receiptNo, ["tender_no"] = tender["tender_no"], ["tender_name"] = tender["tender_name"],
                ["suplier_name"] = account["supplier_name"], ["status"] = "01", ["create_time"] = Now(), ["agent_name"] = tender["agent_name"]
            };
            foreach (var file in new[] { "2:technology_file", "3:business_file", "4:price_file" })
            {
                var held = bid["files"][file.Substring(0, 1)];
                string name = file.Substring(2);
                receipt[name] = held?["att_view_name"] ?? "";
                receipt[name + "_size"] = held?["att_file_size"] ?? "";
                receipt[name + "_time"] = held?["time"] ?? "";
            }
            receipt["supplier_id"] = account["supplier_id"];
            _receipts.Add(receipt);
            // The submitted bid waits in the decryption lists once the tender stops.
            FindDecript(account, f["tender_no"], f["section_code"])?.Remove();
            var record = new JObject { ["supplier_id"] = account["supplier_id"], ["tender_no"] = f["tender_no"], ["section_code"] = f["section_code"] };
            foreach (var file in new[] { "2:technology", "3:business", "4:price" })
            {
                record[file.Substring(2) + "_file"] = bid["files"][file.Substring(0, 1)] != null ? "true" : "false";
                record[file.Substring(2) + "_file_decrypt"] = "false";
            }
            ((JArray)_data["decrypts"]).Add(record);
            return new JObject { ["success"] = "true", ["receipt_no"] = receiptNo };
        }

        private JObject Abandon(NameValueCollection f)
        {
            var account = Session(f);
            var bid = OpenBid(f, account);
            bid["status"] = "3";
            FindDecript(account, f["tender_no"], f["section_code"])?.Remove();
            return Success(true);
        }

        private IEnumerable<JObject> Receipts(JObject account)
        {
            return _receipts.Where(r => r.Value<string>("supplier_id") == account.Value<string>("supplier_id"));
        }

        private JObject Receipt(NameValueCollection f)
        {
            var receipt = Receipts(Session(f)).FirstOrDefault(r => r.Value<string>("receipt_no") == f["receipt_no"])
                          ?? throw new Fault("46", "回执不存在：" + f["receipt_no"]);
            return new JObject(receipt);
        }

        private JObject ReceiptList(NameValueCollection f)
        {
            var list = Receipts(Session(f)).Where(r => r.Value<string>("tender_no") == f["tender_no"]).Reverse().Take(int.Parse(f["rows"] ?? "20"));
            return new JObject { ["receiptList"] = new JArray(list) };
        }

        /// <summary>
        /// An RFC 3161 timestamp token (Base64) over the SHA1 file hash, signed by the stand-in's TSA
        /// certificate (certs/tsa), with the time as the platform's (cst: the machine's local time, as the stand-ins' other times) and UTC.
        /// </summary>
        private JObject TimeStamp(string fileHash)
        {
            byte[] hash;
            try { hash = Org.BouncyCastle.Utilities.Encoders.Hex.Decode(fileHash); }
            catch (Exception) { throw new Fault("23", "文件摘要格式错误"); }
            if (hash.Length != 20) throw new Fault("23", "文件摘要格式错误");
            var signer = new SignerInfoGeneratorBuilder().Build(new Asn1SignatureFactory("SM3WITHSM2", _tsaKey), _tsaCert);
            var gen = new TimeStampTokenGenerator(signer, Asn1DigestFactory.Get(Org.BouncyCastle.Asn1.Oiw.OiwObjectIdentifiers.IdSha1), new DerObjectIdentifier("1.2.156.1"), true);
            DateTime utc = DateTime.UtcNow;
            var request = new TimeStampRequestGenerator().Generate(TspAlgorithms.Sha1, hash);
            var token = gen.Generate(request, BigInteger.ValueOf(utc.Ticks), utc);
            return new JObject
            {
                ["cst"] = utc.ToLocalTime().ToString("yyyy-MM-dd HH:mm:ss"),
                ["utc"] = utc.ToString("yyyy-MM-ddTHH:mm:ssZ"),
                ["filetsa"] = Convert.ToBase64String(token.GetEncoded())
            };
        }

        private JObject FindDecript(JObject account, string tenderNo, string section)
        {
            return _data["decrypts"].Cast<JObject>().FirstOrDefault(d => d.Value<string>("supplier_id") == account.Value<string>("supplier_id")
                       && d.Value<string>("tender_no") == tenderNo && d.Value<string>("section_code") == section);
        }

        private JObject DecriptRecord(JObject account, string tenderNo, string section)
        {
            return FindDecript(account, tenderNo, section) ?? throw new Fault("47", "没有该项目的解密记录：" + tenderNo);
        }

        /// <summary>解密状态：4 等待解密，5 解密成功，6 解密失败。</summary>
        private static string DecriptStatus(JObject record)
        {
            var states = new[] { "price", "technology", "business" }.Where(n => record.Value<string>(n + "_file") == "true")
                .Select(n => record.Value<string>(n + "_file_decrypt")).ToList();
            return states.All(s => s == "true") ? "5" : states.Contains("error") ? "6" : "4";
        }

        private JObject Decripts(NameValueCollection f, bool history)
        {
            var account = Session(f);
            var rows = _data["decrypts"].Cast<JObject>().Where(d => d.Value<string>("supplier_id") == account.Value<string>("supplier_id")
                && Time(Tender(d.Value<string>("tender_no")), "stop_time") <= DateTime.Now).Select(d =>
            {
                var row = new JObject(Tender(d.Value<string>("tender_no")));
                row.Remove("items");
                foreach (var p in d.Properties()) row[p.Name] = p.Value;
                row["status"] = DecriptStatus(d);
                row["tender_noAll"] = row["tender_no"];
                row["tender_nameAll"] = row["tender_name"];
                row["buyers_nameAll"] = row["buyers_name"];
                return row;
            }).Where(r => history || r.Value<string>("status") != "5");
            return Page(rows, f, history);
        }

        /// <summary>file_type: busi, tech, price (m, m2) or singfield; file_success "true" (or "1") when the file decrypted.</summary>
        private JObject SingleDecript(JObject account, string tenderNo, string section, string fileType, string fileSuccess)
        {
            var record = DecriptRecord(account, tenderNo, section);
            string name = fileType == "busi" ? "business" : fileType == "tech" ? "technology" : fileType;
            record[name + "_file_decrypt"] = fileSuccess == "true" || fileSuccess == "1" ? "true" : "error";
            return Success(true);
        }

        private JObject UpdateStatus(NameValueCollection f)
        {
            var record = DecriptRecord(Supplier(f["supplier_id"]), f["tender_no"], f["section_code"]);
            record[f["file_type"] + "_fastdfs_path"] = f["fastdfs_path"];
            return Success(true);
        }

        /// <summary>The SFTP account and this bid's upload folder.</summary>
        private JObject FilePath(NameValueCollection f)
        {
            var account = Supplier(Decrypt(f["supplier_id"]));
            var tender = Tender(f["tender_no"]);
            var sftp = (JObject)_data["sftp"];
            return new JObject
            {
                ["address"] = sftp["address"], ["port"] = sftp["port"], ["username"] = sftp["username"], ["myword"] = sftp["myword"],
                ["filepath"] = sftp.Value<string>("root") + "/" + tender["tender_no"] + "/" + account["supplier_id"] + "/"
            };
        }

        /// <summary>The price list of the tender as a 97-2003 workbook: a title row, the column header, one row per item.</summary>
        private byte[] ItemPrice(NameValueCollection f)
        {
            Session(f);
            var tender = Tender(f["tender_no"]);
            var book = new HSSFWorkbook();
            var sheet = book.CreateSheet("分项报价明细");
            sheet.CreateRow(0).CreateCell(0).SetCellValue(tender.Value<string>("tender_name") + " 分项报价明细表");
            var header = sheet.CreateRow(1);
            for (int c = 0; c < PriceColumns.Length; c++) header.CreateCell(c).SetCellValue(PriceColumns[c]);
            int i = 0;
            foreach (var item in tender["items"])
            {
                var row = sheet.CreateRow(2 + i);
                row.CreateCell(0).SetCellValue(++i);
                row.CreateCell(1).SetCellValue(item.Value<string>(0));
                row.CreateCell(2).SetCellValue(item.Value<string>(1));
            }
            var stream = new MemoryStream();
            book.Write(stream);
            return stream.ToArray();
        }

        /// <summary>Each row against the rules in its column headers; the first fault is the answer.</summary>
        private JObject CheckPriceData(NameValueCollection f)
        {
            var tender = Tender(f["pjNo"]);
            var rows = JArray.Parse(Decrypt(f["priceData"]));
            string fault = null;
            int items = tender["items"].Count();
            if (f["validRowNums"] != items.ToString() || rows.Count != items)
                fault = "报价行数与招标清单的" + items + "行不一致";
            else if (f["validCellNums"] != PriceColumns.Length.ToString())
                fault = "报价清单列数与模板不一致";
            var currencies = _data["currency"].Select(c => c.Value<string>("code")).ToList();
            for (int i = 0; fault == null && i < rows.Count; i++)
            {
                var row = rows[i];
                string at = "第" + row.Value<string>("id") + "行";
                if (row.Value<string>("id") != (i + 1).ToString()) fault = at + "报价行号不正确";
                else fault = Number(row, "sl", "数量", 1000000000000m, 3) ?? Number(row, "dj", "单价", 10000000000000m, 2)
                             ?? Number(row, "slv", "税率", 100m, 2) ?? Number(row, "zj", "总价", 1000000000000000m, 2);
                if (fault != null && !fault.StartsWith(at)) fault = at + fault;
                else if (fault == null && !currencies.Contains(row.Value<string>("bz"))) fault = at + "币种不正确";
                else if (fault == null && !new[] { "是", "否", "YES", "NO" }.Contains(row.Value<string>("zzs"))) fault = at + "是否开具增值税专用发票只能填“是”或“否”";
                foreach (var text in new[] { "crjhrq:承诺交货日期", "jspl:技术偏离", "swpl:商务偏离", "beizhu:备注" })
                {
                    string value = row.Value<string>(text.Split(':')[0]) ?? "";
                    if (fault == null && ((value.Trim() == "" && !text.StartsWith("beizhu")) || value.Length > 100))
                        fault = at + text.Split(':')[1] + "不能为空且不能超过100个字";
                }
            }
            return new JObject { ["success"] = fault == null ? "true" : "false", ["errmsg"] = fault ?? "" };
        }

        private static string Number(JToken row, string field, string name, decimal max, int scale)
        {
            string text = row.Value<string>(field) ?? "";
            if (!decimal.TryParse(text, NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out var value) || value > max
                || (text.Contains(".") && text.Length - text.IndexOf('.') - 1 > scale))
                return name + "必须是0-" + max + "之间的数字，最多保留" + scale + "位小数";
            return null;
        }
    }
}
