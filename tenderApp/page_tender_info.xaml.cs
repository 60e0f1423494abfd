using System;using System.Diagnostics;using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.IO;
using System.ComponentModel;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Threading;

using Common.EcpApi;
using System.ServiceModel;
using Common.EcpApi.SZCASMCrypt;
using FileServiceInterfaces.DataContracts;
using FileInfo = System.IO.FileInfo;
using tenderApp.SZCASafeService;

namespace tenderApp
{
    /// <summary>
    /// page_tender_info.xaml 的交互逻辑
    /// </summary>
    public partial class page_tender_info : System.Windows.Controls.UserControl
    {
        /****文件名信息*/
        public static string localPath = "";//选择的文件名带路径
        /// <summary>
        /// Per-type slots read back through a switch on filetype: the _b and _t slots serve "b" and
        /// "t", and every switch in this class maps filetype "m2" to the _m slots. encfile fills
        /// the key slots, bt_upfile fills hashsign_*, and a resume refills both from
        /// NewloadUpContinue. A completed upload or a cancel blanks the four slots of that type, so
        /// a later upload of it needs a fresh encryption.
        /// </summary>
        public static string enckey_m = ""; //加密key返回值
        public static string enckey_t = ""; //加密key返回值
        public static string enckey_b = ""; //加密key返回值
        /// <summary>
        /// Signature over the SM3 hash of the encrypted file, made in bt_upfile. On a resume,
        /// bt_upfile recovers the hash inside it through getHashFileByP7SignedData and compares
        /// that hash with the local file before sending again.
        /// </summary>
        public static string hashsign_m = ""; //签名返回值
        public static string hashsign_t = ""; //签名返回值
        public static string hashsign_b = ""; //签名返回值
        /// <summary>
        /// SM3 hash of the original (unencrypted) file, with its signature in the next group.
        /// encfile fills both for encrypted uploads; plain uploads store only the hash, through the
        /// enc-button handlers, and leave the signature empty.
        /// </summary>
        public static string filehash_source_m = ""; //文件原文hash值
        public static string filehash_source_t = ""; //文件原文hash值
        public static string filehash_source_b = ""; //文件原文hash值
        public static string filehash_source_sign_m = ""; //企业公章或个人私章对文件hash值的签名值
        public static string filehash_source_sign_t = ""; //企业公章或个人私章对文件hash值的签名值
        public static string filehash_source_sign_b = ""; //企业公章或个人私章对文件hash值的签名值
        /// <summary>
        /// Written only by EncRmbWk_DoWork: the hash of the serialized price JSON and the signature
        /// over it, both sent with NewupOverRmb.
        /// </summary>
        public static string mstr_source = ""; //企业公章或个人私章对文件hash值的签名值
        public static string mstr_source_sign = ""; //企业公章或个人私章对文件hash值的签名值
        /****页面信息*/
        public static string spj_no = "";
        /// <summary>
        /// Set to MainWindow.userid in the constructor. It is passed with spj_no, biaoduan and step
        /// to the data-service calls that look up the bid record, and it forms the middle part of
        /// EnfilehashEnkey.
        /// </summary>
        public static string stender_no = "";
        /// <summary>
        /// Type code ("b", "t" or "m2") of the operation in progress. bt_upfile, EncFileWk_DoWork
        /// and a restored resume in LoadinfoWk_DoWork set it. The completion handler, the stall
        /// watcher and the slot switches read it later, which is why browsing and encrypting refuse
        /// to start while a transfer is running.
        /// </summary>
        public static string filetype = "";
        /// <summary>
        /// Path of the original file: bt_browse sets it from the dialog, and NewloadUpContinue sets
        /// it when an upload is restored. Its file name is what NewftpUpOverFile receives, and
        /// without encryption its length is the size reported.
        /// </summary>
        public static string oldfilename = "";
        /// <summary>
        /// Path actually sent. With encryption it is the .enc file. Without encryption FielGoUp
        /// rebuilds it from the picked file's folder, the server name from NewftpGetFileName and
        /// the original extension, and only its file name reaches UpLoad. A value containing ".enc"
        /// is deleted from disk after completion, on cancel, or when the watcher fails.
        /// </summary>
        public static string upfilename = "";
        /// <summary>
        /// True once the server reports the bid as completed (loadcheckinfo). UserControl_Loaded
        /// then keeps every row locked and switches the main button to withdraw instead of loading
        /// upload state. myclose clears it on unload.
        /// </summary>
        public static bool isCheck = false;
        public static bool isbusy = false;
        /// <summary>
        /// False only when the model's type trims to "2". True shows the price box and hides the
        /// "m2" row. False hides the price and changbiao controls and shows the "m2" row.
        /// checkvFile watches m_isup or m2_isup to match.
        /// </summary>
        public static bool isTender = true;
        /// <summary>
        /// False only when the model's encryption text is "false" in any case. False relabels the
        /// action buttons as plain upload, makes the key checks pass without a key, and skips
        /// encryption and signing of the sent file.
        /// </summary>
        public static bool IsEncryption = true;
        /// <summary>
        /// Must be true before an "m2" file can be encrypted or uploaded. bt_browse clears it when
        /// a different "m2" file is picked, and a successful "m2" reset clears it too.
        /// bt_enc_m2_Click reads it again after constructing win_excel.
        /// </summary>
        public static bool ischeckExcel = false;
        /// <summary>
        /// Resume and cancel flags. userUpisContinue makes bt_upfile verify the stored signature
        /// instead of signing anew, and makes FileUpLoad resume. userUpisHash makes FielGoUp fetch
        /// a fresh upload record and write a resume record. userUpCancel and userUpSuspend record a
        /// cancel or a pause. Most buttons clear all of them before a fresh upload.
        /// </summary>
        public static bool userUpCancel = false;
        public static bool userUpSuspend = false;
        public static bool userUpisContinue = false;
        public static bool userUpisHash = true;
        public static int userUpContinueNum = 0;
        /// <summary>
        /// Row count returned by saveExcelParameter when the "m2" template is exported; it is
        /// handed to win_excel for the check.
        /// </summary>
        public static int ExcelRowsNum = 0;
        /// <summary>
        /// Filled by the server through ref arguments (NewgetTenderInfo, TenderDone_get) and passed
        /// to NewoverTender and win_receipt2.
        /// </summary>
        public static string receipt_no = "";
        /// <summary>
        /// False when the model marks the file as not required. The row stays hidden, the reset and
        /// cancel paths leave its buttons hidden, and both flags go to NewftpCheckOver. A null
        /// model field leaves the static value as it was.
        /// </summary>
        public static bool t_isNeedUp = true;
        public static bool b_isNeedUp = true;

        /// <summary>
        /// Copies of the tender name and of MainWindow.orgName cut by mySubString to 45 and 95,
        /// sent to tenderInit.
        /// </summary>
        public static string tenderName = "";
        public static string userName = "";
        /// <summary>
        /// Deadline text from the model. uplook_DoWork parses it on each pass to abort a transfer
        /// that is still running at the deadline.
        /// </summary>
        public static string stoptime = "";
        public static string biaoduan = "";
        /// <summary>
        /// Converted from tmodel.tender_status and passed as part of the record key on most
        /// data-service calls.
        /// </summary>
        public static int step = 0;
        public static string changbiao_format = "";
        /// <summary>
        /// The model's tender_sys_flag. tenderInit receives 0 when it is empty and 1 otherwise, and
        /// ReSetFile_get receives the raw text.
        /// </summary>
        public static string isnew = "";
        /// <summary>
        /// Record id from tenderInit; 0 means initialization failed. NewftpGetFileName, NewftpConn,
        /// NewupOverRmb and win_changbiao are keyed by it.
        /// </summary>
        public static int tenderId = 0;
        /// <summary>
        /// Folder of the last picked file; the next open-file dialog starts there. Empty means the
        /// application folder.
        /// </summary>
        public static string filepathsc = "";
        /// <summary>
        /// Built by CreateEnfilehashEnkey before each upload and saved by save_enkey after
        /// NewftpUpOverFile succeeds. Encrypted runs put the hash of the .enc file and the real key
        /// in it. Plain runs use the plain file's hash and the literal "singleSource".
        /// </summary>
        public static string EnfilehashEnkey = "";
        /// <summary>
        /// Argument handed to the encfile thread: the source path, the server-assigned base name
        /// for the .enc file, and the source size that sets DecSS's time estimate.
        /// </summary>
        public class encInfo
        {
            private string _upfilepath;
            private string _getfilename;
            private long _filesize;

            public string upfilepath
            {
                get { return _upfilepath; }
                set { _upfilepath = value; }
            }
            public string getfilename
            {
                get { return _getfilename; }
                set { _getfilename = value; }
            }
            public long filesize
            {
                get { return _filesize; }
                set { _filesize = value; }
            }
        }
        /// <summary>
        /// FileInfo handed to the FileUpLoad constructor. FielGoUp assigns it just before
        /// GetUpLoadClient runs, so it always matches the file being sent.
        /// </summary>
        private FileInfo currentFileInfo;
        /// <summary>
        /// Read from the "wcf" app setting in the constructor and passed to every FileUpLoad
        /// created.
        /// </summary>
        private string serviceUrl;
        public virtual FileInfo CurrentFileInfo { get { return currentFileInfo; } protected set { currentFileInfo = value; } }
        public virtual string ServiceUrl { get { return serviceUrl; } protected set { serviceUrl = value; } }
        /// <summary>
        /// Current transfer. GetUpLoadClient replaces it, while cancel and pageDispose abort it,
        /// dispose it and set it to null. Several handlers test it and IsUpLoading to refuse new
        /// work during a transfer.
        /// </summary>
        private FileUpLoad objUpload = null;//上类
        /// <summary>
        /// Each worker field is created only when null and cleared in its completion handler
        /// (uplook in its own), so a click while one is running starts nothing.
        /// </summary>
        public BackgroundWorker EncFileWk = null;
        public BackgroundWorker EncRmbWk = null;
        public BackgroundWorker LoadinfoWk = null;
        public BackgroundWorker uplook = null;
        /// <summary>
        /// Upload record from NewftpConn. FielGoUp reuses the stored record when userUpisHash is
        /// false and a record exists; its ftppath is the target handed to GetUpLoadClient.
        /// </summary>
        private FtpFileInfo redata = null;
        /// <summary>
        /// Exit flag of the non-encrypted status poll in TenderDoneWk_DoWork; EncFileWk_DoWork also
        /// resets it after the encryption thread ends.
        /// </summary>
        private bool isrun = false;
        /// <summary>
        /// Set by encfile and bt_upfile when encryption or signing fails;
        /// EncFileWk_RunWorkerCompleted goes on to upload only while it is false.
        /// </summary>
        private bool isencerr = false;
        /// <summary>
        /// Verdict of the non-encrypted status poll; false makes TenderDoneWk_DoWork stop before
        /// the remote completion call.
        /// </summary>
        private bool isNoEncTrue = false;

        /// <summary>
        /// Model the page was built from; its section_code, tender_sys_flag and singfield feed the
        /// remote complete, withdraw and abandon calls and win_changbiao.
        /// </summary>
        public TenderModel xxmodel = null;//选择的项目信息  

        /// <summary>
        /// Copies the model's flags into the static fields, hides the rows that do not apply
        /// (tender kind, encryption, required files), fills the labels, and registers the session
        /// synchronously with tenderInit before the page is shown.
        /// </summary>
        public page_tender_info(TenderModel tmodel)
        {
            InitializeComponent();
            isCheck = false;
            ServiceUrl = System.Configuration.ConfigurationManager.AppSettings["wcf"];

            // Unloading runs myclose, which resets the resume flags, tears down the workers and
            // the transfer, and swaps in page_tender.
            this.Unloaded += new System.Windows.RoutedEventHandler(myclose);

            // Example: a type of " 2 " trims to "2", so isTender is false; any other value,
            // including an empty one, gives true. A null type or encryption field throws here.
            isTender = tmodel.type.Trim() != "2";
            IsEncryption = (tmodel.encryption.ToLower().Trim() != "false");
            if (tmodel.technology_file_required != null)
            {
                t_isNeedUp = (tmodel.technology_file_required.ToLower().Trim() != "false");
            }
            if (tmodel.business_file_required != null)
            {
                b_isNeedUp = (tmodel.business_file_required.ToLower().Trim() != "false");
            }
            spj_no = tmodel.tender_no;
            stender_no = MainWindow.userid;
            biaoduan = tmodel.section_code;
            // Convert.ToInt32 throws on non-numeric status text, so construction stops for such a
            // model; a null status gives 0.
            step = Convert.ToInt32(tmodel.tender_status);

            this.tender_no.Content = tmodel.tender_no;
            this.tender_name.Content = tmodel.tender_name;
           

            isnew = tmodel.tender_sys_flag;

            // The first date label shows stop_time for a tender and open_time otherwise; the
            // stop_time label set next is the one every deadline check reads.
            if (isTender)
            {
                this.open_bid_start_date.Content = tmodel.stop_time; //截止时间
            }
            else {
                this.open_bid_start_date.Content = tmodel.open_time; //截止时间
            }
            
            this.stop_time.Content = tmodel.stop_time;
            
            stoptime = tmodel.stop_time;
            this.status.Content = Common.Tools.getTenderStatus(tmodel.status); 

            // A tender hides the whole "m2" row. A non-tender instead hides the price box and its
            // buttons and the changbiao controls.
            if (isTender)
            {
                this.lbl_m2_remark.Visibility = System.Windows.Visibility.Hidden;
                this.lb_nottenderprice.Visibility = System.Windows.Visibility.Hidden;
                this.tb_filepath_m2.Visibility = System.Windows.Visibility.Hidden;
                this.bt_browse_m2.Visibility = System.Windows.Visibility.Hidden;
                this.bt_down_m2.Visibility = System.Windows.Visibility.Hidden;
                this.bt_check_m2.Visibility = System.Windows.Visibility.Hidden;
                this.bt_enc_m2.Visibility = System.Windows.Visibility.Hidden;
                this.bt_upfile_m2_re.Visibility = System.Windows.Visibility.Hidden;
            }
            else
            {
                this.lb_changbiao.Visibility = System.Windows.Visibility.Hidden;
                this.bt_changbiao.Visibility = System.Windows.Visibility.Hidden;
                this.lb_tenderprice.Visibility = System.Windows.Visibility.Hidden;
                this.tb_rmb.Visibility = System.Windows.Visibility.Hidden;
                this.bt_rmb_show.Visibility = System.Windows.Visibility.Hidden;
                this.bt_modRmb.Visibility = System.Windows.Visibility.Hidden;
                this.bt_rmb_en_re.Visibility = System.Windows.Visibility.Hidden;
                this.bt_rmb_en.Visibility = System.Windows.Visibility.Hidden;
            }

            // Without encryption the same buttons keep their handlers; only their text changes to
            // upload, and the handlers skip the encryption branch themselves.
            if (!IsEncryption)
            {
                this.bt_rmb_en.Content = "上传";
                this.bt_enc_t.Content = "上传";
                this.bt_enc_b.Content = "上传";
                this.bt_enc_m2.Content = "上传";
            }
            
            //该文件不是必传文件 处理逻辑

            if (!b_isNeedUp)
            {
                this.bt_enc_b.Visibility = System.Windows.Visibility.Hidden;
                this.tb_filepath_b.Visibility = System.Windows.Visibility.Hidden;
                this.bt_browse_b.Visibility = System.Windows.Visibility.Hidden;
                this.b_lable.Visibility = System.Windows.Visibility.Hidden;
                this.bt_upfile_b_re.Visibility = System.Windows.Visibility.Hidden;
            }
            if (!t_isNeedUp)
            {
                this.bt_enc_t.Visibility = System.Windows.Visibility.Hidden;
                this.tb_filepath_t.Visibility = System.Windows.Visibility.Hidden;
                this.bt_browse_t.Visibility = System.Windows.Visibility.Hidden;
                this.t_lable.Visibility = System.Windows.Visibility.Hidden;
                this.bt_upfile_t_re.Visibility = System.Windows.Visibility.Hidden;
            }

            changbiao_format = tmodel.singfield;

            xxmodel = tmodel;
            // tenderName is cut from the label just filled, so it matches the shown text.
            tenderName = Common.Tools.mySubString(tender_name.Content.ToString(), 45);
            userName = Common.Tools.mySubString(MainWindow.orgName, 95);

            // The client is closed after the call, or aborted if Close throws; an exception from
            // tenderInit itself is not caught here and stops construction.
            using (DataService.DataServiceClient client = new DataService.DataServiceClient())
            {
                // Example: an empty isnew with encryption on sends 0 and "1"; booleans always
                // travel as "1"/"0" strings.
                tenderId = client.tenderInit(spj_no, stender_no, biaoduan, step, isnew == ""?0:1, isTender?"1":"0", changbiao_format, IsEncryption ? "1" : "0", tenderName, userName, MainWindow.supplier_id);
                try
                {
                    client.Close();
                }
                catch { client.Abort(); } 
            }
            // A zero id only shows a warning: the page still opens, and later calls keyed by
            // tenderId receive 0.
            if (tenderId == 0)
            {
                MessageBox.Show("数据初始化失败，请重新登录后再重试！");
            }
        }

