// Part of stubs/TenderServers: stand-in for the platform's DataService (WCF IDataService over
// basicHttpBinding), which is not part of this program. It keeps the bids, resume records, keys,
// make-ups and clients in memory, as rows of Common's entities, and checks each uploaded file for real.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Text.RegularExpressions;
using Common;
using Common.EcpApi;
using Common.EcpApi.SZCASMCrypt;
using FtpFileInfo = FileServiceInterfaces.DataContracts.FtpFileInfo;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.Utilities.Encoders;
using TenderServers.Tender;

namespace TenderServers.Tender
{
    /// <summary>
    /// The operations of tenderApp.DataService.IDataService that the program calls, with its
    /// parameter names (default actions: http://tempuri.org/IDataService/&lt;Op&gt;).
    /// </summary>
    [ServiceContract(ConfigurationName = "DataService.IDataService")]
    public interface IDataService
    {
        [OperationContract] string getTenderAppUp();
        [OperationContract] string NewgetEcpUrl(out string app_id, out string aes_key, out string aes_iv);
        [OperationContract] string getServiceData();
        [OperationContract] bool CheckClientCount();
        [OperationContract] void RegisterClient(string clientName, string usession, string ip);
        [OperationContract] void RemoveClient(string clientName);
        [OperationContract] bool checkServerBusy();
        [OperationContract] int tenderInit(string pj_no, string tender_no, string biaoduan, int step, int isnew, string tender_type, string changbiao_format, string is_need_dec, string tender_name, string username, string supper_id);
        [OperationContract] string NewftpGetFileName(int tenderid, string filetype);
        [OperationContract] FtpFileInfo NewftpConn(int tenderid, string filetype);
        [OperationContract] bool NewinitUpContinue(string pj_no, string tender_no, string biaoduan, int step, string filetype, string localPathRealName, string localPath, string fileHash, string enkeystr);
        [OperationContract] void NewloadUpContinue(string pj_no, string tender_no, string biaoduan, int step, ref bool userUpisContinue, ref string fileType, ref string localPathRealName, ref string localPath, ref string fileHash, ref string enkeystr);
        [OperationContract] bool NewoverUpContinue(string pj_no, string tender_no, string biaoduan, int step);
        [OperationContract] string NewftpUpOverFile(string pj_no, string tender_no, string biaoduan, int step, string filetype, string oldfilename, string upfilename, string en_filehash_sign, string enkeystr, string filehash_source, string filehash_source_sign, long fileSize, string session, string sjc, string encryptMethod, int algorithm);
        [OperationContract] int save_enkey(string pjno, string biaoduan, string tenderno, string usession, string enkeymd5, string filetype);
        [OperationContract] bool NewreSetUp(string pj_no, string tender_no, string biaoduan, int step, string type);
        [OperationContract] string NewgetTenderInfo(string pj_no, string tender_no, string biaoduan, int step, ref string bup, ref string tup, ref string moneyup, ref string m2up, ref string receipt_no);
        [OperationContract] bool NewgetTenderStatus(string pj_no, string tender_no, string biaoduan, int step, ref bool isCheck, ref int status, ref string tb_time);
        [OperationContract] bool NewgetTenderEncInfo(string pj_no, string tender_no, string biaoduan, int step, ref string bup, ref string tup, ref string moneyup, ref string m2up, ref string mfile, ref string bfile, ref string tfile, ref string m2file, ref string tb_time, ref string jm_time);
        [OperationContract] bool NewftpCheckOver(string pj_no, string tender_no, string biaoduan, int step, ref string fileType, bool t_isNeedUp, bool b_isNeedUp);
        [OperationContract] int NewoverTender(string pj_no, string tender_no, string biaoduan, string receipt_no, string tender_stoptime);
        [OperationContract] string NewoverTender_zige(string session, string pj_no, string tender_no, string biaoduan, string tender_stoptime, ref string receipt_no);
        [OperationContract] bool NewunLockCheck(string pj_no, string tender_no, string biaoduan, int step);
        [OperationContract] bool NewunLockCheck_zgys(string session, string pj_no, string tender_no, string biaoduan, int step, ref string msg);
        [OperationContract] bool GetChangbiao_Status(string pj_no, string tender_no, string biaoduan, int step, ref bool isCheck);
        [OperationContract] bool ReChangbiao_Status(string pj_no, string tender_no, string biaoduan, int step);
        [OperationContract] int saveExcelParameter(string pj_no, int rowNums, int init_row, int end_row, int max_cols, string colnames);
        [OperationContract] int getExcelRowsNum(string pj_no, ref int init_row, ref int end_row, ref int max_cols, ref string colnames);
        [OperationContract] bool NewupOverRmb(int tenderid, string en_rmbstr, string enrmb_sign, string enkeystr, string mstr_source, string mstr_source_sign, string session, string tender_type, string is_need_dec, string sjc, string encryptMethod, int algorithm);
        [OperationContract] bool NewupOverChangbiao(int tenderid, string en_rmbstr, string enkeystr, string mstr_source, string mstr_source_sign, string session, string tender_type, string is_need_dec, string sjc, string encryptMethod);
        [OperationContract] string NewMakeup_Check(string pjno, string tenderno, string biaoduan, int step);
        [OperationContract] Entity_MakeUpInfo Makeup_Info(string guid);
        [OperationContract] bool MakeUp_UpFile2(string guid, string upfilepath, string filetype, string filehashsign);
        [OperationContract] bool MakeUp_verifyFile(string guid, string filetype);
        [OperationContract] string MakeUp_getFileTypeState(string guid, string filetype);
        [OperationContract] bool MakeUp_Up_mStr(string guid, string m_str);
    }