        //FileUpLoader.cs 成功回转中点
        void objUpload_UpLoadCompleted(object sender, FileUpLoadEventArgs e)
        {
            // Called by FileUpLoad when the bytes are on the server. It timestamps the sent file,
            // rejects the upload if the timestamp (or, failing that, the service clock) is past
            // the deadline, checks that a signature exists, and reports the file to the data
            // service with up to three tries. It then saves EnfilehashEnkey, deletes the local
            // .enc file, clears the type's slots and redraws the page. An unexpected exception
            // ends the server-side resume record and shows its message.
            if (objUpload != null && objUpload.CurrentFileUpLoadItem != null)
            {
                objUpload.CurrentFileUpLoadItem.Dispose();
            }
            // All resume flags are reset at once, so after this handler no local resume is
            // pending; the server-side record is ended separately on the failure paths.
            userUpisHash = true;
            userUpisContinue = false;
            userUpSuspend = false;
            userUpCancel = false;
            userUpContinueNum = 0;
            // The overlay is shown through BeginInvoke; most early returns below hide it again
            // with closewating.
            showwating();
            isbusy = false;
            using (DataService.DataServiceClient client = new DataService.DataServiceClient())
            {
                TimeStampToken_Response SJCToken = new TimeStampToken_Response();
                try
                {

                    // SJC is tried twice on the sent file (the .enc file, or the original when
                    // encryption is off). A second failure is swallowed and leaves SJCToken as the
                    // empty instance created above.
                    if (IsEncryption)
                    {
                        try
                        {
                            SJCToken = ecpApi.SJC(upfilename);
                        }
                        catch (Exception ex)
                        {
                            try
                            {
                                SJCToken = ecpApi.SJC(upfilename);
                            }
                            catch { }
                        }
                    }
                    else
                    {
                        try
                        {
                            SJCToken = ecpApi.SJC(oldfilename);
                        }
                        catch (Exception ex)
                        {
                            try
                            {
                                SJCToken = ecpApi.SJC(oldfilename);
                            }
                            catch { }
                        }

                    }

                    DateTime stime = new DateTime();
                    DateTime stoptime = new DateTime();
                    // The local stoptime hides the static field of the same name inside this
                    // method. It is read from the label through Dispatcher.Invoke so this works
                    // whichever thread raises the event.
                    this.Dispatcher.Invoke(new System.Action(() =>
                    {
                        stoptime = Convert.ToDateTime(stop_time.Content);
                    }));
                    try
                    {
                        // A missing cst (the timestamp request failed) throws too, so the
                        // service clock is used instead.
                        stime = DateTime.Parse(SJCToken.cst);
                    }
                    catch
                    {
                        try
                        {
                            // Fallback to the service's clock. If that fails too, the upload is
                            // dropped, the resume record is ended and an error is logged.
                            stime = Convert.ToDateTime(client.getServiceData());
                        }
                        catch
                        {
                            MessageBox.Show("时间戳返回时间格式不正确！");
                            closewating();
                            client.NewoverUpContinue(spj_no, stender_no, biaoduan, step);
                            Log.Error_ext(1, "", "", "","时间戳返回时间格式不正确！");
                            return;
                        }
                    }
                    // Example: a time of 10:00:01 against a deadline label of 10:00:00 rejects the
                    // file although its bytes were already sent; the resume record is ended so no
                    // resume is offered.
                    if (stime > stoptime)
                    {
                        MessageBox.Show("上传失败，上传已超过截标时间！");
                        closewating();
                        client.NewoverUpContinue(spj_no, stender_no, biaoduan, step);
                        return;
                    }
                    string Hashsign = "";
                    string en_key = "";
                    string filehash_source = "";
                    string filehash_source_sign = "";
                    // Loads the slots of the type just sent; an unknown filetype leaves all four
                    // empty.
                    switch (filetype)
                    {
                        case "b":
                            Hashsign = hashsign_b;
                            en_key = enckey_b;
                            filehash_source = filehash_source_b;
                            filehash_source_sign = filehash_source_sign_b;
                            break;
                        case "t":
                            Hashsign = hashsign_t;
                            en_key = enckey_t;
                            filehash_source = filehash_source_t;
                            filehash_source_sign = filehash_source_sign_t;
                            break;
                        case "m2":
                            Hashsign = hashsign_m;
                            en_key = enckey_m;
                            filehash_source = filehash_source_m;
                            filehash_source_sign = filehash_source_sign_m;
                            break;
                    }
                    Log.Info("用户session:" + stender_no + "方法ObjUpload_UpLoadCompleted：文件类型" + filetype + ":签名hashsign", Hashsign);
                    Log.Info("用户session:" + stender_no + "方法ObjUpload_UpLoadCompleted：文件类型" + filetype + ":签名filehash_source", filehash_source);
                    Log.Info("用户session:" + stender_no + "方法ObjUpload_UpLoadCompleted：文件类型" + filetype + ":签名filehash_source_sign", filehash_source_sign);
                    // The size comes from the file actually sent, .enc or original; a missing file
                    // reports 0.
                    long filesize = 0;
                    int algorithm = 0;
                    // With encryption, getHashFileByP7SignedData pulls the hash from the stored
                    // signature. An empty result makes the code hash upfilename again and sign it
                    // with the key, but only when oldfilename still exists. An empty signature
                    // afterwards, or any exception, stops the upload with a message.
                    if (IsEncryption)
                    {
                        if (File.Exists(upfilename))
                        {
                            FileInfo upinfo = new FileInfo(upfilename);
                            filesize = upinfo.Length;
                            upinfo = null;
                        }
                        try
                        {
                            // The key's algorithm is also sent to NewftpUpOverFile; without
                            // encryption it stays 0.
                            algorithm = MainWindow.selKeyObj.GetCurrentAlgorithm();

                            using (SZCASafeService.SZCASafeServiceClient SafeSignClient = new SZCASafeService.SZCASafeServiceClient())
                            {
                                string hashdata = SafeSignClient.getHashFileByP7SignedData(algorithm, Hashsign);
                                if (string.IsNullOrEmpty(hashdata))
                                {
                                    if (File.Exists(oldfilename))
                                    {
                                        string localhashhex = MainWindow.pkObj.DigestFile(Convert.ToInt32(EncryptMethodEnum.SM3), upfilename);
                                        Hashsign = MainWindow.selKeyObj.SignP7(SzcaTools.convertToBase64(localhashhex), false);
                                    }
                                }
                                if (string.IsNullOrEmpty(Hashsign))
                                {
                                    closewating();
                                    MessageBox.Show("文件上传失败，消息：文件hash签名值已经丢失，请重新上传！");
                                    return;
                                }
                            }

                        }
                        catch (Exception ex)
                        {
                            closewating();
                            MessageBox.Show("文件上传失败，消息：文件hash签名值异常，请重新上传！");
                            return;
                        }

                    }
                    else
                    {
                        if (File.Exists(oldfilename))
                        {
                            FileInfo upinfo = new FileInfo(oldfilename);
                            filesize = upinfo.Length;
                            upinfo = null;
                        }
                    }
                    
                    // An empty reply from NewftpUpOverFile is success and ends the loop. A
                    // non-empty reply or an exception uses one of the three tries and waits 500
                    // ms.
                    int errfornum = 3;
                    string upmsg = "";
                    while (errfornum > 0)
                    {
                        try
                        {
                            // The key is logged only as "***" when it is present, never in clear.
                            Log.Info("用户session:" + stender_no + "方法ObjUpload_UpLoadCompleted：文件类型" + filetype + ":签名en_filehash_sign：" + Hashsign + ",enkeystr:" + (string.IsNullOrEmpty(en_key) ? "" : "***") + ",filehash_source:" + filehash_source + ",filehash_source_sign:", filehash_source_sign);

                            // Sends the original file name, the sent path, the signature, the key,
                            // the source hash and its signature, the size, the timestamp token's
                            // filetsa and the algorithm.
                            upmsg = client.NewftpUpOverFile(spj_no, stender_no, biaoduan, step, filetype, Path.GetFileName(oldfilename), upfilename, Hashsign, en_key, filehash_source, filehash_source_sign, filesize, MainWindow.session, SJCToken.filetsa, Common.Config.SZCA_SM4, algorithm);

                            if (upmsg == "")
                            {
                                try
                                {
                                    // Only a return value of 1 disposes the item and deletes the
                                    // local .enc file. Any other value, or an exception, is
                                    // logged, and the upload still counts as done.
                                    int sal_r = client.save_enkey(spj_no, biaoduan, stender_no, MainWindow.session, EnfilehashEnkey, filetype);
                                    if (sal_r == 1)
                                    {
                                        if (objUpload != null && objUpload.CurrentFileUpLoadItem != null)
                                        {
                                            objUpload.CurrentFileUpLoadItem.Dispose();
                                        }
                                        
                                        try { 
                                            // Only paths containing ".enc" are deleted, so the
                                            // original picked file is left in place.
                                            if (upfilename.Contains(".enc") && File.Exists(upfilename))
                                            {
                                                try
                                                {
                                                    File.Delete(upfilename);
                                                }
                                                catch (Exception msg)
                                                {
                                                    Log.Info("用户session:" + stender_no + "方法objUpload_UpLoadCompleted：删除加密文件" + upfilename + "时，捕捉Exception异常：", msg.ToString());
                                                }
                                            }
                                        }
                                        catch (Exception msg)
                                        {
                                            Log.Info("用户session:" + stender_no + "方法objUpload_UpLoadCompleted：文件删除失败，捕捉Exception异常：", msg.ToString());
                                        }
                                        Log.Info("调用save_enkey成功,返回值：", sal_r.ToString());
                                    }
                                    else
                                    {
                                        Log.Info("调用save_enkey失败，返回值：", sal_r.ToString());
                                        
                                    }
                                }
                                catch (Exception ex)
                                {
                                   
                                    Log.Info("调用save_enkey失败，抛出异常：", ex.ToString());
                                   
                                }
                                // The loop is left only through this break or by running out of
                                // tries.
                                break;
                            }
                            errfornum--;
                            System.Threading.Thread.Sleep(500);
                        }
                        catch (Exception ex)
                        {
                            errfornum --;
                            System.Threading.Thread.Sleep(500);
                        }
                    }
                    // A remaining message means the service refused the file. The type's slots are
                    // kept, so the signature and key stay available for another try.
                    if (upmsg != "")
                    {
                        closewating();
                        MessageBox.Show("文件上传失败，消息：" + upmsg);
                        return;
                    }

                    // After success the type's key material is blanked, so a later upload of the
                    // same type must encrypt again.
                    switch (filetype)
                    {
                        case "b":
                            hashsign_b = "";
                            enckey_b = "";
                            filehash_source_b = "";
                            filehash_source_sign_b = "";
                            break;
                        case "t":
                            hashsign_t = "";
                            enckey_t = "";
                            filehash_source_t = "";
                            filehash_source_sign_t = "";
                            break;
                        case "m2":
                            hashsign_m = "";
                            enckey_m = "";
                            filehash_source_m = "";
                            filehash_source_sign_m = "";
                            break;
                    }
                    // loadtenderinfo redraws every row from server status on a worker; it does
                    // nothing if a redraw is already running.
                    loadtenderinfo();
                }
                catch (Exception ex)
                {
                    // On an unexpected failure the server-side resume record is ended (its own
                    // failure ignored) and the client aborted before the message is shown.
                    userUpisContinue = false;
                    try
                    {
                        client.NewoverUpContinue(spj_no, stender_no, biaoduan, step);
                    }
                    catch { }
                    client.Abort();
                    MessageBox.Show(ex.Message);
                    return;
                }
                finally
                {
                    client.Close();
                }
            }
            // Reached only on success: hides the progress row and resets its text.
            progressBar.Visibility = Visibility.Hidden;
            Tb_progressBar.Visibility = Visibility.Hidden;
            bt_UpCancel.Visibility = Visibility.Hidden;
            bt_UpSuspend.Visibility = Visibility.Hidden;
            bt_UpContinue.Visibility = Visibility.Hidden;
            Tb_progressBar.Text = "已上传：0%";
        }