    [DataContract(Name = "Entity_MakeUpInfo", Namespace = "http://schemas.datacontract.org/2004/07/tenderWcfService")]
    public class Entity_MakeUpInfo
    {
        [DataMember] public bool b_switch;
        [DataMember] public int b_up_state;
        [DataMember] public string business_filehash_source;
        [DataMember] public string guid;
        [DataMember] public bool m2_switch;
        [DataMember] public int m2_up_state;
        [DataMember] public bool m_switch;
        [DataMember] public int m_up_state;
        [DataMember] public DateTime makeenddate;
        [DataMember] public bool t_switch;
        [DataMember] public int t_up_state;
        [DataMember] public string technology_filehash_source;
        [DataMember] public string total2_filehash_source;
    }
}

namespace TenderServers
{
    /// <summary>
    /// A bid is a TenderFiles row for (pj_no: the tender, tender_no: the bidder, biaoduan, step).
    /// File types b (business), t (technology), m2 (price file), m (price); their states "0" none,
    /// "1" verifying, "-1" failed, "2" verified, "3" platform failed. Uploaded files lie where the
    /// upload stand-in keeps them: &lt;its folder&gt;/&lt;pj_no&gt;/&lt;id&gt;/&lt;name&gt;. Accepted files and
    /// submits go on to the platform (Common's ecpApi, at the address NewgetEcpUrl hands out) under
    /// the client's session.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class TenderDataService : IDataService
    {
        private readonly int _port;
        private readonly TenderUpLoadService _upload;
        private readonly List<TenderFiles> _bids = new List<TenderFiles>();
        private readonly Dictionary<long, string> _errors = new Dictionary<long, string>();
        private readonly List<FilesVerify> _files = new List<FilesVerify>();
        private readonly List<UpFileContinue> _continues = new List<UpFileContinue>();
        private readonly List<t_tender_enkey> _enkeys = new List<t_tender_enkey>();
        private readonly List<ExcelRowsNum> _excel = new List<ExcelRowsNum>();
        private readonly List<TenderFiles_Makeup> _makeups = new List<TenderFiles_Makeup>();
        private readonly Dictionary<string, string> _clients = new Dictionary<string, string>();
        private readonly Dictionary<long, string> _changbiao = new Dictionary<long, string>();
        private readonly Dictionary<string, string> _sourceMd5 = new Dictionary<string, string>();
        private static readonly szca_crypto_comLib.PKCrypto Pk = new szca_crypto_comLib.PKCrypto();

        /// <summary>Settings from appSettings: platform.* (what NewgetEcpUrl hands out), update.url, clients.max, busy.uploads, makeup.minutes.</summary>
        public TenderDataService(int port, TenderUpLoadService upload)
        {
            _port = port;
            _upload = upload;
            Config.Ecp_apiUrl = NewgetEcpUrl(out Config.app_id, out Config.aes_key, out Config.aes_iv);
        }

        public string Url => "http://127.0.0.1:" + _port + "/DataService";

        public TenderDataService Start()
        {
            var host = new ServiceHost(this);
            host.AddServiceEndpoint(typeof(IDataService), new BasicHttpBinding { MaxReceivedMessageSize = int.MaxValue }, Url);
            host.Open();
            return this;
        }

        private static string Setting(string key) => ConfigurationManager.AppSettings[key];

        private static int Limit(string key) => int.TryParse(Setting(key), out int n) ? n : int.MaxValue;

        private static string Digest(string algorithm, string path) => Hex.ToHexString(DigestUtilities.CalculateDigest(algorithm, File.ReadAllBytes(path))).ToUpperInvariant();

        private TenderFiles Bid(string pj_no, string tender_no, string biaoduan, int step) =>
            _bids.FirstOrDefault(b => b.pj_no == pj_no && b.tender_no == tender_no && b.biaoduan == biaoduan && b.step == step);

        /// <summary>For the calls that carry no step: the latest bid of the bidder in that section.</summary>
        private TenderFiles Bid(string pj_no, string tender_no, string biaoduan) =>
            _bids.LastOrDefault(b => b.pj_no == pj_no && b.tender_no == tender_no && b.biaoduan == biaoduan);

        /// <summary>Where the platform finds an uploaded file of the bid: the upload path and its name.</summary>
        private static string PlatformPath(TenderFiles r, string name) => "/" + r.pj_no + "/" + r.id + "/" + name;

        /// <summary>
        /// Registers an accepted file with the platform (biz_file_type b 3, t 2, m and m2 4): "" or the
        /// platform's reason, and then the type's state is "3".
        /// </summary>
        private string Register(TenderFiles r, string type, string session, string viewName, long size, string path)
        {
            string error;
            try
            {
                error = ecpApi.attachment_get(session, r.pj_no, type == "b" ? 3 : type == "t" ? 2 : 4, Path.GetExtension(path).TrimStart('.'), Path.GetFileName(path), viewName,
                    (int)size, path, r.biaoduan, r.isnew == 1 ? "new" : "") ? "" : "上传ECP状态失败：" + ecpApi.Error_show();
            }
            catch (Exception ex)
            {
                error = "上传ECP状态失败：" + ex.Message;
            }
            if (error != "")
            {
                SetState(r, type, "3", "");
                _errors[r.id] = error;
            }
            return error;
        }

        private static string State(TenderFiles r, string type) => type == "b" ? r.bup : type == "t" ? r.tup : type == "m2" ? r.m2up : r.moneyup;

        private static void SetState(TenderFiles r, string type, string state, string file)
        {
            switch (type)
            {
                case "b": r.bup = state; r.bfile = file; break;
                case "t": r.tup = state; r.tfile = file; break;
                case "m2": r.m2up = state; r.m2file = file; break;
                default: r.moneyup = state; r.mfile = file; break;
            }
        }

        private static string[] Types => new[] { "b", "t", "m", "m2" };

        /// <summary>The SM4 key inside a key envelope of the client (SzcaTools.encryptEnvelope of the key).</summary>
        private static string Key(string enkeystr) => SzcaTools.getStringFromBase64(SzcaTools.decryptEnvelope(enkeystr));

        /// <summary>
        /// Opens sealed text: the envelope's key decrypts it, its SM3 digest must be mstr_source and
        /// mstr_source_sign a P7 signature of that digest. The plain text, or null.
        /// </summary>
        private static string Open(string cipher, string enkeystr, string mstr_source, string mstr_source_sign, int algorithm)
        {
            try
            {
                string plain = SzcaTools.decryptSymm(Pk, Key(enkeystr), cipher);
                return SzcaTools.getHashStr(Pk, plain) == mstr_source && SzcaTools.SOF_VerifySignedDataByP7(algorithm, mstr_source_sign) == mstr_source ? plain : null;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// The MD5 of the bid file as it was before encryption (a make-up file must match it): the
        /// received file opened with its envelope's key, in the 1MB pieces of SzcaTools.encryptFile.
        /// </summary>
        private static string SourceMd5(string path, string enkeystr)
        {
            if (string.IsNullOrEmpty(enkeystr)) return Digest("MD5", path);
            string key = Key(enkeystr);
            var md5 = DigestUtilities.GetDigest("MD5");
            byte[] cipher = File.ReadAllBytes(path);
            for (int at = 0; at < cipher.Length; at += 1024 * 1024 + 16)
            {
                byte[] plain = Convert.FromBase64String(Pk.DecryptSymm((int)KeyTypeEnum.SM4_ECB, Convert.ToBase64String(cipher, at, Math.Min(1024 * 1024 + 16, cipher.Length - at)), key));
                md5.BlockUpdate(plain, 0, plain.Length);
            }
            return Hex.ToHexString(DigestUtilities.DoFinal(md5)).ToUpperInvariant();
        }

        // Start-up and clients

        public string getTenderAppUp() => Setting("update.url") ?? "";

        public string NewgetEcpUrl(out string app_id, out string aes_key, out string aes_iv)
        {
            app_id = Setting("platform.app_id");
            aes_key = Setting("platform.aes_key");
            aes_iv = Setting("platform.aes_iv");
            return "http://127.0.0.1:" + Setting("platform.port") + Setting("platform.context");
        }

        public string getServiceData() => DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

        public bool CheckClientCount() => _clients.Count >= Limit("clients.max");

        public void RegisterClient(string clientName, string usession, string ip) => _clients[clientName ?? ""] = ip;

        public void RemoveClient(string clientName) => _clients.Remove(clientName ?? "");

        public bool checkServerBusy() => _upload.Uploading >= Limit("busy.uploads");

        // Files

        public int tenderInit(string pj_no, string tender_no, string biaoduan, int step, int isnew, string tender_type, string changbiao_format, string is_need_dec, string tender_name, string username, string supper_id)
        {
            var r = Bid(pj_no, tender_no, biaoduan, step);
            if (r == null)
            {
                r = new TenderFiles { id = _bids.Count + 1, pj_no = pj_no, tender_no = tender_no, biaoduan = biaoduan, step = step, bup = "0", tup = "0", moneyup = "0", m2up = "0",
                    bfile = "", tfile = "", mfile = "", m2file = "", isCheck = false, status = 0, receipt_no = "" };
                _bids.Add(r);
            }
            r.isnew = isnew; r.tender_type = tender_type; r.changbiao_format = changbiao_format; r.is_need_dec = is_need_dec;
            r.tender_name = tender_name; r.username = username; r.supper_id = supper_id;
            return (int)r.id;
        }

        public string NewftpGetFileName(int tenderid, string filetype)
        {
            var r = _bids.FirstOrDefault(b => b.id == tenderid);
            return r == null ? "" : r.pj_no + "_" + r.biaoduan + "_" + r.supper_id + "_" + filetype;
        }

        public FtpFileInfo NewftpConn(int tenderid, string filetype)
        {
            var r = _bids.FirstOrDefault(b => b.id == tenderid);
            return r == null ? null : new FtpFileInfo { tid = r.id.ToString(), Name = NewftpGetFileName(tenderid, filetype), ftppath = "/" + r.pj_no + "/" + r.id };
        }

        public bool NewinitUpContinue(string pj_no, string tender_no, string biaoduan, int step, string filetype, string localPathRealName, string localPath, string fileHash, string enkeystr)
        {
            NewoverUpContinue(pj_no, tender_no, biaoduan, step);
            _continues.Add(new UpFileContinue { id = _continues.Count + 1, pj_no = pj_no, tender_no = tender_no, biaoduan = biaoduan, step = step, fileType = filetype,
                localPathRealName = localPathRealName, localPath = localPath, fileHash = fileHash, enckey = enkeystr, userUpisContinue = true, addtime = DateTime.Now });
            return true;
        }

        public void NewloadUpContinue(string pj_no, string tender_no, string biaoduan, int step, ref bool userUpisContinue, ref string fileType, ref string localPathRealName, ref string localPath, ref string fileHash, ref string enkeystr)
        {
            var c = _continues.FirstOrDefault(u => u.pj_no == pj_no && u.tender_no == tender_no && u.biaoduan == biaoduan && u.step == step);
            if (c == null) return;
            userUpisContinue = c.userUpisContinue == true;
            fileType = c.fileType;
            localPathRealName = c.localPathRealName;
            localPath = c.localPath;
            fileHash = c.fileHash;
            enkeystr = c.enckey;
        }

        public bool NewoverUpContinue(string pj_no, string tender_no, string biaoduan, int step) =>
            _continues.RemoveAll(u => u.pj_no == pj_no && u.tender_no == tender_no && u.biaoduan == biaoduan && u.step == step) > 0;

        /// <summary>
        /// Accepts the uploaded file when it is all there (fileSize) and its SM3 digest is what the
        /// P7 signature en_filehash_sign signed (or, unsigned, filehash_source): "" and state "2";
        /// otherwise the reason, and state "-1".
        /// </summary>
        public string NewftpUpOverFile(string pj_no, string tender_no, string biaoduan, int step, string filetype, string oldfilename, string upfilename, string en_filehash_sign, string enkeystr, string filehash_source, string filehash_source_sign, long fileSize, string session, string sjc, string encryptMethod, int algorithm)
        {
            var r = Bid(pj_no, tender_no, biaoduan, step);
            if (r == null) return "未找到投标记录，请重新进入投标页面";
            if (r.isCheck == true) return "已完成投标，不能再上传文件";
            string name = (upfilename ?? "").Substring((upfilename ?? "").LastIndexOfAny(new[] { '/', '\\' }) + 1);
            string path = Path.Combine(_upload.Folder, r.pj_no, r.id.ToString(), name);
            string error = "";
            if (!File.Exists(path) || new FileInfo(path).Length != fileSize) error = "文件未完整上传，请重新上传";
            else if (!string.IsNullOrEmpty(en_filehash_sign))
            {
                string signed;
                try { signed = SzcaTools.SOF_VerifySignedDataByP7(algorithm, en_filehash_sign); }
                catch { signed = null; }
                if (signed == null) error = "文件hash签名验证失败";
                else if (signed != Digest("SM3", path)) error = "文件hash与签名不一致，请重新加密上传";
            }
            else if (filehash_source != Digest("SM3", path)) error = "文件hash值不一致，请重新上传";
            SetState(r, filetype, error == "" ? "2" : "-1", error == "" ? oldfilename : "");
            _errors[r.id] = error;
            _files.RemoveAll(f => f.tenderFiles_Id == r.id && f.filetype == filetype);
            if (error != "" || (error = Register(r, filetype, session, oldfilename, fileSize, PlatformPath(r, name))) != "")
                return error;
            try { _sourceMd5[r.id + filetype] = SourceMd5(path, enkeystr); }
            catch { _sourceMd5.Remove(r.id + filetype); }
            _files.Add(new FilesVerify { tenderFiles_Id = r.id, filetype = filetype, filepath = path, filehashsign = en_filehash_sign, checkStatus = true, ecp_session = session,
                filehash_source = filehash_source, filehash_source_sign = filehash_source_sign, uploadstatus = "2", encrypt_method = encryptMethod, algorithm = algorithm });
            NewoverUpContinue(pj_no, tender_no, biaoduan, step);
            return "";
        }

        public int save_enkey(string pjno, string biaoduan, string tenderno, string usession, string enkeymd5, string filetype)
        {
            if (Bid(pjno, tenderno, biaoduan) == null || string.IsNullOrEmpty(enkeymd5)) return 0;
            _enkeys.RemoveAll(k => k.pj_no == pjno && k.biaoduan == biaoduan && k.tender_no == tenderno && k.filetype == filetype);
            _enkeys.Add(new t_tender_enkey { id = _enkeys.Count + 1, pj_no = pjno, biaoduan = biaoduan, tender_no = tenderno, usession = usession, enkey_md5_time = enkeymd5, filetype = filetype, createtime = DateTime.Now });
            return 1;
        }

        public bool NewreSetUp(string pj_no, string tender_no, string biaoduan, int step, string type)
        {
            var r = Bid(pj_no, tender_no, biaoduan, step);
            if (r == null || r.isCheck == true) return false;
            SetState(r, type, "0", "");
            _files.RemoveAll(f => f.tenderFiles_Id == r.id && f.filetype == type);
            return true;
        }

        // Status

        /// <summary>The states of b, t, m, m2 and the receipt number; the reply is the last refusal's reason ("" if none).</summary>
        public string NewgetTenderInfo(string pj_no, string tender_no, string biaoduan, int step, ref string bup, ref string tup, ref string moneyup, ref string m2up, ref string receipt_no)
        {
            var r = Bid(pj_no, tender_no, biaoduan, step);
            if (r == null) return "";
            bup = r.bup; tup = r.tup; moneyup = r.moneyup; m2up = r.m2up; receipt_no = r.receipt_no;
            return _errors.TryGetValue(r.id, out string error) ? error : "";
        }

        public bool NewgetTenderStatus(string pj_no, string tender_no, string biaoduan, int step, ref bool isCheck, ref int status, ref string tb_time)
        {
            var r = Bid(pj_no, tender_no, biaoduan, step);
            if (r == null) return false;
            isCheck = r.isCheck == true;
            status = r.status ?? 0;
            tb_time = r.tb_time?.ToString("yyyy-MM-dd HH:mm:ss") ?? "";
            return true;
        }

        public bool NewgetTenderEncInfo(string pj_no, string tender_no, string biaoduan, int step, ref string bup, ref string tup, ref string moneyup, ref string m2up, ref string mfile, ref string bfile, ref string tfile, ref string m2file, ref string tb_time, ref string jm_time)
        {
            var r = Bid(pj_no, tender_no, biaoduan, step);
            if (r == null) return false;
            bup = r.bup; tup = r.tup; moneyup = r.moneyup; m2up = r.m2up;
            mfile = r.mfile; bfile = r.bfile; tfile = r.tfile; m2file = r.m2file;
            tb_time = r.tb_time?.ToString("yyyy-MM-dd HH:mm:ss") ?? "";
            jm_time = r.jm_time?.ToString("yyyy-MM-dd HH:mm:ss") ?? "";
            return true;
        }

        /// <summary>
        /// Whether the required files are verified: b and t as the flags say, m2 for a bid that is not
        /// a tender (tender_type "0"), the price m for a tender outside pre-qualification (step 1), and
        /// the bid-announcement entries ("changbiao") when the tender names fields (changbiao_format);
        /// fileType names the first missing one.
        /// </summary>
        public bool NewftpCheckOver(string pj_no, string tender_no, string biaoduan, int step, ref string fileType, bool t_isNeedUp, bool b_isNeedUp)
        {
            var r = Bid(pj_no, tender_no, biaoduan, step);
            if (r == null) return false;
            var needed = new[] { b_isNeedUp ? "b" : null, t_isNeedUp ? "t" : null, r.tender_type == "0" ? "m2" : null, r.tender_type == "1" && step != 1 ? "m" : null };
            fileType = needed.FirstOrDefault(t => t != null && State(r, t) != "2") ?? "";
            if (fileType == "" && step != 1 && !string.IsNullOrEmpty(r.changbiao_format) && !_changbiao.ContainsKey(r.id)) fileType = "changbiao";
            return fileType == "";
        }

        // Submit

        /// <summary>1 when the bid can be submitted; 0 when a file is not verified (or none is); 2 to 6 when two files were sealed with the same key (b/t, b/m, t/m, b/m2, m2/t).</summary>
        private int Check(TenderFiles r)
        {
            var states = Types.Select(t => State(r, t)).ToList();
            if (states.Any(s => s != "0" && s != "2") || !states.Contains("2")) return 0;
            var keys = _enkeys.Where(k => k.pj_no == r.pj_no && k.biaoduan == r.biaoduan && k.tender_no == r.tender_no)
                .ToDictionary(k => k.filetype, k => k.enkey_md5_time.Contains("_") ? k.enkey_md5_time.Remove(k.enkey_md5_time.LastIndexOf('_')) : k.enkey_md5_time);
            var pairs = new[] { "b t", "b m", "t m", "b m2", "m2 t" }.Select(p => p.Split(' ')).ToList();
            int same = pairs.FindIndex(p => keys.ContainsKey(p[0]) && keys.ContainsKey(p[1]) && keys[p[0]] == keys[p[1]]);
            return same >= 0 ? same + 2 : 1;
        }

        /// <summary>Submits a bid that Check passed, with the platform's receipt number.</summary>
        private void Submit(TenderFiles r, string receipt_no, string tender_stoptime)
        {
            r.isCheck = true; r.status = 1; r.receipt_no = receipt_no; r.tb_time = DateTime.Now;
            // The make-up (补救上传) of this bid opens at the deadline, for makeup.minutes (a day if unset), for the files it holds.
            if (DateTime.TryParse(tender_stoptime, out DateTime stop))
            {
                string Hash(string type) => _sourceMd5.TryGetValue(r.id + type, out string md5) ? md5 : "";
                _makeups.RemoveAll(m => m.pjno == r.pj_no && m.tenderno == r.tender_no && m.pjno_ext == r.biaoduan && m.step == r.step);
                _makeups.Add(new TenderFiles_Makeup { id = _makeups.Count + 1, guid = Guid.NewGuid().ToString("N"), pjno = r.pj_no, pjno_ext = r.biaoduan, tenderno = r.tender_no, step = r.step,
                    pjname = r.tender_name, tendername = r.username, business_filehash_source = Hash("b"), technology_filehash_source = Hash("t"), total2_filehash_source = Hash("m2"),
                    b_switch = r.bup == "2", t_switch = r.tup == "2", m2_switch = r.m2up == "2", m_switch = r.moneyup == "2", b_up_state = 0, t_up_state = 0, m2_up_state = 0, m_up_state = 0,
                    makedate = DateTime.Now, tenderoverdate = stop, makeenddate = stop.AddMinutes(double.Parse(Setting("makeup.minutes") ?? "1440")) });
            }
        }

        public int NewoverTender(string pj_no, string tender_no, string biaoduan, string receipt_no, string tender_stoptime)
        {
            var r = Bid(pj_no, tender_no, biaoduan);
            if (r == null || r.isCheck == true) return 0;
            int code = Check(r);
            if (code == 1) Submit(r, receipt_no, tender_stoptime);
            return code;
        }

        /// <summary>
        /// The pre-qualification submit: the bid's t and b files go to the platform's submit
        /// (ecpApi.zgshtj) under the session; "" and the receipt number it gives, or the reason.
        /// </summary>
        public string NewoverTender_zige(string session, string pj_no, string tender_no, string biaoduan, string tender_stoptime, ref string receipt_no)
        {
            var r = Bid(pj_no, tender_no, biaoduan);
            if (r == null) return "未找到投标记录";
            if (r.isCheck == true) return "已提交，请勿重复提交";
            int code = Check(r);
            if (code != 1) return code == 0 ? "请先将所有投标文件上传完之后再进行提交操作！" : "投标文件秘钥有重复，提交失败！";
            // path, size, type and name of the bid's file of the type, "" each when it has none
            string[] Held(string type)
            {
                var f = _files.FirstOrDefault(x => x.tenderFiles_Id == r.id && x.filetype == type);
                string name = f == null ? "" : Path.GetFileName(f.filepath);
                return f == null ? new[] { "", "", "", "" } : new[] { PlatformPath(r, name), new FileInfo(f.filepath).Length.ToString(), Path.GetExtension(name).TrimStart('.'), name };
            }
            string[] t = Held("t"), b = Held("b");
            string receipt = "";
            try
            {
                if (!ecpApi.zgshtj(session, r.supper_id, pj_no, biaoduan, t[0], t[1], t[2], t[3], r.tfile, b[0], b[1], b[2], b[3], r.bfile, ref receipt))
                    return "提交失败：" + ecpApi.Error_show();
            }
            catch (Exception ex)
            {
                return "提交失败：" + ex.Message;
            }
            Submit(r, receipt, tender_stoptime);
            receipt_no = receipt;
            return "";
        }

        private string Unlock(string pj_no, string tender_no, string biaoduan, int step)
        {
            var r = Bid(pj_no, tender_no, biaoduan, step);
            if (r == null) return "未找到投标记录";
            if (r.isCheck != true) return "尚未提交";
            r.isCheck = false; r.status = 0; r.receipt_no = ""; r.tb_time = null;
            _makeups.RemoveAll(m => m.pjno == pj_no && m.tenderno == tender_no && m.pjno_ext == biaoduan && m.step == step);
            return "";
        }

        public bool NewunLockCheck(string pj_no, string tender_no, string biaoduan, int step) => Unlock(pj_no, tender_no, biaoduan, step) == "";

        /// <summary>The pre-qualification 撤回: the submit is withdrawn on the platform (ecpApi.TenderAbandon_zgys_get) under the session, then unlocked here.</summary>
        public bool NewunLockCheck_zgys(string session, string pj_no, string tender_no, string biaoduan, int step, ref string msg)
        {
            var r = Bid(pj_no, tender_no, biaoduan, step);
            msg = r == null ? "未找到投标记录" : r.isCheck != true ? "尚未提交" : "";
            try
            {
                if (msg == "" && !ecpApi.TenderAbandon_zgys_get(session, pj_no, biaoduan, r.isnew == 1 ? "new" : "")) msg = ecpApi.Error_show();
            }
            catch (Exception ex)
            {
                msg = ex.Message;
            }
            if (msg == "") Unlock(pj_no, tender_no, biaoduan, step);
            return msg == "";
        }

        /// <summary>Whether the bid holds bid-announcement entries, and isCheck whether it is submitted (so they are locked).</summary>
        public bool GetChangbiao_Status(string pj_no, string tender_no, string biaoduan, int step, ref bool isCheck)
        {
            var r = Bid(pj_no, tender_no, biaoduan, step);
            if (r == null) return false;
            isCheck = r.isCheck == true;
            return _changbiao.ContainsKey(r.id);
        }

        /// <summary>Clears the entries of a bid not yet submitted.</summary>
        public bool ReChangbiao_Status(string pj_no, string tender_no, string biaoduan, int step)
        {
            var r = Bid(pj_no, tender_no, biaoduan, step);
            return r?.isCheck == false && _changbiao.Remove(r.id);
        }

        /// <summary>The bid-announcement entries (a sealed JSON of field to value) of a bid not yet submitted.</summary>
        public bool NewupOverChangbiao(int tenderid, string en_rmbstr, string enkeystr, string mstr_source, string mstr_source_sign, string session, string tender_type, string is_need_dec, string sjc, string encryptMethod)
        {
            var r = _bids.FirstOrDefault(b => b.id == tenderid);
            string entries = r == null || r.isCheck == true ? null : Open(en_rmbstr, enkeystr, mstr_source, mstr_source_sign, 4);
            if (entries == null) return false;
            _changbiao[r.id] = entries;
            return true;
        }

        /// <summary>
        /// The price of a bid not yet submitted: sealed as Open says, and en_rmbstr's own SM3 digest
        /// signed in enrmb_sign. Price state m "2", or "-1" with the reason.
        /// </summary>
        public bool NewupOverRmb(int tenderid, string en_rmbstr, string enrmb_sign, string enkeystr, string mstr_source, string mstr_source_sign, string session, string tender_type, string is_need_dec, string sjc, string encryptMethod, int algorithm)
        {
            var r = _bids.FirstOrDefault(b => b.id == tenderid);
            if (r == null || r.isCheck == true) return false;
            string error = Open(en_rmbstr, enkeystr, mstr_source, mstr_source_sign, algorithm) == null ? "报价解密或验签失败，请重新填写" : "";
            try
            {
                if (error == "" && SzcaTools.SOF_VerifySignedDataByP7(algorithm, enrmb_sign) != SzcaTools.getHashStr(Pk, en_rmbstr)) error = "报价密文签名不一致，请重新填写";
            }
            catch
            {
                error = "报价密文验签失败，请重新填写";
            }
            SetState(r, "m", error == "" ? "2" : "-1", error == "" ? "投标总价" : "");
            _errors[r.id] = error;
            return error == "" && Register(r, "m", session, "投标总价", en_rmbstr.Length, "") == "";
        }

        /// <summary>Keeps the price list's layout for the tender; the reply is its row count.</summary>
        public int saveExcelParameter(string pj_no, int rowNums, int init_row, int end_row, int max_cols, string colnames)
        {
            _excel.RemoveAll(e => e.tender_no == pj_no);
            _excel.Add(new ExcelRowsNum { id = _excel.Count + 1, tender_no = pj_no, rowsNum = rowNums, init_row = init_row, end_row = end_row, max_cols = max_cols, colnames = colnames });
            return rowNums;
        }

        /// <summary>The price list layout saved for the tender; the reply is its row count (0 when none was saved).</summary>
        public int getExcelRowsNum(string pj_no, ref int init_row, ref int end_row, ref int max_cols, ref string colnames)
        {
            var e = _excel.FirstOrDefault(x => x.tender_no == pj_no);
            if (e == null) return 0;
            init_row = e.init_row ?? 0; end_row = e.end_row ?? 0; max_cols = e.max_cols ?? 0; colnames = e.colnames;
            return e.rowsNum ?? 0;
        }

        // Make-up

        private TenderFiles_Makeup Makeup(string guid) =>
            _makeups.FirstOrDefault(m => m.guid == guid && DateTime.Now >= m.tenderoverdate && DateTime.Now <= m.makeenddate);

        /// <summary>The column prefix of a file type's source hash and signature.</summary>
        private static readonly Dictionary<string, string> Source = new Dictionary<string, string> { ["b"] = "business", ["t"] = "technology", ["m2"] = "total2" };

        private static object Get(TenderFiles_Makeup m, string name) => typeof(TenderFiles_Makeup).GetProperty(name).GetValue(m);

        private static void Set(TenderFiles_Makeup m, string name, object value) => typeof(TenderFiles_Makeup).GetProperty(name).SetValue(m, value);

        /// <summary>The guid of the bid's open make-up, or "".</summary>
        public string NewMakeup_Check(string pjno, string tenderno, string biaoduan, int step) =>
            _makeups.Where(m => m.pjno == pjno && m.tenderno == tenderno && m.pjno_ext == biaoduan && m.step == step).Select(m => Makeup(m.guid)?.guid).FirstOrDefault() ?? "";

        public Entity_MakeUpInfo Makeup_Info(string guid)
        {
            var m = _makeups.FirstOrDefault(x => x.guid == guid);
            return m == null ? null : new Entity_MakeUpInfo { guid = m.guid, makeenddate = m.makeenddate ?? DateTime.MinValue,
                b_switch = m.b_switch == true, t_switch = m.t_switch == true, m2_switch = m.m2_switch == true, m_switch = m.m_switch == true,
                b_up_state = m.b_up_state ?? 0, t_up_state = m.t_up_state ?? 0, m2_up_state = m.m2_up_state ?? 0, m_up_state = m.m_up_state ?? 0,
                business_filehash_source = m.business_filehash_source, technology_filehash_source = m.technology_filehash_source, total2_filehash_source = m.total2_filehash_source };
        }

        /// <summary>Records where the make-up file of the type lies (upfilepath, below the upload folder) and its signed hash.</summary>
        public bool MakeUp_UpFile2(string guid, string upfilepath, string filetype, string filehashsign)
        {
            var m = Makeup(guid);
            if (m == null || !Source.ContainsKey(filetype) || Get(m, filetype + "_switch") as bool? != true) return false;
            Set(m, filetype + "_upfilepath", upfilepath);
            Set(m, Source[filetype] + "_filehash_soure_sign", filehashsign);
            Set(m, filetype + "_up_state", 1);
            return true;
        }

        public bool MakeUp_Up_mStr(string guid, string m_str)
        {
            var m = Makeup(guid);
            if (m == null || m.m_switch != true) return false;
            m.m_str = m_str;
            m.m_up_state = 1;
            return true;
        }

        /// <summary>
        /// Checks the make-up of the type: the file must have arrived and its MD5 be the source hash
        /// the bid was submitted with; the price must read "&lt;currency&gt;:&lt;amount&gt;". State 2 or -1.
        /// </summary>
        public bool MakeUp_verifyFile(string guid, string filetype)
        {
            var m = Makeup(guid);
            if (m == null || !Types.Contains(filetype) || Get(m, filetype + "_up_state") as int? != 1) return false;
            bool ok;
            if (filetype == "m") ok = Regex.IsMatch(m.m_str ?? "", @"^[A-Za-z]+:\d+(\.\d+)?$");
            else
            {
                string path = Path.Combine(_upload.Folder, ((string)Get(m, filetype + "_upfilepath")).TrimStart('/', '\\'));
                ok = File.Exists(path) && Digest("MD5", path) == (string)Get(m, Source[filetype] + "_filehash_source");
            }
            Set(m, filetype + "_up_state", ok ? 2 : -1);
            Set(m, filetype + "_up_date", DateTime.Now);
            return true;
        }

        /// <summary>The type's make-up state as text: "0", "1", "2" or "-1".</summary>
        public string MakeUp_getFileTypeState(string guid, string filetype)
        {
            var m = _makeups.FirstOrDefault(x => x.guid == guid);
            return m != null && Types.Contains(filetype) ? (Get(m, filetype + "_up_state") ?? 0).ToString() : "0";
        }
    }
}