        /// <summary>
        /// Starts or resumes the transfer of filepath; a path that does not exist does nothing.
        /// When userUpisHash is set or no record is held, it asks the data service for an upload
        /// record (and, without encryption, a server file name) and writes a resume record with the
        /// current signature and key. It then builds a FileUpLoad for the record's path, starts it,
        /// attaches the completion and abort handlers, and starts the stall and deadline watcher.
        /// </summary>
        public void FielGoUp(string filepath)
        {
            if (File.Exists(filepath))
            {
                FileInfo fi = new FileInfo(filepath);
                bt_UpContinue.Visibility = Visibility.Hidden;
                bt_UpSuspend.Visibility = Visibility.Visible;
                upfilename = filepath;
                // Folder part including the trailing backslash; e.g. C:\bid\x.zip gives C:\bid\.
                string path = filepath.Substring(0, filepath.LastIndexOf('\\') + 1);
                if (userUpisHash || redata == null)
                {
                    try { 
                    using (DataService.DataServiceClient client = new DataService.DataServiceClient())
                    {
                        if (!IsEncryption)
                        {
                            // Example: C:\bid\x.zip with server name N becomes C:\bid\N.zip.
                            // FileUpLoad still reads the picked file through CurrentFileInfo; only
                            // this name is passed to UpLoad as the target name.
                            upfilename = path + client.NewftpGetFileName(tenderId, filetype) + Path.GetExtension(filepath);
                        }
                        redata = client.NewftpConn(tenderId, filetype);
                        // NewinitUpContinue stores what LoadinfoWk_DoWork later restores. A null
                        // record skips it, and the redata.ftppath read below then throws into the
                        // outer catch, whose message is shown.
                        if (redata != null)
                        {
                            string hashsign = "";
                            string enckey = "";
                            switch (filetype)
                            {
                                case "b":
                                    hashsign = hashsign_b;
                                    enckey = enckey_b;
                                    break;
                                case "t":
                                    hashsign = hashsign_t;
                                    enckey = enckey_t;
                                    break;
                                case "m2":
                                    hashsign = hashsign_m;
                                    enckey = enckey_m;
                                    break;
                            }
                            Log.Info("用户session:" + stender_no + "方法FielGoUp：文件类型" + filetype + ":原文hashsign", hashsign);
                            client.NewinitUpContinue(spj_no, stender_no, biaoduan, step, filetype, oldfilename, filepath, hashsign, enckey);
                        }
                        try
                        {
                            client.Close();
                        }
                        catch { client.Abort(); } 
                    }
                    }
                    catch
                    {
                        Log.Error("uperr","上传服务暂未开启");
                        MessageBox.Show("上传服务暂未开启，请稍后再试！");
                        return;
                    }
                }

                try
                {
                    Log.Info("上传文件", string.Format("准备上传{0},是否续传{1}，是否加密项目{2}--{3}", redata.ftppath, userUpisContinue.ToString(),IsEncryption.ToString(), DateTime.Now.ToString()));
                    // GetUpLoadClient replaces objUpload and wires the progress controls. UpLoad's
                    // first argument requests a resume; its second gives the target name only for
                    // unencrypted uploads and is empty otherwise.
                    CurrentFileInfo = fi;
                    //进入配置文件域名 上传
                    GetUpLoadClient(redata.ftppath).UpLoad(userUpisContinue, IsEncryption?"":Path.GetFileName(upfilename));


                    // The handlers attached in GetUpLoadClient only update controls;
                    // objUpload_UpLoadCompleted attached here does the server-side completion.
                    objUpload.UpLoadAborted += new EventHandler<FileUpLoadEventArgs>(objUpload_UpLoadAborted);
                    objUpload.UpLoadCompleted += new EventHandler<FileUpLoadEventArgs>(objUpload_UpLoadCompleted);
                    uplookrun();
                }
                catch (Exception ex)
                {
                    System.Windows.MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Starts the stall and deadline watcher for the running transfer. With encryption, if any
        /// of the current type's four slots is empty it only warns and starts no watcher.
        /// </summary>
        private void uplookrun()
        {
            string hashsign = "";
            string enckey = "";
            string filehash_source = "";
            string filehash_source_sign = "";
            switch (filetype)
            {
                case "b":
                    hashsign = hashsign_b;
                    enckey = enckey_b;
                    filehash_source = filehash_source_b;
                    filehash_source_sign = filehash_source_sign_b;
                    break;
                case "t":
                    hashsign = hashsign_t;
                    enckey = enckey_t;
                    filehash_source = filehash_source_t;
                    filehash_source_sign = filehash_source_sign_t;
                    break;
                case "m2":
                    hashsign = hashsign_m;
                    enckey = enckey_m;
                    filehash_source = filehash_source_m;
                    filehash_source_sign = filehash_source_sign_m;
                    break;
            }
            if (IsEncryption && (hashsign == "" || enckey == "" || filehash_source == "" || filehash_source_sign == ""))
            {
                MessageBox.Show("上传失败！由于丢失秘钥信息,请退出后重新上传！");
            }
            else
            {
                // Only one watcher runs at a time; uplook_RunWorkerCompleted disposes it and nulls
                // the field so the next transfer can start another.
                if (uplook == null)
                {
                    uplook = new BackgroundWorker();
                    uplook.WorkerSupportsCancellation = true;
                    uplook.DoWork += new DoWorkEventHandler(uplook_DoWork);
                    uplook.RunWorkerCompleted += new RunWorkerCompletedEventHandler(uplook_RunWorkerCompleted);
                    uplook.RunWorkerAsync();
                }
            }
        }

        private void uplook_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (uplook != null)
            {
                uplook.Dispose();
                uplook = null;
            }
        }

        /// <summary>
        /// Loops while the transfer runs. Each pass aborts it when the deadline has passed.
        /// Otherwise it samples the uploaded byte count, sleeps 8 seconds and compares; an
        /// unchanged count aborts the transfer and restarts it in resume mode through bt_upfile on
        /// the UI thread. An exception during a pass disposes the item and deletes the local .enc
        /// file.
        /// </summary>
        private void uplook_DoWork(object sender, DoWorkEventArgs e)
        {
            while (objUpload != null && objUpload.IsUpLoading)
            {
                try
                {
                    // Deadline text that does not parse throws into the empty catch, so the
                    // deadline check is skipped while the stall check still runs.
                    if (DateTime.Parse(stoptime) <= DateTime.Now)
                    {
                        if (objUpload != null)
                        {
                            // Aborts locally and tells the service through AbortAsync with the
                            // item's ID and path; the watcher then ends.
                            objUpload.CurrentFileUpLoadItem.Abort();
                            if (objUpload.UpLoadService != null) objUpload.UpLoadService.AbortAsync(objUpload.CurrentFileUpLoadItem.ID, true, objUpload.CurrentFileUpLoadItem.UpPath);
                            return;
                        }
                    }
                }
                catch { }
                try
                {
                    long sizebf = objUpload.CurrentFileUpLoadItem.UpLoadedSize;

                    // Example: 1,048,576 bytes before and after the 8-second wait counts as a
                    // stall; a gain of even one byte lets the transfer go on.
                    System.Threading.Thread.Sleep(8000);

                    if (sizebf == objUpload.CurrentFileUpLoadItem.UpLoadedSize)
                    {
                        Log.Error("uperr", sizebf.ToString());
                        if (objUpload != null)
                        {
                            objUpload.CurrentFileUpLoadItem.Abort();
                            if (objUpload.UpLoadService != null) objUpload.UpLoadService.AbortAsync(objUpload.CurrentFileUpLoadItem.ID, true, objUpload.CurrentFileUpLoadItem.UpPath);
                        }
                        System.Threading.Thread.Sleep(500);
                        isbusy = false;
                        // Setting userUpisContinue before bt_upfile runs makes it compare the
                        // stored signature's hash with the local .enc file and start the new
                        // FileUpLoad in resume mode.
                        userUpisContinue = true;
                        userUpSuspend = false;
                        userUpCancel = false;
                        this.Dispatcher.Invoke(new System.Action(() =>
                        {
                            // bt_upfile touches text boxes and shows message boxes, so it is run
                            // on the UI thread.
                            bt_upfile(filetype);
                        }));
                    }
                    if (!objUpload.IsUpLoading)
                    {
                        return;
                    }
                }
                catch { 
                    // Failure cleanup: the partly sent item is disposed and the local .enc copy
                    // removed, so a later try must encrypt again.
                    if (objUpload != null && objUpload.CurrentFileUpLoadItem != null)
                    {
                        objUpload.CurrentFileUpLoadItem.Dispose();
                    }

                    try
                    {
                        if (upfilename.Contains(".enc") && File.Exists(upfilename))
                        {
                            try
                            {
                                File.Delete(upfilename);
                            }
                            catch (Exception ex)
                            {
                                Log.Info("用户session:" + stender_no + "方法uplook_DoWork：删除加密文件" + upfilename + "时，捕捉Exception异常：", ex.ToString());
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        Log.Info("用户session:" + stender_no + "方法uplook_DoWork：文件删除失败，捕捉Exception异常：", ex.ToString());
                    }
                }

            }
        }

        void objUpload_UpLoadAborted(object sender, FileUpLoadEventArgs e)
        {
            // Releases the transfer item on abort; the button swap for an abort comes from the
            // handler attached in GetUpLoadClient.
            if (objUpload != null && objUpload.CurrentFileUpLoadItem != null)
            {
                objUpload.CurrentFileUpLoadItem.Dispose();

            }
        }


        protected FileUpLoad GetUpLoadClient(string UpPath)
        {
            // Shows the progress row, clears the static FileUpLoad.IsAbort flag and replaces
            // objUpload with a new FileUpLoad for UpPath and CurrentFileInfo. The caller must set
            // CurrentFileInfo first and call UpLoad on the returned object; the old instance is
            // not disposed here.
            progressBar.Visibility = Visibility.Visible;
            Tb_progressBar.Visibility = Visibility.Visible;
            bt_UpCancel.Visibility = Visibility.Visible;
            bt_UpSuspend.Visibility = Visibility.Visible;
            bt_UpContinue.Visibility = Visibility.Hidden;
            userUpContinueNum = 0;
            FileUpLoad.IsAbort = false; //重置中止状态
            objUpload = new FileUpLoad(ServiceUrl, UpPath, CurrentFileInfo); //初始化上传类对象

            //上传开始
            objUpload.UpLoadBegin += new EventHandler<UpLoadBeginEventArgs>((sender, e) =>
            {
                bt_UpSuspend.Visibility = Visibility.Visible;
                // The maximum is the total size in bytes, cast to int, so the progress values
                // below are byte counts, not percentages.
                progressBar.Maximum = (int)e.FileSize;
            });
            //进度变化
            objUpload.UpLoading += new EventHandler<UpLoadingEventArgs>((sender, e) =>
            {
                progressBar.Value = e.UpLoadedSize;
                // Example: 524,288 of 2,097,152 bytes shows "512.00KB/2048.00KB  已上传:25.0%".
                Tb_progressBar.Text = (progressBar.Value / 1024.0).ToString("f2") + "KB/" + (progressBar.Maximum / 1024.0).ToString("f2") + "KB  已上传:" + (progressBar.Value /progressBar.Maximum   * 100d).ToString("f1") + "%";
            });
            //上传完毕
            objUpload.UpLoadCompleted += new EventHandler<FileUpLoadEventArgs>((sender, e) =>
            {
                // Forces the bar full; the server-side completion is run separately by
                // objUpload_UpLoadCompleted.
                progressBar.Value = progressBar.Maximum;

                bt_UpContinue.Visibility = Visibility.Hidden;
                bt_UpSuspend.Visibility = Visibility.Hidden;
            });
            //取消上传
            objUpload.UpLoadAborted += new EventHandler<FileUpLoadEventArgs>((sender, e) =>
            {
                // After an abort only the continue button remains, and it resumes through
                // bt_UpContinue_Click.
                bt_UpSuspend.Visibility = Visibility.Hidden;
                bt_UpContinue.Visibility = Visibility.Visible;
            });

            return objUpload;
        }

        public void showwating()
        {
            // Posted with BeginInvoke so worker threads can call it without waiting; swating and
            // cwating below set the same overlay directly and must run on the UI thread.
            this.Dispatcher.BeginInvoke(new System.Action(() =>
            {
                _loading.Visibility = Visibility.Visible;
            }));
        }

        private void swating()
        {
            _loading.Visibility = Visibility.Visible;
        }
        private void cwating()
        {
            _loading.Visibility = Visibility.Collapsed;
        }
        public void closewating()
        {
            this.Dispatcher.BeginInvoke(new System.Action(() =>
            {
                _loading.Visibility = Visibility.Collapsed;
            }));
        }

        /// <summary>
        /// Joins the current year, month, day, hour, minute and second without zero padding, then a
        /// random number from 1 to 9999. Example: month 1 day 23 and month 12 day 3 both contribute
        /// "123", so different times can give the same digits.
        /// </summary>
        public string NameForTime()
        {
            DateTime now = new DateTime();
            now = DateTime.Now;
            string RandFileName = now.Year.ToString();
            RandFileName += now.Month.ToString();
            RandFileName += now.Day.ToString();
            RandFileName += now.Hour.ToString();
            RandFileName += now.Minute.ToString();
            RandFileName += now.Second.ToString();
            Random r = new Random();
            int i = r.Next(1, 10000);
            RandFileName += i.ToString();
            return RandFileName;
        }

        private void UpCancel()
        {
            // Returns the current type's row to its empty state (browse and encrypt buttons for a
            // required row, path cleared). It then hides the progress row, resets every resume
            // flag, ends the server-side resume record, deletes the local .enc file and reports
            // the cancel. Failures of the service call and of the delete are swallowed or logged,
            // so they do not stop the local reset.
            if (filetype.ToLower().Trim() == "b")
            {
                if (b_isNeedUp) bt_browse_b.Visibility = System.Windows.Visibility.Visible;
                if (b_isNeedUp) bt_enc_b.Visibility = System.Windows.Visibility.Visible;
                bt_upfile_b_re.Visibility = System.Windows.Visibility.Hidden;
                tb_filepath_b.IsReadOnly = true;
                tb_filepath_b.Text = "";
            }
            if (filetype.ToLower().Trim() == "t")
            {
                if (t_isNeedUp) bt_browse_t.Visibility = System.Windows.Visibility.Visible;
                if (t_isNeedUp) bt_enc_t.Visibility = System.Windows.Visibility.Visible;
                bt_upfile_t_re.Visibility = System.Windows.Visibility.Hidden;
                tb_filepath_t.IsReadOnly = true;
                tb_filepath_t.Text = "";
            }
            if (filetype.ToLower().Trim() == "m2")
            {
                // The "m2" row exists only for non-tenders, so a tender leaves it untouched.
                if (!isTender)
                {
                    bt_browse_m2.Visibility = System.Windows.Visibility.Visible;
                    bt_enc_m2.Visibility = System.Windows.Visibility.Visible;
                    bt_upfile_m2_re.Visibility = System.Windows.Visibility.Hidden;
                    tb_filepath_m2.IsReadOnly = true;
                    tb_filepath_m2.Text = "";
                }
            }
            progressBar.Visibility = Visibility.Hidden;
            Tb_progressBar.Visibility = Visibility.Hidden;
            bt_UpCancel.Visibility = Visibility.Hidden;
            bt_UpSuspend.Visibility = Visibility.Hidden;
            bt_UpContinue.Visibility = Visibility.Hidden;
            Tb_progressBar.Text = "已上传：";
            userUpisHash = true;
            userUpisContinue = false;
            userUpCancel = false;
            userUpSuspend = false;
            userUpContinueNum = 0;

            try { 
            using (DataService.DataServiceClient client = new DataService.DataServiceClient())
            {
                client.NewoverUpContinue(spj_no, stender_no, biaoduan, step); 
                try
                {
                    client.Close();
                }
                catch { client.Abort(); } 
            }
            }catch{}

            try
            {
                if (upfilename.Contains(".enc") && File.Exists(upfilename))
                {
                    try
                    {
                        File.Delete(upfilename);
                    }
                    catch (Exception ex)
                    {
                        Log.Info("用户session:" + stender_no + "方法UpCancel：删除加密文件" + upfilename + "时，捕捉Exception异常：", ex.ToString());
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Info("用户session:" + stender_no + "方法UpCancel：文件删除失败，捕捉Exception异常：", ex.ToString());
            }
            MessageBox.Show("已取消上传");
        }

        //进度更新事件：
        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Shows the progress row with all three buttons and sets the bar and text to the
            // reported percentage, resetting userUpContinueNum.
            progressBar.Visibility = Visibility.Visible;
            Tb_progressBar.Visibility = Visibility.Visible;
            bt_UpCancel.Visibility = Visibility.Visible;
            bt_UpSuspend.Visibility = Visibility.Visible;
            bt_UpContinue.Visibility = Visibility.Visible;
            Tb_progressBar.Text = "已上传：" + e.ProgressPercentage.ToString() + "%";
            progressBar.Value = e.ProgressPercentage;
            userUpContinueNum = 0;

        }

        private void bt_UpCancel_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // After confirmation: aborts and disposes the transfer, resets the row and the server
            // resume record through UpCancel, clears the type's key slots so a new encryption is
            // required, and redraws.
            if (MessageBox.Show("取消后需重新上传，确定取消上传文件吗？", "提示", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
            {
                if (objUpload != null)
                {
                    //告诉子线程结束退出
                    objUpload.Abort();
                    objUpload.Dispose();
                    objUpload = null;
                }
                UpCancel();
                // UpCancel has just cleared userUpCancel; it is set true here afterwards, so it
                // stays true after a cancel.
                userUpCancel = true;
                userUpisContinue = false;
                userUpSuspend = false;
                switch (filetype)
                {
                    case "b":
                        hashsign_b = "";
                        enckey_b = "";
                        filehash_source_b = "";
                        filehash_source_sign_b = "";
                        break;
                    case "t":
                        hashsign_t = "";
                        enckey_t = "";
                        filehash_source_t = "";
                        filehash_source_sign_t = "";
                        break;
                    case "m2":
                        hashsign_m = "";
                        enckey_m = "";
                        filehash_source_m = "";
                        filehash_source_sign_m = "";
                        break;
                }
                loadtenderinfo();
            }
        }

        private void bt_UpSuspend_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Pauses by aborting the transfer and disposing its item. objUpload itself is kept, so
            // its abort handler shows the continue button, and the key slots are kept for the
            // resume.
            if (objUpload != null)
            {
                //告诉子线程结束退出
                objUpload.Abort();
                if (objUpload.CurrentFileUpLoadItem != null)
                {
                    objUpload.CurrentFileUpLoadItem.Dispose();
                }
            }
            userUpSuspend = true;
        }

        private void bt_UpContinue_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Resumes: bt_upfile checks the stored signature against the local .enc file, and
            // FielGoUp starts a new FileUpLoad in resume mode.
            isbusy = false;
            userUpisContinue = true;
            userUpSuspend = false;
            userUpCancel = false;
            bt_UpContinue.Visibility = Visibility.Hidden;
            bt_upfile(filetype);
        }


        private void Label_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // The receipt opens only after completion, when the button reads withdraw; while it
            // still reads "完成投标" the user is asked to finish first.
            if (this.bt_TenderDone.Content.ToString().Trim() == "完成投标")
            {
                System.Windows.MessageBox.Show("请先完成投标再查看回执！");
            }
            else
            {
                win_receipt2 pg = new win_receipt2(spj_no,isTender,receipt_no);
                pg.ShowDialog();
            }
        }

        //打开文件
        private void bt_browse(string setfiletype)
        {
            // Lets the user choose the file for a type and stores the path in that row's text box
            // and in oldfilename. Files with the .enc extension are refused. The "m2" row of a
            // non-tender allows only .xls; picking a different "m2" file clears ischeckExcel so it
            // must be checked again.
            Microsoft.Win32.OpenFileDialog dlg = new Microsoft.Win32.OpenFileDialog();
            if (filepathsc == "")
            {
                dlg.InitialDirectory = AppDomain.CurrentDomain.BaseDirectory;
            }
            else {
                dlg.InitialDirectory = filepathsc;
            }
            dlg.Title = "选择文件";
            if (isTender || setfiletype != "m2"){
                dlg.Filter = "所有文件|*.*|zip文件|*.zip|rar文件|*.rar";
            }
            else
            {
                dlg.Filter = "97-2003版Excel文件|*.xls";
            }
            dlg.FileName = string.Empty;
            // FilterIndex is 1-based, so the first filter (all files, or .xls for "m2") is
            // preselected.
            dlg.FilterIndex = 1;
            dlg.RestoreDirectory = true;
            dlg.DefaultExt = "zip";
            if (dlg.ShowDialog() == true)
            {
                string ext = Path.GetExtension(dlg.FileName);
                if (ext.ToLower() == ".enc")
                {
                    System.Windows.MessageBox.Show("您选择的文件已被加密，此类文件不可选，请重新选择文件！");
                    return;
                }
                else
                {
                    //dlg.FileName即文件路径
                    if (setfiletype == "b")
                    {
                        tb_filepath_b.Text = dlg.FileName;
                        oldfilename = tb_filepath_b.Text;
                    }
                    else if (setfiletype == "t")
                    {
                        tb_filepath_t.Text = dlg.FileName;
                        oldfilename = tb_filepath_t.Text;
                    }
                    else if (setfiletype == "m2")
                    {
                        if (tb_filepath_m2.Text != dlg.FileName)
                        {
                            ischeckExcel = false;
                        }
                        tb_filepath_m2.Text = dlg.FileName;
                        oldfilename = tb_filepath_m2.Text;
                    }
                    if (!string.IsNullOrEmpty(dlg.FileName))
                    {
                        // Example: C:\bid\x.zip stores C:\bid as the next dialog's starting
                        // folder.
                        filepathsc = dlg.FileName.Substring(0, dlg.FileName.LastIndexOf("\\"));
                    }
                }
            }
        }

        //完成加密
        void EncFileWk_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs on the UI thread after EncFileWk ends. It disposes the worker so bt_enc can
            // start another, and continues to the upload only if encfile stored a key for the type
            // and reported no error; a run that never encrypted stops here.
            _loading.Visibility = Visibility.Collapsed;
            EncFileWk.Dispose();
            EncFileWk = null;
            string enkey = "";
            switch (filetype)
            {
                case "b":
                    enkey = enckey_b;
                    break;
                case "t":
                    enkey = enckey_t;
                    break;
                case "m2":
                    enkey = enckey_m;
                    break;
            }
            if (enkey != "" && !isencerr)
            {
                userUpisContinue = false;
                userUpSuspend = false;
                userUpCancel = false;
                bt_upfile(filetype);
            }
        }
        /// <summary>
        /// Worker body: checks the key, takes the type from the argument, asks the service for the
        /// base name of the encrypted file, then runs encfile on a separate STA background thread
        /// and polls it every 3 seconds. The worker, and so the overlay, lasts as long as the
        /// encryption.
        /// </summary>
        void EncFileWk_DoWork(object sender, DoWorkEventArgs e)
        {
            this.Dispatcher.Invoke(new System.Action(() =>
            {
                _loading.Visibility = Visibility.Visible;
            }));
            if (checkukey()) return;
            encfileojb fileinfo = (encfileojb)e.Argument;
            string filepath = fileinfo.Filepath;
            // A blank or whitespace path returns before filetype or anything else is changed.
            if (filepath.Trim() == "")
            {
                return;
            }
            if (filepath != "")
            {
                filetype = fileinfo.Filetype;

                string getfilename = "";

                using (DataService.DataServiceClient client = new DataService.DataServiceClient())
                {
                    try
                    {
                        getfilename = client.NewftpGetFileName(tenderId, filetype);
                    }
                    catch {
                        // A failing name request aborts the client, tells the user the upload
                        // service is not running and ends the worker without encrypting.
                        client.Abort();
                        MessageBox.Show("提示：上传服务暂未开启，请联系管理员");
                        return;
                    }
                    finally
                    {
                        client.Close();
                    }
                }
                // An empty name from the service also ends the worker without encrypting.
                if (getfilename != "")
                {
                    encInfo _intenc = new encInfo();
                    _intenc.getfilename = getfilename;
                    _intenc.upfilepath = filepath;
                    _intenc.filesize = fileinfo.Filesize;
                    Thread et = new Thread(new ParameterizedThreadStart(encfile));
                    et.IsBackground = true;
                    et.SetApartmentState(ApartmentState.STA);
                    et.Start(_intenc);

                    // While the thread lives this worker stays busy, so EncFileWk remains non-null
                    // and bt_enc cannot start a second encryption.
                    while (et.IsAlive)
                    {
                        System.Threading.Thread.Sleep(3000);
                    }
                    isrun = false;
                }
            }
            else
            {
                System.Windows.MessageBox.Show("请选浏览选择文件！");
            }

        }
        /// <summary>
        /// Joins hash, bidder and key with underscores and a local 14-digit yyyyMMddHHmmss stamp;
        /// e.g. ("H", "U", "K") gives "H_U_K_" followed by the stamp. The parts themselves are not
        /// escaped.
        /// </summary>
        public string CreateEnfilehashEnkey(string c_enFilehash, string c_stender_no, string c_enckey)
        {
            //yyyyMMddHHmmss
            string nowtime = DateTime.Now.ToString("yyyyMMddHHmmss");
            return c_enFilehash + "_" + c_stender_no + "_" + c_enckey + "_" + nowtime;
        }
        /// <summary>
        /// 文件加密（EncFileWk 起的加密线程）：用新的对称密钥把所选文件加密成同目录下以服务端文件名
        /// getfilename 命名的 .enc 文件，路径框改为它；原文 SM3 摘要由 UKEY 签名；密钥的数字信封交给
        /// 服务端（enckey_*），加密文件摘要、投标人与密钥组成 EnfilehashEnkey。DecSS 显示进度，失败置
        /// isencerr，完成后由 EncFileWk_RunWorkerCompleted 接着上传。
        /// </summary>
        private void encfile(object obj)
        {
            // The progress thread starts before the encryption and stops on its own once the
            // finally block below hides progressBar2.
            encInfo info = (encInfo)obj;
            isencerr = false;
            // Example for the estimate passed below: 20 MiB gives 20971520 / 8388608 = 2 by
            // integer division, plus 1, so DecSS counts 3 seconds; any file under 8 MiB gets 1.
            Thread progress = new Thread(new ParameterizedThreadStart(DecSS));
            progress.IsBackground = true;
            // DecSS 每秒走一格，按每秒约 8MB 估计加密所需秒数
            progress.Start(info.filesize / (8 * 1024 * 1024) + 1);
            try
            {
                // Example: C:\bid\x.zip with server name N is encrypted to C:\bid\N.enc.
                string encfilename = Path.Combine(Path.GetDirectoryName(info.upfilepath), info.getfilename + ".enc");
                string enckey = SzcaTools.encryptFile(MainWindow.pkObj, info.upfilepath, encfilename);
                // The source hash and its signature cover the original file, while EnfilehashEnkey
                // uses the hash of the encrypted file.
                string hash_source = MainWindow.pkObj.DigestFile(Convert.ToInt32(EncryptMethodEnum.SM3), info.upfilepath);
                string hash_source_sign = MainWindow.selKeyObj.SignP7(SzcaTools.convertToBase64(hash_source), false);
                EnfilehashEnkey = CreateEnfilehashEnkey(MainWindow.pkObj.DigestFile(Convert.ToInt32(EncryptMethodEnum.SM3), encfilename), stender_no, enckey);
                // Slots and text box are written on the UI thread; the .enc path placed in the box
                // is what bt_upfile reads next.
                this.Dispatcher.Invoke(new System.Action(() =>
                {
                    switch (filetype)
                    {
                        case "b":
                            enckey_b = enckey;
                            filehash_source_b = hash_source;
                            filehash_source_sign_b = hash_source_sign;
                            tb_filepath_b.Text = encfilename;
                            break;
                        case "t":
                            enckey_t = enckey;
                            filehash_source_t = hash_source;
                            filehash_source_sign_t = hash_source_sign;
                            tb_filepath_t.Text = encfilename;
                            break;
                        case "m2":
                            enckey_m = enckey;
                            filehash_source_m = hash_source;
                            filehash_source_sign_m = hash_source_sign;
                            tb_filepath_m2.Text = encfilename;
                            break;
                    }
                }));
            }
            catch (Exception ex)
            {
                // On failure the row is cleared through Ressc, and isencerr stops the completion
                // handler from uploading.
                isencerr = true;
                Log.Error("文件加密", ex.Message);
                Ressc(filetype);
                MessageBox.Show("文件加密失败：" + ex.Message);
            }
            finally
            {
                // Hiding progressBar2 is also the stop signal DecSS polls for.
                this.Dispatcher.Invoke(new System.Action(() =>
                {
                    progressBar2.Visibility = Visibility.Hidden;
                    Tb_progressBar2.Visibility = Visibility.Hidden;
                }));
            }
        }
        private void bt_enc(string setfiletype)
        {
            // Each of these three guards refuses to start while objUpload is sending, but only
            // when another row's box holds a path rather than empty or a finished or locked status
            // text.
            if (tb_filepath_b.Text != "" && tb_filepath_b.Text != "已加密并上传" && tb_filepath_b.Text != "已锁定" && setfiletype !="b")
            {
                if (objUpload != null && objUpload.IsUpLoading){
                    MessageBox.Show("商务文件正在加密上传，请等待商务文件上传完成后重试！");
                    return;
                }
            }
            if (tb_filepath_t.Text != "" && tb_filepath_t.Text != "已加密并上传" && tb_filepath_t.Text != "已锁定" && setfiletype != "t")
            {
                if (objUpload != null && objUpload.IsUpLoading)
                {
                    MessageBox.Show("技术文件正在加密上传，请等待技术文件上传完成后重试！");
                    return;
                }
            }
            if (tb_filepath_m2.Text != "" && tb_filepath_m2.Text != "已加密并上传" && tb_filepath_m2.Text != "已锁定" && setfiletype != "m2")
            {
                if (objUpload != null && objUpload.IsUpLoading)
                {
                    MessageBox.Show("价格文件正在加密上传，请等待价格文件上传完成后重试！");
                    return;
                }
            }

            encfileojb fileinfo = new encfileojb();
            fileinfo.Filetype = setfiletype;
            // Name length is measured by GetStrLenth on getFileNameByPath's result: at most 100
            // for "b" and "t", 200 for "m2".
            bool isstrlen = true;
            if (setfiletype == "b")
            {
                fileinfo.Filepath = tb_filepath_b.Text;
                if (Common.Tools.GetStrLenth(Common.Tools.getFileNameByPath(fileinfo.Filepath, false)) > 100)
                {
                    isstrlen = false;
                }
                // #, double quote and single quote are refused anywhere in the path, not only in
                // the name.
                if (tb_filepath_b.Text.Contains("#") || tb_filepath_b.Text.Contains("\"") || tb_filepath_b.Text.Contains("'"))
                {
                    MessageBox.Show("文件名称不能包含# ' \"等特殊字符");
                    return;
                }
            }
            else if (setfiletype == "t")
            {
                fileinfo.Filepath = tb_filepath_t.Text;
                if (Common.Tools.GetStrLenth(Common.Tools.getFileNameByPath(fileinfo.Filepath, false)) > 100)
                {
                    isstrlen = false;
                }
                if (tb_filepath_t.Text.Contains("#") || tb_filepath_t.Text.Contains("\"") || tb_filepath_t.Text.Contains("'"))
                {
                    MessageBox.Show("文件名称不能包含# ' \"等特殊字符");
                    return;
                }
            }
            else
            {
                fileinfo.Filepath = tb_filepath_m2.Text;
                if (Common.Tools.GetStrLenth(Common.Tools.getFileNameByPath(fileinfo.Filepath, false)) > 200)
                {
                    isstrlen = false;
                }
                if (tb_filepath_m2.Text.Contains("#") || tb_filepath_m2.Text.Contains("\"") || tb_filepath_m2.Text.Contains("'"))
                {
                    MessageBox.Show("文件名称不能包含# ' \"等特殊字符");
                    return;
                }
            }
            if (!isstrlen)
            {
                MessageBox.Show("文件名称不能超过100个字符，不能超过50个中文字符！");
                return;
            }
            // Status texts shown in the box count as nothing picked: an empty box or one
            // containing the upload-failure text.
            if (fileinfo.Filepath == "" || fileinfo.Filepath.Contains("上传ECP状态失败"))
            {
                MessageBox.Show("请先选择文件再进行操作！");
                return;
            }
            else if (fileinfo.Filepath.Contains(".enc"))
            {
                MessageBox.Show("该文件已加密过，请重新选择文件再进行加密！");
                return;
            }
            else
            {
                // Drops "../" and "..\" sequences; e.g. C:\a\..\b.zip becomes C:\a\\b.zip.
                fileinfo.Filepath = fileinfo.Filepath.Replace("../", "/").Replace("..\\", "\\");
                if (!Common.Tools.CheckFileType(fileinfo.Filepath))
                {
                    MessageBox.Show("不允许加密上传此类文件，请重新选择文件！");
                    return;
                }
                long filesize = 0;
                if (File.Exists(fileinfo.Filepath))
                {
                    FileInfo chefileName = new FileInfo(fileinfo.Filepath);
                    filesize = chefileName.Length;
                    // 536870912 bytes is 512 MiB. A path that does not exist keeps size 0 and
                    // skips both checks here.
                    if (filesize >= 536870912)
                    {
                        MessageBox.Show("无法加密上传500M以上的文件，请重新选择文件！");
                        return;
                    }
                    // This check counts the characters of the full name with its extension, unlike
                    // the weighted check above.
                    if (chefileName.Name.Length >= 100)
                    {
                        MessageBox.Show("文件名长度不能大于100个字符，请修改文件名再重试！");
                        return;
                    }
                }
                fileinfo.Filesize = filesize;
                // Starting a new encryption while a resume is pending drops the resume after
                // confirmation.
                if (userUpisContinue)
                {
                    if (MessageBox.Show("有文件未上传完毕，此时点击上传将会重新加密上传文件，是否继续？", "提示", MessageBoxButton.YesNo, MessageBoxImage.Question) != MessageBoxResult.Yes)
                    {
                        return;
                    }
                    else
                    {
                        userUpisContinue = false;
                        userUpSuspend = false;
                        userUpCancel = false;
                    }
                }
                else
                {
                    if (MessageBox.Show("是否加密并上传？", "提示", MessageBoxButton.YesNo, MessageBoxImage.Question) != MessageBoxResult.Yes)
                    {
                        return;
                    }
                }

                // A click while EncFileWk still exists does nothing.
                if (EncFileWk == null)
                {
                    EncFileWk = new BackgroundWorker();
                    EncFileWk.WorkerSupportsCancellation = true;
                    EncFileWk.DoWork += new DoWorkEventHandler(EncFileWk_DoWork);
                    EncFileWk.RunWorkerCompleted += new RunWorkerCompletedEventHandler(EncFileWk_RunWorkerCompleted);
                    EncFileWk.RunWorkerAsync(fileinfo);
                }
            }
        }

        private void DecSS(object obj)
        {
            // Estimated progress for the encryption. It starts at 0%, then each second shows i /
            // seconds as a percent, and stops once encfile has hidden the bar or the estimate runs
            // out. Example: seconds = 4 shows 0, 25, 50 and 75 and never 100; a longer encryption
            // stays at the last value.
            this.Dispatcher.Invoke(new System.Action(() =>
            {
                progressBar2.Value = 0;
                Tb_progressBar2.Text = "加密进度：0%";
                progressBar2.Visibility = Visibility.Visible;
                Tb_progressBar2.Visibility = Visibility.Visible;
            }));
            
            double seconds = Convert.ToInt64(obj);
            
            bool isend = false;
            for (int i = 0; i < seconds; i += 1)
            {
                System.Threading.Thread.Sleep(1000);
                // Convert.ToInt16 rounds, so 2 of 3 seconds shows 67.
                int b = Convert.ToInt16((i / seconds) * 100);
                if (b > 100)
                {
                    b = 100;
                }
                this.Dispatcher.Invoke(new System.Action(() =>
                {
                    // isend is set inside Invoke, which returns only after the lambda has run, so
                    // the check below sees it.
                    if (progressBar2.Visibility == System.Windows.Visibility.Hidden) {
                        isend = true;
                    }
                    Tb_progressBar2.Text = "加密进度：" + b + "%";
                    progressBar2.Value = b;
                }));
                if (isend)
                {
                    return;
                }
            }
        }

        private void bt_upfile(string setfiletype)
        {
            // filetype is set first so every later step, including objUpload_UpLoadCompleted, uses
            // this type's slots.
            filetype = setfiletype;
            string enfilename = "";
            bool isstrlen = true;
            if (setfiletype == "b")
            {
                enfilename = tb_filepath_b.Text;
                if (Common.Tools.GetStrLenth(Common.Tools.getFileNameByPath(enfilename, false)) > 100)
                {
                    isstrlen = false;
                }
                if (tb_filepath_b.Text.Contains("#") || tb_filepath_b.Text.Contains("\"") || tb_filepath_b.Text.Contains("'"))
                {
                    MessageBox.Show("文件名称不能包含# ' \"等特殊字符");
                    return;
                }
            }
            else if (setfiletype == "t")
            {
                enfilename = tb_filepath_t.Text;
                // Limits here are 100 for "b" and "m2" and 200 for "t"; the "m2" row skips the
                // special-character test.
                if (Common.Tools.GetStrLenth(Common.Tools.getFileNameByPath(enfilename, false)) > 200)
                {
                    isstrlen = false;
                }
                if (tb_filepath_t.Text.Contains("#") || tb_filepath_t.Text.Contains("\"") || tb_filepath_t.Text.Contains("'"))
                {
                    MessageBox.Show("文件名称不能包含# ' \"等特殊字符");
                    return;
                }
            }
            else
            {
                enfilename = tb_filepath_m2.Text;
                if (Common.Tools.GetStrLenth(Common.Tools.getFileNameByPath(enfilename, false)) > 100)
                {
                    isstrlen = false;
                }

            }
            if (!isstrlen)
            {
                MessageBox.Show("文件名称不能超过100个字符，不能超过50个中文字符！");
                return;
            }
            // With encryption the box must hold an .enc path. Without encryption the file goes
            // straight to FielGoUp; with encryption and no .enc path the row is cleared and the
            // user told to encrypt first.
            if (enfilename != "" && enfilename.Contains(".enc") && IsEncryption)
            {
                // When userUpisHash is false the key check, signing and verification below are all
                // skipped.
                if (userUpisHash)
                {
                    if (!MainWindow.checkUkey())
                    {
                        return;
                    }
                    string hashdata = "";
                    string Hashsign = "";
                    if (userUpisContinue)
                    {
                        // A resume needs the .enc file from the earlier run; if it is gone the row
                        // is cleared and isencerr set.
                        if (!File.Exists(enfilename))
                        {
                            MessageBox.Show("加密后的文件已丢失，请重新加密上传！");
                            Ressc(setfiletype);
                            isencerr = true;
                            return;
                        }
                        switch (filetype)
                        {
                            case "b":
                                Hashsign = hashsign_b;
                                break;
                            case "t":
                                Hashsign = hashsign_t;
                                break;
                            case "m2":
                                Hashsign = hashsign_m;
                                break;
                        }
                        
                        Log.Info("用户session:" + stender_no + "方法bt_upfile：文件类型" + filetype + ":原文hashsign:userUpisContinue",Hashsign);

                        string localhashhex = MainWindow.pkObj.DigestFile(Convert.ToInt32(EncryptMethodEnum.SM3), enfilename);

                        using (SZCASafeService.SZCASafeServiceClient SafeSignClient = new SZCASafeService.SZCASafeServiceClient())
                        {
                            try
                            {
                                // A failing service call leaves hashdata empty, which differs from
                                // any non-empty local hash, so the resume is refused.
                                hashdata = SafeSignClient.getHashFileByP7SignedData(MainWindow.selKeyObj.GetCurrentAlgorithm(), Hashsign);
                                SafeSignClient.Close();
                            }
                            catch { SafeSignClient.Abort(); }
                        }
                        // Example: a .enc file changed after it was signed hashes differently from
                        // the hash inside the stored signature, so sending stops.
                        if (hashdata != localhashhex)
                        {
                            MessageBox.Show("系统检查到此文件与上传文件不一致，请重新加密上传！");
                            return;
                        }

                        Log.Info("用户session:" + stender_no + "方法bt_upfile：文件类型" + filetype + ":if(userUpisContinue)原文hashsign2:",Hashsign);

                        
                    }
                    else
                    {
                        
                        hashdata = MainWindow.pkObj.DigestFile(Convert.ToInt32(EncryptMethodEnum.SM3), enfilename);
                        // The new signature covers the SM3 hash of the encrypted file and is
                        // stored in the type's hashsign slot for the completion step.
                        Hashsign = MainWindow.selKeyObj.SignP7(SzcaTools.convertToBase64(hashdata), false);
                        
                        switch (filetype)
                        {
                            case "b":
                                hashsign_b = Hashsign;
                                break;
                            case "t":
                                hashsign_t = Hashsign;
                                break;
                            case "m2":
                                hashsign_m = Hashsign;
                                break;
                        }

                        Log.Info("用户session:" + stender_no + "方法bt_upfile：文件类型" + filetype + ":原文elsehashsign:",Hashsign);
                        
                    }
                    // An empty signature from SignP7 is reported as a timeout: the row is cleared
                    // and isencerr set.
                    if (Hashsign != "")
                    {
                        FielGoUp(enfilename);
                    }
                    else
                    {
                        MessageBox.Show("签名超时，请重试！");
                        Ressc(setfiletype);
                        isencerr = true;
                    }
                }
                else
                {
                    FielGoUp(enfilename);
                }
            }
            else if (!IsEncryption)
            {
                // The plain hash and EnfilehashEnkey are set beforehand by the enc-button
                // handlers, not here.
                FielGoUp(enfilename);
            }
            else
            {
                Ressc(setfiletype);
                isencerr = true;
                MessageBox.Show("请先进行加密操作才能对文件进行上传！");
            }

        }
        public void Ressc(string setfiletype)
        {
            // Clears one row's path box on the UI thread; Dispatcher.Invoke lets encfile call it
            // from its own thread. An unknown type does nothing.
            this.Dispatcher.Invoke(new System.Action(() =>
            {
                switch (setfiletype)
                {
                    case "b":
                        tb_filepath_b.Text = "";
                        break;
                    case "t":
                        tb_filepath_t.Text = "";
                        break;
                    case "m2":
                        tb_filepath_m2.Text = "";
                        break;
                }

            }));
        }
        private void bt_browse_b_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Picking a new file is refused while any transfer is running.
            if (objUpload != null && objUpload.IsUpLoading)
            {
                MessageBox.Show("有文件正在上传，请稍后再试！");
                return;
            }
            bt_browse("b");
        }

        private void bt_enc_b_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Asks the service whether it is busy and stops if so; a failing check is ignored and
            // the action goes on.
            using (DataService.DataServiceClient client = new DataService.DataServiceClient())
            {
                try
                {
                    if (client.checkServerBusy())
                    {
                        client.Close();
                        MessageBox.Show("服务端太过繁忙，请稍后再试");
                        return;
                    }
                    client.Close();
                }
                catch { client.Abort(); }
            }
            // With encryption the encrypt-then-upload chain runs. Without it, the original's SM3
            // hash is stored and EnfilehashEnkey is built with "singleSource" in the key position,
            // then the file is uploaded directly.
            if (IsEncryption)
            {
                bt_enc("b");
            }
            else {
                filehash_source_b = "";
                try
                {
                    string localhashhex = MainWindow.pkObj.DigestFile(Convert.ToInt32(EncryptMethodEnum.SM3), tb_filepath_b.Text.Trim());
                    if (localhashhex == "" || localhashhex == null)
                    {
                        MessageBox.Show("价格文件hash值获取为空，请重新上传！");
                        return;
                    }
                    
                    EnfilehashEnkey = CreateEnfilehashEnkey(localhashhex, stender_no, "singleSource");
                    Log.Info("CreateEnfilehashEnkey返回:", EnfilehashEnkey);
                    filehash_source_b = localhashhex;
                }
                catch (Exception ex)
                {
                    MessageBox.Show("价格文件hash值获取失败：" + ex.Message);
                    return;
                }
                bt_upfile("b");
            }
        }

        private void bt_upfile_b_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // A pending resume is discarded after confirmation, and the flags below force a fresh,
            // non-resume upload.
            if (userUpisContinue)
            {
                if (MessageBox.Show("有文件未上传完毕，此时点击上传将会重新上传文件，是否继续？", "提示", MessageBoxButton.YesNo, MessageBoxImage.Question) != MessageBoxResult.Yes)
                {
                    return;
                }
            }
            using (DataService.DataServiceClient client = new DataService.DataServiceClient())
            {
                try
                {
                    if (client.checkServerBusy())
                    {
                        client.Close();
                        MessageBox.Show("服务端太过繁忙，请稍后再试");
                        return;
                    }
                    client.Close();
                }
                catch { client.Abort(); }
            }
            userUpisContinue = false;
            userUpSuspend = false;
            userUpCancel = false;
            bt_upfile("b");
        }

        private void bt_browse_t_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            if (objUpload != null && objUpload.IsUpLoading)
            {
                MessageBox.Show("有文件正在上传，请稍后再试！");
                return;
            }
            bt_browse("t");
        }

        /// <summary>
        /// Same flow as bt_enc_b_Click, for the "t" row.
        /// </summary>
        private void bt_enc_t_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            using (DataService.DataServiceClient client = new DataService.DataServiceClient())
            {
                try
                {
                    if (client.checkServerBusy())
                    {
                        client.Close();
                        MessageBox.Show("服务端太过繁忙，请稍后再试");
                        return;
                    }
                    client.Close();
                }
                catch { client.Abort(); }
            }
            if (IsEncryption)
            {
                bt_enc("t");
            }
            else {
                filehash_source_t = "";
                try
                {
                    string localhashhex = MainWindow.pkObj.DigestFile(Convert.ToInt32(EncryptMethodEnum.SM3), tb_filepath_t.Text.Trim());
                    if (localhashhex == "" || localhashhex == null)
                    {
                        MessageBox.Show("价格文件hash值获取为空，请重新上传！");
                        return;
                    }
                    EnfilehashEnkey = CreateEnfilehashEnkey(localhashhex, stender_no, "singleSource");
                    Log.Info("CreateEnfilehashEnkey返回:", EnfilehashEnkey);
                    filehash_source_t = localhashhex;
                }
                catch (Exception ex)
                {
                    MessageBox.Show("价格文件hash值获取失败：" + ex.Message);
                    return;
                }
                bt_upfile("t");
            }
        }

        private void bt_upfile_t_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            if (userUpisContinue)
            {
                if (MessageBox.Show("有文件未上传完毕，此时点击上传将会重新上传文件，是否继续？", "提示", MessageBoxButton.YesNo, MessageBoxImage.Question) != MessageBoxResult.Yes)
                {
                    return;
                }
            }
            using (DataService.DataServiceClient client = new DataService.DataServiceClient())
            {
                try
                {
                    if (client.checkServerBusy())
                    {
                        client.Close();
                        MessageBox.Show("服务端太过繁忙，请稍后再试");
                        return;
                    }
                    client.Close();
                }
                catch { client.Abort(); }
            }
            userUpisContinue = false;
            userUpSuspend = false;
            userUpCancel = false;
            bt_upfile("t");
        }

        private void readload()
        {
            // Replaces this control's content with a new page_tender.
            page_tender pg = new page_tender();
            this.Content = pg;
        }
        /// <summary>
        /// 返回按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button_back(object sender, System.Windows.RoutedEventArgs e)
        {
            // Clears the resume flags and tears down workers and the transfer before going back;
            // pageDispose returns true in every case.
            userUpisContinue = false;
            userUpSuspend = false;
            userUpCancel = false;
            
            if (pageDispose())
            {
                page_tender pg = new page_tender();
                this.Content = pg;
            } 
        }

        
        private void bt_modRmb_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Opens the currency list; while its confirm button is visible, bt_rmb_en_Click
            // refuses to upload.
            this.bt_modRmb.Visibility = Visibility.Hidden;
            this.bt_modRmbok.Visibility = Visibility.Visible;
            this.rmb_list.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// 报价加密上传：报价（币种与金额的 JSON）用新的对称密钥加密，原文 SM3 摘要由 UKEY 签名
        /// （mstr_source、mstr_source_sign），密文取时间戳，密钥以数字信封交给服务端，一并交 NewupOverRmb。
        /// </summary>
        void EncRmbWk_DoWork(object sender, DoWorkEventArgs e)
        {
            // A false result or an exception only shows a message; the completion handler redraws
            // from the server either way.
            this.Dispatcher.Invoke(new System.Action(() =>
            {
                _loading.Visibility = Visibility.Visible;
            }));
            encrmbeojb rmbinfo = (encrmbeojb)e.Argument;
            try
            {
                // The serialized encrmbeojb (Rmbtype and Rmbvalue) is the plain text that is
                // encrypted and hashed.
                string mstr = new System.Web.Script.Serialization.JavaScriptSerializer().Serialize(rmbinfo);
                string symmKey = SzcaTools.generateSymmKey(MainWindow.pkObj);
                string en_rmbstr = SzcaTools.encryptSymm(MainWindow.pkObj, symmKey, mstr);
                // enrmb_sign covers the hash of the ciphertext; mstr_source_sign below covers the
                // hash of the plain JSON.
                string enrmb_sign = MainWindow.selKeyObj.SignP7(SzcaTools.convertToBase64(SzcaTools.getHashStr(MainWindow.pkObj, en_rmbstr)), false);
                mstr_source = SzcaTools.getHashStr(MainWindow.pkObj, mstr);
                mstr_source_sign = MainWindow.selKeyObj.SignP7(SzcaTools.convertToBase64(mstr_source), false);
                // SJCbyStr timestamps the ciphertext; the result is sent as sjc.
                string sjc = ecpApi.SJCbyStr(en_rmbstr);
                // The key is sent only in enveloped form, produced by encryptEnvelope over its
                // base64 text.
                string enkeystr = SzcaTools.encryptEnvelope(SzcaTools.convertToBase64(symmKey));
                bool ok = false;
                using (DataService.DataServiceClient client = new DataService.DataServiceClient())
                {
                    ok = client.NewupOverRmb(tenderId, en_rmbstr, enrmb_sign, enkeystr, mstr_source, mstr_source_sign, MainWindow.session, isTender ? "1" : "0", IsEncryption ? "1" : "0", sjc, Common.Config.SZCA_SM4, MainWindow.selKeyObj.GetCurrentAlgorithm());
                    try
                    {
                        client.Close();
                    }
                    catch { client.Abort(); }
                }
                if (!ok)
                {
                    MessageBox.Show("报价加密上传失败，请重试！");
                }
            }
            catch (Exception ex)
            {
                Log.Error("报价加密", ex.Message);
                MessageBox.Show("报价加密上传失败：" + ex.Message);
            }
        }

        void EncRmbWk_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Disposes the worker so another price upload can start, then redraws rows from the
            // server.
            _loading.Visibility = Visibility.Collapsed;
            EncRmbWk.Dispose();
            EncRmbWk = null;
            loadtenderinfo();
        }
        private void bt_rmb_en_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Requires a confirmed currency, a numeric price, the key (inserted flag, then
            // MainWindow.checkUkey) and a confirmation, then runs EncRmbWk with the currency and
            // amount.
            if (bt_modRmbok.Visibility == Visibility.Visible)
            {
                MessageBox.Show("请先确认币种后在进行操作！");
                return;
            }
            else
            {
                try
                {
                    tb_rmb.Text = System.Convert.ToDouble(tb_rmb.Text).ToString("0.00");
                }
                catch
                {
                    MessageBox.Show("价格只能为数字！");
                    return;
                }
                if (checkukey()) return;
                if (MessageBox.Show("是否加密并上传？", "提示", MessageBoxButton.YesNo, MessageBoxImage.Question) != MessageBoxResult.Yes)
                {
                    return;
                }
                if (!MainWindow.checkUkey())
                {
                    return;
                }
                encrmbeojb rmbinfo = new encrmbeojb();
                rmbinfo.Rmbtype = bt_rmb_show.Content.ToString();
                rmbinfo.Rmbvalue = tb_rmb.Text.Trim();

                if (EncRmbWk == null)
                {
                    EncRmbWk = new BackgroundWorker();
                    EncRmbWk.WorkerSupportsCancellation = true;
                    EncRmbWk.DoWork += new DoWorkEventHandler(EncRmbWk_DoWork);
                    EncRmbWk.RunWorkerCompleted += new RunWorkerCompletedEventHandler(EncRmbWk_RunWorkerCompleted);
                    EncRmbWk.RunWorkerAsync(rmbinfo);
                }
            }
        }

        private void bt_modRmbok_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Commits the selected currency to the display button and closes the list.
            this.bt_modRmbok.Visibility = Visibility.Hidden;
            this.bt_modRmb.Visibility = Visibility.Visible;
            this.rmb_list.Visibility = Visibility.Hidden;
            this.bt_rmb_show.Content = rmb_list.SelectedValue;
        }

        private void UserControl_Loaded(object sender, System.Windows.RoutedEventArgs e)
        {
            // Fills the currency list, then reads the bid status. A completed bid stays locked and
            // only the receipt number is fetched; otherwise loadtenderinfo loads per-row status. A
            // null list returns before any status step, an exception mentioning "(401) 未经授权" logs
            // out, and other exceptions are ignored.
            try { 
            //获取币种
            List<CurrencyModel> qCurrencyModel = ecpApi.currency_get(MainWindow.session);
            if (qCurrencyModel == null)
            {
                if (ecpApi.Error_show() != "")
                {
                    MessageBox.Show(ecpApi.Error_show());
                }
                return;
            }
            foreach (CurrencyModel pp in qCurrencyModel)
            {
                this.rmb_list.Items.Add(pp);
                // A code of "rmb" in any case becomes the selection; if several match, the last
                // one wins.
                if (pp.code.ToLower() == "rmb") this.rmb_list.SelectedItem = pp;
            }
            this.bt_rmb_show.Content = rmb_list.SelectedValue;
            }catch(Exception ex){
                if (ex.Message.Contains("(401) 未经授权")){
                    tenderApp.app_code.loginTools.LoginOut();
                    return;
                }
            }
            loadcheckinfo();
            if(isCheck)
            {
                this.bt_TenderDone.Content = "撤销投标";
                this.lbl_m2_remark.Visibility = System.Windows.Visibility.Hidden;
                this.bt_check_m2.Visibility = System.Windows.Visibility.Hidden;
                this.cxlabel.Visibility = System.Windows.Visibility.Visible;
                string data = "";
                using (DataService.DataServiceClient client = new DataService.DataServiceClient())
                { 
                    // Only receipt_no is wanted; the same local receives all four status outputs.
                    client.NewgetTenderInfo(spj_no, stender_no, biaoduan, step, ref data, ref data, ref data, ref data, ref receipt_no);
                    try
                    {
                        client.Close();
                    }
                    catch { client.Abort(); } 
                }
            }
            else
            {
                this.cxlabel.Visibility = System.Windows.Visibility.Hidden;
                loadtenderinfo();
            }
        }



        private void loadcheckinfo()
        {
            // Asks NewgetTenderStatus whether the bid is completed, filling isCheck through ref.
            // If so it shows the completion time and locks every row. A service failure leaves
            // isCheck as it was.
            int checkstep = 0;
            using (DataService.DataServiceClient client = new DataService.DataServiceClient())
            {
                try{
                    string dtime = "";
                    if (client.NewgetTenderStatus(spj_no, stender_no, biaoduan, step, ref isCheck, ref checkstep, ref dtime))
                    {
                        if (isCheck)
                        {
                            try
                            {
                                // A time that parses is shown as yyyy-MM-dd HH:mm:ss; otherwise
                                // the raw text is shown.
                                if (dtime != "")
                                    input_tb_time.Content = Convert.ToDateTime(dtime).ToString("yyyy-MM-dd HH:mm:ss");
                            }
                            catch
                            {
                                input_tb_time.Content = dtime;
                            }

                            bt_rmb_show.Visibility = System.Windows.Visibility.Hidden;
                            bt_modRmb.Visibility = System.Windows.Visibility.Hidden;
                            bt_rmb_en.Visibility = System.Windows.Visibility.Hidden;
                            bt_rmb_en_re.Visibility = Visibility.Hidden;
                            tb_rmb.IsReadOnly = true;
                            tb_rmb.Text = "已锁定";

                            bt_browse_b.Visibility = System.Windows.Visibility.Hidden;
                            bt_enc_b.Visibility = System.Windows.Visibility.Hidden;
                            bt_upfile_b_re.Visibility = Visibility.Hidden;
                            tb_filepath_b.IsReadOnly = true;
                            tb_filepath_b.Text = "已锁定";

                            bt_browse_t.Visibility = System.Windows.Visibility.Hidden;
                            bt_enc_t.Visibility = System.Windows.Visibility.Hidden;
                            bt_upfile_t_re.Visibility = Visibility.Hidden;
                            tb_filepath_t.IsReadOnly = true;
                            tb_filepath_t.Text = "已锁定";

                            bt_browse_m2.Visibility = System.Windows.Visibility.Hidden;
                            bt_enc_m2.Visibility = System.Windows.Visibility.Hidden;
                            bt_upfile_m2_re.Visibility = Visibility.Hidden;
                            tb_filepath_m2.IsReadOnly = true;
                            tb_filepath_m2.Text = "已锁定";
                        }
                    }
                }catch{
                    client.Abort();
                }
                finally
                {
                    client.Close();
                }
            }
        }

        private void checkvFile()
        {
            // Polls on a task every 3 seconds while any watched status is "1", redrawing through
            // loadtenderinfo each pass, and hides the overlay when none is "1". Tenders watch b, t
            // and m; others watch b, t and m2.
            Task tt = new Task(() =>
            {
                try
                {
                    string b_isup = "";
                    string t_isup = "";
                    string m_isup = "";
                    string m2_isup = "";
                    using (DataService.DataServiceClient client = new DataService.DataServiceClient())
                    {
                        showwating();
                        while (true){
                            // loadtenderinfo starts a worker only when none is running, so calls
                            // made during a run are dropped.
                            loadtenderinfo();
                            client.NewgetTenderInfo(spj_no, stender_no, biaoduan, step, ref b_isup, ref t_isup, ref m_isup, ref m2_isup, ref receipt_no);
                            if (isTender)
                            {
                                if (b_isup != "1" && t_isup != "1" && m_isup != "1")
                                {
                                    break;
                                }
                            }
                            else {
                                if (b_isup != "1" && t_isup != "1" && m2_isup != "1")
                                {
                                    break;
                                }
                            }
                            System.Threading.Thread.Sleep(3000);
                        }
                        closewating();
                        try
                        {
                            client.Close();
                        }
                        catch { client.Abort(); } 
                    }
                }
                catch
                {
                }
            });
            tt.Start();
        }

        void LoadinfoWk_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Frees the worker slot so loadtenderinfo can start again.
            this.Dispatcher.Invoke(new System.Action(() =>
            {
                _loading.Visibility = Visibility.Collapsed;
            }));
            if (LoadinfoWk != null)
            {
                LoadinfoWk.Dispose();
                LoadinfoWk = null;
            }
        }

        void LoadinfoWk_DoWork(object sender, DoWorkEventArgs e)
        {
            // Fetches the per-row status codes and any unfinished upload record, then redraws on
            // the UI thread. A code other than "0", "1", "-1", "2" or "3" leaves that row as it
            // was, and errorMsg is shown once for each row that failed, so it can appear more than
            // once.
            this.Dispatcher.Invoke(new System.Action(() =>
            {
                _loading.Visibility = Visibility.Visible;
            }));
            string b_isup = "";
            string t_isup = "";
            string m_isup = "";
            string m2_isup = "";
            using (DataService.DataServiceClient client = new DataService.DataServiceClient())
            {
                try
                {
                    string errorMsg =　client.NewgetTenderInfo(spj_no, stender_no, biaoduan, step, ref b_isup, ref t_isup, ref m_isup, ref m2_isup, ref receipt_no);

                    string hashsign = "";
                    string enckey = "";
                    string t_filetype = "";
                    string t_localPath = "";
                    bool t_userUpisContinue = false;
                    // Restores an interrupted upload: its type, the original path (into
                    // oldfilename), the .enc path, the signature and the key, which go into that
                    // type's slots.
                    client.NewloadUpContinue(spj_no, stender_no, biaoduan, step, ref t_userUpisContinue, ref t_filetype, ref oldfilename, ref t_localPath, ref hashsign, ref enckey);
                    // Trim handles padded codes; an empty or unknown type fills no slot.
                    switch (t_filetype.Trim())
                    {
                        case "b":
                            hashsign_b = hashsign;
                            enckey_b = enckey;
                            break;
                        case "t":
                            hashsign_t = hashsign;
                            enckey_t = enckey;
                            break;
                        case "m2":
                            hashsign_m = hashsign;
                            enckey_m = enckey;
                            break;
                    }
                    Log.Info("断电续传" + filetype, string.IsNullOrEmpty(enckey) ? "" : "***");
                    this.Dispatcher.Invoke(new System.Action(() =>
                    {
                        if (isTender)
                        {
                            if (m_isup == "0")//没上传
                            {
                                this.bt_rmb_show.Visibility = Visibility.Visible;
                                this.bt_modRmb.Visibility = Visibility.Visible;
                                this.bt_rmb_en.Visibility = Visibility.Visible;
                                this.bt_rmb_en_re.Visibility = System.Windows.Visibility.Hidden;
                                this.tb_rmb.Text = "";
                                this.tb_rmb.IsReadOnly = false;
                            }
                            else if (m_isup == "1")//已上传 验签中
                            {
                                this.bt_rmb_en.Visibility = Visibility.Hidden;
                                this.bt_rmb_show.Visibility = Visibility.Hidden;
                                this.bt_modRmb.Visibility = Visibility.Hidden;
                                this.bt_rmb_en_re.Visibility = System.Windows.Visibility.Hidden;
                                this.tb_rmb.IsReadOnly = true;
                                this.tb_rmb.Text = "价格正在校验";
                                checkvFile();
                            }
                            else if (m_isup == "-1")//验签失败
                            {
                                this.bt_rmb_show.Visibility = Visibility.Visible;
                                this.bt_modRmb.Visibility = Visibility.Visible;
                                this.bt_rmb_en.Visibility = Visibility.Visible;
                                this.bt_rmb_en_re.Visibility = Visibility.Hidden;
                                this.tb_rmb.IsReadOnly = false;
                                this.tb_rmb.Text = "价格验签失败，请重新填写";
                                if (!string.IsNullOrEmpty(errorMsg)) {
                                    MessageBox.Show(errorMsg);
                                }
                            }
                            else if (m_isup == "2")//验签成功
                            {
                                this.bt_rmb_en.Visibility = Visibility.Hidden;
                                this.bt_rmb_show.Visibility = Visibility.Hidden;
                                this.bt_modRmb.Visibility = Visibility.Hidden;
                                this.bt_rmb_en_re.Visibility = System.Windows.Visibility.Visible;
                                this.tb_rmb.IsReadOnly = true;
                                this.tb_rmb.Text = "已加密并上传";
                            }
                            else if (m_isup == "3")
                            {
                                // Without encryption a "3" price status leaves the price row as it
                                // was.
                                if (IsEncryption)
                                {

                                    this.tb_rmb.Text = "加密上传ECP状态失败";
                                    if (!string.IsNullOrEmpty(errorMsg))
                                    {
                                        MessageBox.Show(errorMsg);
                                    } 
                                }
                            }
                        }
                        // A row that is not required keeps the hidden state the constructor set.
                        if (b_isNeedUp)
                        {
                            if (b_isup == "0")//没上传
                            {
                                if (b_isNeedUp) this.bt_browse_b.Visibility = Visibility.Visible;
                                if (b_isNeedUp) this.bt_enc_b.Visibility = Visibility.Visible;
                                this.bt_upfile_b_re.Visibility = System.Windows.Visibility.Hidden;
                                this.tb_filepath_b.IsReadOnly = true;
                                this.tb_filepath_b.Text = "";
                            }
                            else if (b_isup == "1")//已上传 验签中
                            {
                                this.bt_browse_b.Visibility = Visibility.Hidden;
                                this.bt_enc_b.Visibility = Visibility.Hidden;
                                this.bt_upfile_b_re.Visibility = System.Windows.Visibility.Hidden;
                                this.tb_filepath_b.IsReadOnly = true;
                                this.tb_filepath_b.Text = "文件正在校验";
                                checkvFile();
                            }
                            else if (b_isup == "-1")//验签失败
                            {
                                if (b_isNeedUp) this.bt_browse_b.Visibility = Visibility.Visible;
                                if (b_isNeedUp) this.bt_enc_b.Visibility = Visibility.Visible;
                                this.bt_upfile_b_re.Visibility = System.Windows.Visibility.Hidden;
                                this.tb_filepath_b.IsReadOnly = true;
                                this.tb_filepath_b.Text = "文件验签失败，请重新上传";
                                if (!string.IsNullOrEmpty(errorMsg))
                                {
                                    MessageBox.Show(errorMsg);
                                } 
                            }
                            else if (b_isup == "2")//验签成功
                            {
                                this.bt_browse_b.Visibility = Visibility.Hidden;
                                this.bt_enc_b.Visibility = Visibility.Hidden;
                                if (b_isNeedUp) this.bt_upfile_b_re.Visibility = System.Windows.Visibility.Visible;
                                this.tb_filepath_b.IsReadOnly = true;
                                if (IsEncryption)
                                {
                                    this.tb_filepath_b.Text = "已加密并上传";
                                }
                                else {
                                    this.tb_filepath_b.Text = "文件已上传";
                                }
                            }
                            else if (b_isup == "3")//ECP上传失败
                            {
                                if (b_isNeedUp) this.bt_browse_b.Visibility = Visibility.Visible;
                                if (b_isNeedUp) this.bt_enc_b.Visibility = Visibility.Visible;
                                this.bt_upfile_b_re.Visibility = System.Windows.Visibility.Hidden;
                                this.tb_filepath_b.IsReadOnly = true;
                                if (IsEncryption)
                                {
                                    this.tb_filepath_b.Text = "加密上传ECP状态失败";
                                }
                                else
                                {
                                    this.tb_filepath_b.Text = "上传ECP状态失败";
                                }
                                if (!string.IsNullOrEmpty(errorMsg))
                                {
                                    MessageBox.Show(errorMsg);
                                } 
                            }
                        }
                        if (t_isNeedUp)
                        {
                            if (t_isup == "0")//没上传
                            {
                                if (t_isNeedUp) this.bt_browse_t.Visibility = Visibility.Visible;
                                if (t_isNeedUp) this.bt_enc_t.Visibility = Visibility.Visible;
                                this.bt_upfile_t_re.Visibility = System.Windows.Visibility.Hidden;
                                this.tb_filepath_t.IsReadOnly = true;
                                this.tb_filepath_t.Text = "";

                            }
                            else if (t_isup == "1")//已上传 验签中
                            {
                                this.bt_browse_t.Visibility = Visibility.Hidden;
                                this.bt_enc_t.Visibility = Visibility.Hidden;
                                this.bt_upfile_t_re.Visibility = System.Windows.Visibility.Hidden;
                                this.tb_filepath_t.IsReadOnly = true;
                                this.tb_filepath_t.Text = "文件正在校验";
                                checkvFile();
                            }
                            else if (t_isup == "-1")//验签失败
                            {
                                if (t_isNeedUp) this.bt_browse_t.Visibility = Visibility.Visible;
                                if (t_isNeedUp) this.bt_enc_t.Visibility = Visibility.Visible;
                                this.bt_upfile_t_re.Visibility = System.Windows.Visibility.Hidden;
                                this.tb_filepath_t.IsReadOnly = true;
                                this.tb_filepath_t.Text = "文件验签失败，请重新上传";
                                if (!string.IsNullOrEmpty(errorMsg))
                                {
                                    MessageBox.Show(errorMsg);
                                } 
                            }
                            else if (t_isup == "2")//验签成功
                            {
                                this.bt_browse_t.Visibility = Visibility.Hidden;
                                this.bt_enc_t.Visibility = Visibility.Hidden;
                                if (t_isNeedUp) this.bt_upfile_t_re.Visibility = System.Windows.Visibility.Visible;
                                this.tb_filepath_t.IsReadOnly = true;
                                if (IsEncryption)
                                {
                                    this.tb_filepath_t.Text = "已加密并上传";
                                }
                                else {
                                    this.tb_filepath_t.Text = "文件已上传";
                                }
                            }
                            else if (t_isup == "3")
                            {
                                if (t_isNeedUp) this.bt_browse_t.Visibility = Visibility.Visible;
                                if (t_isNeedUp) this.bt_enc_t.Visibility = Visibility.Visible;
                                this.bt_upfile_t_re.Visibility = System.Windows.Visibility.Hidden;
                                this.tb_filepath_t.IsReadOnly = true;
                                if (IsEncryption)
                                {
                                    this.tb_filepath_t.Text = "加密上传ECP状态失败";
                                }
                                else {
                                    this.tb_filepath_t.Text = "上传ECP状态失败";
                                }
                                if (!string.IsNullOrEmpty(errorMsg))
                                {
                                    MessageBox.Show(errorMsg);
                                }
                            }
                        }

                        if (!isTender)
                        {
                            if (m2_isup == "0")//没上传
                            {
                                this.bt_browse_m2.Visibility = Visibility.Visible;
                                this.bt_enc_m2.Visibility = Visibility.Visible;
                                this.bt_upfile_m2_re.Visibility = System.Windows.Visibility.Hidden;
                                this.tb_filepath_m2.IsReadOnly = true;
                                this.tb_filepath_m2.Text = "";
                            }
                            else if (m2_isup == "1")//已上传 验签中
                            {
                                this.bt_browse_m2.Visibility = Visibility.Hidden;
                                this.bt_enc_m2.Visibility = Visibility.Hidden;
                                this.bt_upfile_m2_re.Visibility = System.Windows.Visibility.Hidden;
                                this.tb_filepath_m2.IsReadOnly = true;
                                this.tb_filepath_m2.Text = "文件正在校验";
                                checkvFile();
                            }
                            else if (m2_isup == "-1")//验签失败
                            {
                                this.bt_browse_m2.Visibility = Visibility.Visible;
                                this.bt_enc_m2.Visibility = Visibility.Visible;
                                this.bt_upfile_m2_re.Visibility = System.Windows.Visibility.Hidden;
                                this.tb_filepath_m2.IsReadOnly = true;
                                this.tb_filepath_m2.Text = "文件验签失败，请重新上传";
                                if (!string.IsNullOrEmpty(errorMsg))
                                {
                                    MessageBox.Show(errorMsg);
                                } 
                            }
                            else if (m2_isup == "2")//验签成功
                            {
                                this.bt_browse_m2.Visibility = Visibility.Hidden;
                                this.bt_enc_m2.Visibility = Visibility.Hidden;
                                this.bt_upfile_m2_re.Visibility = System.Windows.Visibility.Visible;
                                this.tb_filepath_m2.IsReadOnly = true;
                                if (IsEncryption)
                                {
                                    this.tb_filepath_m2.Text = "已加密并上传";
                                }
                                else {
                                    this.tb_filepath_m2.Text = "文件已上传";
                                }

                                // A verified "m2" file also hides the check, upload and remark
                                // controls.
                                this.bt_check_m2.Visibility = Visibility.Hidden;
                                this.bt_upfile_m2.Visibility = Visibility.Hidden;
                                this.lbl_m2_remark.Visibility = Visibility.Hidden;
                            }
                            else if (m2_isup == "3")
                            {
                                this.bt_browse_m2.Visibility = Visibility.Visible;
                                this.bt_enc_m2.Visibility = Visibility.Visible;
                                this.bt_upfile_m2_re.Visibility = System.Windows.Visibility.Hidden;
                                this.tb_filepath_m2.IsReadOnly = true;
                                if (IsEncryption)
                                {
                                    this.tb_filepath_m2.Text = "加密上传ECP状态失败";
                                }
                                else {
                                    this.tb_filepath_m2.Text = "上传ECP状态失败";
                                }
                                if (!string.IsNullOrEmpty(errorMsg))
                                {
                                    MessageBox.Show(errorMsg);
                                }
                            }
                        }
                    }));
                    this.Dispatcher.Invoke(new System.Action(() =>
                    {
                        // A pending resume overrides the row just drawn: filetype switches to it,
                        // the .enc path goes back into the box and all three upload buttons
                        // appear, so bt_UpContinue_Click can resume it.
                        if (t_userUpisContinue)
                        {
                            t_filetype = t_filetype.Trim();
                            filetype = t_filetype;
                            string filetypename = "";
                            switch (t_filetype)
                            {
                                case "t":
                                    if (t_isNeedUp) this.bt_browse_t.Visibility = Visibility.Visible;
                                    if (t_isNeedUp) this.bt_enc_t.Visibility = Visibility.Visible;
                                    this.bt_upfile_t_re.Visibility = System.Windows.Visibility.Hidden;
                                    this.tb_filepath_t.IsReadOnly = true;
                                    this.tb_filepath_t.Text = t_localPath;
                                    filetypename = "技术文件";
                                    break;
                                case "b":
                                    if (b_isNeedUp) this.bt_browse_b.Visibility = Visibility.Visible;
                                    if (b_isNeedUp) this.bt_enc_b.Visibility = Visibility.Visible;
                                    this.bt_upfile_b_re.Visibility = System.Windows.Visibility.Hidden;
                                    this.tb_filepath_b.IsReadOnly = true;
                                    this.tb_filepath_b.Text = t_localPath;
                                    filetypename = "商务文件";
                                    break;
                                case "m2":
                                    this.bt_browse_m2.Visibility = Visibility.Visible;
                                    this.bt_enc_m2.Visibility = Visibility.Visible;
                                    this.bt_upfile_m2_re.Visibility = System.Windows.Visibility.Hidden;
                                    this.tb_filepath_m2.IsReadOnly = true;
                                    this.tb_filepath_m2.Text = t_localPath;
                                    filetypename = "价格文件";
                                    break;
                            }
                            this.progressBar.Visibility = Visibility.Visible;
                            this.Tb_progressBar.Visibility = Visibility.Visible;
                            this.bt_UpCancel.Visibility = Visibility.Visible;
                            this.bt_UpSuspend.Visibility = Visibility.Visible;
                            this.bt_UpContinue.Visibility = Visibility.Visible;
                            this.Tb_progressBar.Text = filetypename + "上次未完成上次，点击继续上传可继续";
                        }
                    }));
                }
                catch
                {
                    client.Abort();
                }
                finally
                {
                    client.Close();
                }
            }
        }

        private void loadtenderinfo()
        {

            // A request while LoadinfoWk is running is dropped, not queued.
            if (LoadinfoWk == null)
            {
                LoadinfoWk = new BackgroundWorker();
                LoadinfoWk.WorkerSupportsCancellation = true;
                LoadinfoWk.DoWork += new DoWorkEventHandler(LoadinfoWk_DoWork);
                LoadinfoWk.RunWorkerCompleted += new RunWorkerCompletedEventHandler(LoadinfoWk_RunWorkerCompleted);
                LoadinfoWk.RunWorkerAsync();
            }

            
        }

        /// <summary>
        /// Resetting needs the key when encryption is on. The remote reset comes first
        /// (ReSetFile_get with code 3 for b, 2 for t, 4 for m and m2), then the local record
        /// (NewreSetUp). The row is cleared only if both succeed.
        /// </summary>
        private void bt_upfile_b_re_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            bool haveU = true;
            if (IsEncryption)
            {
                haveU = MainWindow.checkUkey();
                if (!haveU)
                {
                    return;
                }
            }
            if (haveU && MessageBox.Show("重置后需要重新加密上传，确认重置吗？", "提示", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
            {
                if (ecpApi.ReSetFile_get(MainWindow.session, spj_no, 3, biaoduan, isnew))
                {
                    using (DataService.DataServiceClient client = new DataService.DataServiceClient())
                    {
                        if (client.NewreSetUp(spj_no, stender_no, biaoduan, step, "b"))
                        {

                            if (b_isNeedUp) this.bt_browse_b.Visibility = Visibility.Visible;
                            if (b_isNeedUp) this.bt_enc_b.Visibility = Visibility.Visible;
                            this.bt_upfile_b_re.Visibility = System.Windows.Visibility.Hidden;
                            this.tb_filepath_b.IsReadOnly = true;
                            this.tb_filepath_b.Text = "";
                        }
                        else
                        {
                            MessageBox.Show("重置失败，请重新进入本页面再重试！");
                        }
                        try
                        {
                            client.Close();
                        }
                        catch { client.Abort(); } 
                    }
                }
                else
                {
                    // A remote failure shows ecpApi's last error text, if any, and leaves the row
                    // unchanged.
                    if (ecpApi.Error_show() != "")
                    {
                        MessageBox.Show(ecpApi.Error_show());
                    }
                }
            }
        }

        /// <summary>
        /// Same reset sequence as the "b" row, with remote code 2 and local type "t".
        /// </summary>
        private void bt_upfile_t_re_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            bool haveU = true;
            if (IsEncryption)
            {
                haveU = MainWindow.checkUkey();
                if (!haveU)
                {
                    return;
                }
            }
            if (haveU && MessageBox.Show("重置后需要重新加密上传，确认重置吗？", "提示", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
            {
                if (ecpApi.ReSetFile_get(MainWindow.session, spj_no, 2, biaoduan, isnew))
                {
                    using (DataService.DataServiceClient client = new DataService.DataServiceClient())
                    {
                        if (client.NewreSetUp(spj_no, stender_no, biaoduan, step, "t"))
                        {
                            if (t_isNeedUp) this.bt_browse_t.Visibility = Visibility.Visible;
                            if (t_isNeedUp) this.bt_enc_t.Visibility = Visibility.Visible;
                            this.bt_upfile_t_re.Visibility = System.Windows.Visibility.Hidden;
                            this.tb_filepath_t.IsReadOnly = true;
                            this.tb_filepath_t.Text = "";
                        }
                        else
                        {
                            MessageBox.Show("重置失败，请重新进入本页面再重试！");
                        }
                        try
                        {
                            client.Close();
                        }
                        catch { client.Abort(); } 
                    }
                }
                else
                {
                    if (ecpApi.Error_show() != "")
                    {
                        MessageBox.Show(ecpApi.Error_show());
                    }
                }
            }
        }
        /// <summary>
        /// Resets the price: remote code 4, local type "m"; on success the price box is editable
        /// again.
        /// </summary>
        private void bt_rmb_en_re_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            bool haveU = true;
            if (IsEncryption)
            {
                haveU = MainWindow.checkUkey();
                if (!haveU)
                {
                    return;
                }
            }
            if (haveU && MessageBox.Show("重置后需要重新加密上传，确认重置吗？", "提示", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
            {
                if (ecpApi.ReSetFile_get(MainWindow.session, spj_no, 4, biaoduan, isnew))
                {
                    using (DataService.DataServiceClient client = new DataService.DataServiceClient())
                    {
                        if (client.NewreSetUp(spj_no, stender_no, biaoduan, step, "m"))
                        {
                            this.bt_rmb_show.Visibility = Visibility.Visible;
                            this.bt_modRmb.Visibility = Visibility.Visible;
                            this.bt_rmb_en.Visibility = Visibility.Visible;
                            this.bt_rmb_en_re.Visibility = System.Windows.Visibility.Hidden;
                            this.tb_rmb.Text = "";
                            this.tb_rmb.IsReadOnly = false;
                        }
                        else
                        {
                            MessageBox.Show("重置失败，请重新进入本页面再重试！");
                        }
                        try
                        {
                            client.Close();
                        }
                        catch { client.Abort(); } 
                    }
                }
                else
                {
                    if (ecpApi.Error_show() != "")
                    {
                        MessageBox.Show(ecpApi.Error_show());
                    }
                }
            }
        }

        private bool checkukey()
        {
            // Returns true after asking for the key when encryption is on and MainWindow.iskey is
            // false; callers return on true. Without encryption it returns false.
            if (MainWindow.iskey == false && IsEncryption)
            {
                MessageBox.Show("请先插入证书UKEY");
                return true;
            }
            return false;
        }

        private void bt_TenderDone_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // One button for both directions, chosen by its text: "撤销投标" after completion, "完成投标"
            // before. Withdrawing checks the deadline, withdraws remotely (TenderAbandon_get),
            // unlocks locally (NewunLockCheck) and resets every row; completing runs TenderDoneWk
            // on a worker.
            bool haveU = true;
            if (IsEncryption)
            {
                haveU = MainWindow.checkUkey();
                if (!haveU)
                {
                    return;
                }
            }

            if (this.bt_TenderDone.Content.ToString() == "撤销投标")
            {
                if (haveU && MessageBox.Show("确定撤销投标吗？", "提示", MessageBoxButton.YesNo,
                    MessageBoxImage.Question) == MessageBoxResult.Yes)
                {
                    using (DataService.DataServiceClient client = new DataService.DataServiceClient())
                    {
                        showwating();
                        try
                        {
                            // The deadline is checked against the service's clock; e.g. a service
                            // time one second past the label refuses the withdrawal.
                            DateTime stime = Convert.ToDateTime(client.getServiceData());
                            DateTime stoptime = Convert.ToDateTime(stop_time.Content);
                            if (stime > stoptime)
                            {
                                MessageBox.Show("撤销投标失败，已超过截标时间！");
                                closewating();
                                return;
                            }

                            // The local unlock runs only after the remote withdrawal succeeds; a
                            // remote refusal shows ecpApi's error text.
                            if (ecpApi.TenderAbandon_get(MainWindow.session, spj_no, xxmodel.section_code, xxmodel.tender_sys_flag))
                            {
                                if (client.NewunLockCheck(spj_no, stender_no, biaoduan, step))
                                {
                                    MessageBox.Show("已成功撤销投标");
                                    this.status.Content = "未投标";
                                    this.bt_TenderDone.Content = "完成投标";
                                    this.status.Content = "撤销投标";
                                    this.input_tb_time.Content = "";
                                   
                                    readload();
                                    if (isTender)
                                    {
                                        this.bt_rmb_show.Visibility = Visibility.Visible;
                                        this.bt_modRmb.Visibility = Visibility.Visible;
                                        this.bt_rmb_en.Visibility = Visibility.Visible;
                                        this.bt_rmb_en_re.Visibility = System.Windows.Visibility.Hidden;
                                        this.tb_rmb.Text = "";
                                        this.tb_rmb.IsReadOnly = false;
                                    }

                                    if (b_isNeedUp) this.bt_browse_b.Visibility = Visibility.Visible;
                                    if (b_isNeedUp) this.bt_enc_b.Visibility = Visibility.Visible;
                                    this.bt_upfile_b_re.Visibility = System.Windows.Visibility.Hidden;
                                    this.tb_filepath_b.IsReadOnly = true;
                                    this.tb_filepath_b.Text = "";

                                    if (t_isNeedUp) this.bt_browse_t.Visibility = Visibility.Visible;
                                    if (t_isNeedUp) this.bt_enc_t.Visibility = Visibility.Visible;
                                    this.bt_upfile_t_re.Visibility = System.Windows.Visibility.Hidden;
                                    this.tb_filepath_t.IsReadOnly = true;
                                    this.tb_filepath_t.Text = "";

                                    if (!isTender)
                                    {
                                        this.bt_browse_m2.Visibility = Visibility.Visible;
                                        this.bt_enc_m2.Visibility = Visibility.Visible;
                                        this.bt_upfile_m2_re.Visibility = System.Windows.Visibility.Hidden;
                                        this.tb_filepath_m2.IsReadOnly = true;
                                        this.tb_filepath_m2.Text = "";
                                    }
                                }
                            }
                            else
                            {
                                if (ecpApi.Error_show() != "")
                                {
                                    MessageBox.Show(ecpApi.Error_show());
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            client.Abort();
                            // A 401 logs out; other exceptions are swallowed after aborting the
                            // client.
                            if (ex.Message.Contains("(401) 未经授权"))
                            {
                                tenderApp.app_code.loginTools.LoginOut();
                                return;
                            }
                        }
                        finally
                        {
                            client.Close();
                        }
                        closewating();
                    }
                }
            }
            else
            {
                if (haveU && MessageBox.Show("确认完成投标？", "提示", MessageBoxButton.YesNo,
                MessageBoxImage.Question) == MessageBoxResult.Yes)
                {
                    showwating();
                    // Local worker whose completion handler does nothing, so TenderDoneWk_DoWork
                    // hides the overlay itself.
                    BackgroundWorker TenderDoneWk = new BackgroundWorker();
                    TenderDoneWk.DoWork += new DoWorkEventHandler(TenderDoneWk_DoWork);
                    TenderDoneWk.RunWorkerCompleted += new RunWorkerCompletedEventHandler(TenderDoneWk_RunWorkerCompleted);
                    TenderDoneWk.RunWorkerAsync();
                }
            }
        }

        void TenderDoneWk_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }

        void TenderDoneWk_DoWork(object sender, DoWorkEventArgs e)
        {
            // Completes the bid on a worker: checks the service time against the deadline label
            // and asks NewftpCheckOver whether every required part is in (enddoc names the missing
            // part otherwise). Without encryption it polls the per-row statuses for a verdict. It
            // then completes remotely (TenderDone_get) and locally (NewoverTender). A local
            // refusal rolls the remote completion back with TenderAbandon_get.
            using (DataService.DataServiceClient client = new DataService.DataServiceClient())
            {
                try
                {
                    string enddoc = "";
                    string sttime = "";
                    // The label is read through Dispatcher.Invoke because this runs on a worker
                    // thread.
                    this.Dispatcher.Invoke(new System.Action(() =>
                    {
                        sttime = this.stop_time.Content.ToString();
                    }));
                    DateTime stime = Convert.ToDateTime(client.getServiceData());
                    if (stime > Convert.ToDateTime(sttime))
                    {
                        MessageBox.Show("完成投标失败，已超过截标时间！");
                        closewating();
                        return;
                    }

                    if (client.NewftpCheckOver(spj_no, stender_no, biaoduan, step, ref enddoc, t_isNeedUp, b_isNeedUp))
                    {
                        // Every branch inside sets isrun, so the loop ends after one 3-second wait
                        // and the first reply or failure.
                        if (!IsEncryption)
                        {
                            while (!isrun)
                            {
                                System.Threading.Thread.Sleep(3000);
                                try
                                {
                                    string tno = "";
                                    this.Dispatcher.Invoke(new System.Action(() =>
                                    {
                                        tno = this.tender_no.Content.ToString();
                                    }));
                                    string beforFlag = "";
                                    string tender_id = "";
                                    string tender_section_b_id = "";
                                    string tender_section_t_id = "";
                                    string tender_section_m_id = "";
                                    string tender_section_m2_id = "";
                                    string b_beforeSignstr = "";
                                    string t_beforeSignstr = "";
                                    string m_beforeSignstr = "";
                                    string b_encStatus = "";
                                    string t_encStatus = "";
                                    string m_encStatus = "";
                                    string m2_encStatus = "";
                                    string errosmsg = "";
                                    string oldHash = "";
                                    string b_enckey = "";
                                    string t_enckey = "";
                                    string m_enckey = "";
                                    string m2_enckey = "";
                                    string b_filehash = "";
                                    string t_filehash = "";
                                    string m_filehash = "";
                                    string m2_filehash = "";
                                    string tb_time = "";
                                    string jm_time = "";
                                    string m_hashsign = "";
                                    string m2_hashsign = "";

                                    // "9" for m with "9" for every required file passes, as does
                                    // "9" for m with "5" for every required file. Otherwise any
                                    // status getUpStatus flags fails, and anything else passes; a
                                    // false return or an exception fails. Example: b "9" with t
                                    // "5" matches neither of the first two, but neither is
                                    // flagged, so it passes.
                                    if (client.NewgetTenderEncInfo(tno, stender_no, biaoduan, step,
                                        ref b_encStatus, ref t_encStatus, ref m_encStatus, ref m2_encStatus,
                                        ref tender_section_m_id, ref tender_section_b_id, ref tender_section_t_id,
                                        ref tender_section_m2_id, ref tb_time, ref jm_time))
                                    { if (m_encStatus.Trim() == "9" && (!b_isNeedUp || b_encStatus.Trim() == "9") && (!t_isNeedUp || t_encStatus.Trim() == "9"))
                                        {
                                            isNoEncTrue = true;
                                            isrun = true;
                                        }
                                        else if (m_encStatus.Trim() == "9" && (!b_isNeedUp || b_encStatus.Trim() == "5") && (!t_isNeedUp || t_encStatus.Trim() == "5"))
                                        {
                                            isNoEncTrue = true;
                                            isrun = true;
                                        }
                                        else if (getUpStatus(m_encStatus.Trim()) || getUpStatus(b_encStatus.Trim()) ||
                                            getUpStatus(t_encStatus.Trim()))
                                        {
                                            isNoEncTrue = false;
                                            isrun = true;
                                        }
                                        else
                                        {
                                            isNoEncTrue = true;
                                            isrun = true;
                                        }
                                    }
                                    else
                                    {
                                        isNoEncTrue = false;
                                        isrun = true;
                                    }

                                }
                                catch
                                {
                                    isNoEncTrue = false;
                                    isrun = true;
                                }
                            }
                            // Cleared so the next completion attempt polls again.
                            isrun = false;
                            if (!isNoEncTrue)
                            {
                                closewating();
                                MessageBox.Show("完成投标失败，请重试！");
                                return;
                            }
                        }

                        // The remote completion fills receipt_no, which NewoverTender and the
                        // receipt window then use.
                        if (ecpApi.TenderDone_get(MainWindow.session, spj_no, "", "", "", xxmodel.section_code, xxmodel.tender_sys_flag, ref receipt_no))
                        {
                            int wincode = client.NewoverTender(spj_no, stender_no, biaoduan, receipt_no,sttime);
                            // Success opens the receipt modally on the UI thread and then replaces
                            // the page.
                            if (wincode == 1)
                            {
                                this.Dispatcher.Invoke(new System.Action(() =>
                                {
                                    win_receipt2 pg = new win_receipt2(spj_no, isTender, receipt_no);
                                    pg.ShowDialog();
                                    readload();
                                }));
                            }
                            else
                            {
                                // Codes 2 to 6 name the pair of rows whose keys the service found
                                // equal, and 0 means parts are missing. Every non-1 code,
                                // including unlisted ones, still rolls back below.
                                if (wincode == 0)
                                {
                                    MessageBox.Show("请先将所有投标文件上传完之后再进行提交操作！");
                                }
                                else if (wincode == 2)
                                {
                                    MessageBox.Show("成功提交所有上传的招标文件投标完成时,商务文件和技术文件秘钥有重复，完成失败！");
                                }
                                else if (wincode == 3)
                                {
                                    MessageBox.Show("成功提交所有上传的招标文件投标完成时,商务文件和价格秘钥有重复，完成失败！");
                                }
                                else if (wincode == 4)
                                {
                                    MessageBox.Show("成功提交所有上传的招标文件投标完成时,技术文件和价格秘钥有重复，完成失败！");
                                }
                                else if (wincode == 5)
                                {
                                    MessageBox.Show("成功提交所有上传的招标文件投标完成时,商务文件和价格文件秘钥有重复，完成失败！");
                                }
                                else if (wincode == 6)
                                {
                                    MessageBox.Show("成功提交所有上传的招标文件投标完成时,价格文件和技术文件秘钥有重复，完成失败！");
                                }
                                ecpApi.TenderAbandon_get(MainWindow.session, spj_no, xxmodel.section_code, xxmodel.tender_sys_flag);
                            }
                        }
                        else
                        {
                            if (ecpApi.Error_show() != "")
                            {
                                MessageBox.Show(ecpApi.Error_show());
                            }
                            closewating();
                            return;
                        }
                    }
                    else
                    {
                        // enddoc names the missing part reported by NewftpCheckOver; "changbiao"
                        // asks for the changbiao fields (win_changbiao) first.
                        switch (enddoc.Trim())
                        {
                            case "m":
                                MessageBox.Show("请先加密‘投标总价’！");
                                break;
                            case "t":
                                MessageBox.Show("请先加密上传‘技术文件’！");
                                break;
                            case "b":
                                MessageBox.Show("请先加密上传‘商务文件’！");
                                break;
                            case "m2":
                                MessageBox.Show("请先加密上传‘价格文件’！");
                                break;
                            case "changbiao":
                                MessageBox.Show("请先维护唱标字段！");
                                break;
                            default:
                                MessageBox.Show("请先将所有投标文件上传完之后再进行提交操作！");
                                break;
                        }
                    }
                }
                catch (Exception ex)
                {
                    client.Abort();
                    if (ex.Message.Contains("(401) 未经授权"))
                    {
                        tenderApp.app_code.loginTools.LoginOut();
                        closewating();
                        return;
                    }
                }
                finally
                {
                    client.Close();
                }
            }
            closewating();
        }

        /// <summary>
        /// hash上传成功返回true失败返回false
        /// </summary>
        /// <param name="status">状态码</param>
        /// <returns></returns>
        private bool getUpStatus(string status)
        {
            // True only for "3", "4", "7" and "8" after trimming; every other code, including
            // unknown ones, gives false. TenderDoneWk_DoWork treats true as a failed verdict.
            bool statusn = true;
            switch (status.Trim())
            {
                case "0":
                    statusn = false;
                    break;
                case "10":
                    statusn = false;
                    break;
                case "1":
                    statusn = false;
                    break;
                case "9":
                    statusn = false;
                    break;
                case "2":
                    statusn = false;
                    break;
                case "3":
                    break;
                case "4":
                    break;
                case "5":
                    statusn = false;
                    break;
                case "6":
                    statusn = false;
                    break;
                case "7":
                    break;
                case "8":
                    break;
                default:
                    statusn = false;
                    break;
            }
            return statusn;
        }

        private void bt_TenderAbandon_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Abandons the bid remotely after the key check and confirmation; on success it
            // reports and replaces the page with page_tender. A 401 logs out; other errors show
            // ecpApi's text and the exception message.
            bool haveU = true;
            if (IsEncryption)
            {
                haveU = MainWindow.checkUkey();
                if (!haveU)
                {
                    return;
                }
            }
            if (haveU && MessageBox.Show("确认弃标吗？", "提示", MessageBoxButton.YesNo,
                MessageBoxImage.Question) == MessageBoxResult.Yes)
            {
                using (DataService.DataServiceClient client = new DataService.DataServiceClient())
                {
                    try
                    {
                        if (ecpApi.TenderAbandon_get(MainWindow.session, spj_no, xxmodel.section_code,
                            xxmodel.tender_sys_flag))
                        {
                            MessageBox.Show("弃标操作完成");
                            readload();
                        }
                        else
                        {
                            if (ecpApi.Error_show() != "")
                            {
                                MessageBox.Show(ecpApi.Error_show());
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        client.Abort();
                        if (ex.Message.Contains("(401) 未经授权")){
                            tenderApp.app_code.loginTools.LoginOut();
                            return;
                        }
                        if (ecpApi.Error_show() != "")
                        {
                            MessageBox.Show(ecpApi.Error_show());
                        }
                        MessageBox.Show(ex.Message);
                    }
                    finally
                    {
                        client.Close();
                    }
                }
            }
        }

        private void UserControl_Unloaded(object sender, System.Windows.RoutedEventArgs e)
        {
        }

        /// <summary>
        /// 释放资源
        /// </summary>
        private bool pageDispose()
        {
            // Asks running encryption workers to cancel, then aborts and disposes the transfer,
            // ignoring errors; it returns true in every case.
            if (EncFileWk != null && EncFileWk.IsBusy) EncFileWk.CancelAsync();
            if (EncRmbWk != null && EncRmbWk.IsBusy) EncRmbWk.CancelAsync();
            try
            {
                if (objUpload != null)
                {
                    //告诉子线程结束退出
                    objUpload.Abort();
                    objUpload.Dispose();
                    objUpload = null;
                }
            }
            catch
            {
            }
            return true;
        }

        private void bt_down_m2_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Downloads the tender's item-price workbook from the remote API to the chosen .xls
            // path, reads its layout with getExcelRowsNum, saves it through saveExcelParameter,
            // and keeps the returned count in ExcelRowsNum for win_excel.
            string filepath = string.Empty;
            Microsoft.Win32.SaveFileDialog dTop = new Microsoft.Win32.SaveFileDialog();
            dTop.Filter = "导出Excel (*.xls)|*.xls";
            // The suggested name uses yyyyMMddmmss (minutes and seconds, no hour) plus a fixed
            // suffix; a name changed in the dialog is refused.
            string fname = System.DateTime.Now.ToString("yyyyMMddmmss") + "-分项报价明细.xls";
            dTop.FileName = fname;
            dTop.FilterIndex = 2;
            dTop.RestoreDirectory = true;
            if (dTop.ShowDialog() == true)
            {
                filepath = dTop.FileName;
                if (Path.GetFileName(filepath) != fname)
                {
                    MessageBox.Show("导出后才可以修改文件名称！");
                    return;
                }
                System.Net.WebClient cii = new System.Net.WebClient();
                swating();
                try
                {
                        string requrl = Common.Config.Ecp_apiUrl + "?method=ecp.api.tender.itemprice&sign_type=MD5&tender_no=" + spj_no + "&session=" + MainWindow.session + "&sign=&timestamp=&format=json&sign_type=rsa&app_id=" + Common.Config.app_id;
                        cii.DownloadFile(requrl, filepath);
                        int init_row = 0;
                        int end_row = 0;
                        int max_cols = 0;
                        string colnames = "";
                        // init_row, end_row, max_cols and colnames come back through ref
                        // parameters and are saved with rows.
                        int rows = tenderApp.app_code.TenderExcel.getExcelRowsNum(filepath, ref init_row, ref end_row, ref max_cols, ref colnames);
                        using (DataService.DataServiceClient client = new DataService.DataServiceClient())
                        {
                            ExcelRowsNum = client.saveExcelParameter(spj_no, rows, init_row, end_row, max_cols, colnames);
                            try
                            {
                                client.Close();
                            }
                            catch { client.Abort(); }
                        }
                }
                catch (Exception ex)
                {
                    cwating();
                    MessageBox.Show(ex.Message);
                    return;
                }
                
                MessageBox.Show("已成功导出！");
                cwating();
            }
        }

        private void bt_check_m2_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Opens win_excel modally, with its last argument false, for an existing local "m2"
            // file; status text in the box fails the File.Exists test.
            if (this.tb_filepath_m2.Text.Trim() == "")
            {
                MessageBox.Show("请先选择文件再进行验证！");
            }
            else if (!File.Exists(tb_filepath_m2.Text)){
                MessageBox.Show("此状态无法验证，请重新选择文件进行验证！");
            }else
            {
                    win_excel win = new win_excel(spj_no, tb_filepath_m2.Text, ExcelRowsNum, false);
                    win.ShowDialog();
            }
        }

        private void bt_enc_m2_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Requires a prior successful check, constructs win_excel with true without showing
            // it, and re-reads ischeckExcel before going on. With encryption the encrypt chain
            // runs; without, the original's SM3 hash goes into filehash_source_m and
            // EnfilehashEnkey uses "singleSource".
            if (!ischeckExcel)
            {
                MessageBox.Show("请先点击“本地导入验证”按钮，验证通过后再进行"+(IsEncryption?"加密上传":"上传")+"！");
            }
            else
            {
                new win_excel(spj_no, tb_filepath_m2.Text, ExcelRowsNum,true);

                if (!ischeckExcel)
                {
                    MessageBox.Show("验证通过后不能对文件进行修改，请重新验证！");
                    return;
                }
                if (IsEncryption)
                {
                    bt_enc("m2");
                }
                else
                {
                    filehash_source_m = "";
                    try
                    {
                        string localhashhex = MainWindow.pkObj.DigestFile(Convert.ToInt32(EncryptMethodEnum.SM3), tb_filepath_m2.Text.Trim());
                        if (localhashhex == "" || localhashhex == null)
                        {
                            MessageBox.Show("价格文件hash值获取为空，请重新上传！");
                            return;
                        }
                        
                        EnfilehashEnkey = CreateEnfilehashEnkey(localhashhex, stender_no, "singleSource");
                        Log.Info("CreateEnfilehashEnkey返回:", EnfilehashEnkey);
                        filehash_source_m = localhashhex;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("价格文件hash值获取失败：" + ex.Message);
                        return;
                    }
                    bt_upfile("m2");
                }
            }
        }

        private void bt_upfile_m2_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Same fresh-upload flow as the other upload buttons, allowed only after a successful
            // check.
            if (!ischeckExcel)
            {
                MessageBox.Show("请先点击“本地导入验证”按钮，验证通过后再进行文件上传！");
                return;
            }
            if (userUpisContinue)
            {
                if (MessageBox.Show("有文件未上传完毕，此时点击上传将会重新上传文件，是否继续？", "提示", MessageBoxButton.YesNo, MessageBoxImage.Question) != MessageBoxResult.Yes)
                {
                    return;
                }
            }
            userUpisContinue = false;
            userUpSuspend = false;
            userUpCancel = false;
            bt_upfile("m2");
        }

        private void bt_upfile_m2_re_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Resets the "m2" row remotely with code 4 and locally as "m2". On success the check
            // button reappears and ischeckExcel is cleared, so the next file must be checked
            // again.
            bool haveU = true;
            if (IsEncryption)
            {
                haveU = MainWindow.checkUkey();
                if (!haveU)
                {
                    return;
                }
            }
            if (haveU && MessageBox.Show("重置后需要重新加密上传，确认重置吗？", "提示", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
            {
                if (ecpApi.ReSetFile_get(MainWindow.session, spj_no, 4, biaoduan, isnew))
                {
                    using (DataService.DataServiceClient client = new DataService.DataServiceClient())
                    {
                        if (client.NewreSetUp(spj_no, stender_no, biaoduan, step, "m2"))
                        {
                            this.bt_browse_m2.Visibility = Visibility.Visible;
                            this.bt_enc_m2.Visibility = Visibility.Visible;
                            this.bt_upfile_m2_re.Visibility = System.Windows.Visibility.Hidden;
                            this.bt_check_m2.Visibility = Visibility.Visible;
                            this.lbl_m2_remark.Visibility = Visibility.Hidden;
                            this.tb_filepath_m2.IsReadOnly = true;
                            this.tb_filepath_m2.Text = "";
                            ischeckExcel = false;
                        }
                        else
                        {
                            MessageBox.Show("重置失败，请重新进入本页面再重试！");
                        }
                        try
                        {
                            client.Close();
                        }
                        catch { client.Abort(); } 
                    }
                }
                else
                {
                    if (ecpApi.Error_show() != "")
                    {
                        MessageBox.Show(ecpApi.Error_show());
                    }
                }
            }
        }

        private void bt_browse_m2_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // Picking a new file is refused while any transfer is running.
            if (objUpload != null && objUpload.IsUpLoading)
            {
                MessageBox.Show("有文件正在上传，请稍后再试！");
                return;
            }
            bt_browse("m2");
        }
        private void myclose(object sender, EventArgs e)
        {
            // Unloaded handler: clears isCheck and the resume flags, tears down workers and the
            // transfer, and puts a new page_tender into the content.
            isCheck = false;
            userUpisContinue = false;
            userUpSuspend = false;
            userUpCancel = false;
            this.pageDispose();

            page_tender pg = new page_tender();
            this.Content = pg;
        }

        private void bt_changbiao_Click(object sender, EventArgs e)
        {
            // Opens win_changbiao with the model and tenderId only when the model has singfield
            // text.
            if (!string.IsNullOrEmpty(xxmodel.singfield))
            {
                win_changbiao win = new win_changbiao(xxmodel,tenderId);
                win.ShowDialog();
            }else{
                System.Windows.MessageBox.Show("此项目无唱标字段!");
            }
        }

        private bool checkCurrentUsbKey()
        {
            // Returns true unconditionally.
            bool result = true;
            return result;
        }
    }
}
