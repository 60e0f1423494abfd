/*
 * Runs the bid-file page of one tender section: it registers the bid, then lets the user pick,
 * encrypt, sign, upload and submit a business ("b") and a technical ("t") file. A file passes
 * bt_enc, EncFileWk_DoWork and encfile, then bt_upfile and FielGoUp, which start a FileUpLoad and
 * the uplook watchdog; ObjUpload_UpLoadCompleted timestamps, checks and reports it. Keys,
 * signatures, hashes, filetype and resume flags are static fields shared by every step, every
 * thread and later page instances. On load the page either locks itself as submitted or restores
 * status and any unfinished upload.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Shapes;
using System.ServiceModel;
using System.Threading;
using System.ComponentModel;
using Common.EcpApi;
using System.Configuration;
using tenderApp.app_code;
using tenderApp.SZCASafeService;
using tenderApp.DataService;
using System.Windows.Threading;
namespace tenderApp
{
    /// <summary>
    /// pb.xaml 的交互逻辑
    /// </summary>
    public partial class pb : UserControl
    {
        public static string localPath = "";
        /// <summary>
        /// Per-type encryption keys, chosen by suffix: _b for the business file, _t for the
        /// technical file, _m for the "m2" type. encfile stores the key returned by encryptFile,
        /// LoadinfoWk_DoWork restores one from a resume record, and bt_UpCancel_Click empties them.
        /// EncFileWk_RunWorkerCompleted only goes on to upload when the key for the current
        /// filetype is non-empty.
        /// </summary>
        public static string enckey_m = "";
        public static string enckey_t = "";
        public static string enckey_b = "";
        /// <summary>
        /// P7 signatures over the SM3 digest of each encrypted file. bt_upfile makes them on a
        /// fresh upload, or they are restored for a resume. On resume, bt_upfile has the signature
        /// service pull the digest back out of this value and compares it with the file on disk.
        /// </summary>
        public static string hashsign_m = "";
        public static string hashsign_t = "";
        public static string hashsign_b = "";
        /// <summary>
        /// SM3 digest of the plaintext file, set by encfile and sent to NewftpUpOverFile. uplookrun
        /// shows a lost-key message and starts no watchdog when it is empty.
        /// </summary>
        public static string filehash_source_m = "";
        public static string filehash_source_t = "";
        public static string filehash_source_b = "";
        /// <summary>
        /// The user's P7 signature over the Base64 form of the matching filehash_source_* value,
        /// produced in encfile with MainWindow.selKeyObj.
        /// </summary>
        public static string filehash_source_sign_m = "";
        public static string filehash_source_sign_t = "";
        public static string filehash_source_sign_b = "";

        /// <summary>
        /// spj_no is the tender number from the model and stender_no the logged-in user id.
        /// Together with biaoduan and step they form the key that most data-service calls take.
        /// </summary>
        public static string spj_no = "";
        public static string stender_no = "";
        /// <summary>
        /// Type of the file the encrypt/upload chain is working on ("b", "t" or "m2").
        /// EncFileWk_DoWork, bt_upfile and a resumed load in LoadinfoWk_DoWork all overwrite it.
        /// The completion, cancel, continue and watchdog code read it instead of taking a
        /// parameter, so the chain handles one file at a time through this shared value.
        /// </summary>
        public static string filetype = "b";
        public static string oldfilename = "";    //上传时选择文件的完整文件名,用以下次sql初始化路径
        public static string upfilename = "";    //已上传文件的文件名
        /// <summary>
        /// True once the server reports the bid as submitted. loadcheckinfo fills it by ref, and
        /// UserControl_Loaded then locks the page.
        /// </summary>
        public static bool isCheck = false;
        public static bool isbusy = false;
        /// <summary>
        /// Resume flags. userUpisContinue makes bt_upfile verify the stored signature instead of
        /// signing again. It is also passed to FileUpLoad.UpLoad as its resume switch and makes
        /// bt_enc warn that a new encryption restarts the upload. The other two are set and cleared
        /// alongside it by the suspend, cancel and continue handlers.
        /// </summary>
        public static bool userUpCancel = false;
        public static bool userUpSuspend = false;
        public static bool userUpisContinue = false;
        /// <summary>
        /// When true, bt_upfile signs or verifies the .enc file before uploading, and FielGoUp
        /// always asks NewftpConn for a fresh connection. Every assignment in this file sets it to
        /// true.
        /// </summary>
        public static bool userUpisHash = true;
        public static int userUpContinueNum = 0; //标段初始化是否续传
        public static string receipt_no = "";  //回执流水号
        /// <summary>
        /// Whether the technical and business files are required. Both start true and keep their
        /// previous value when the model leaves the field null. LoadinfoWk_DoWork skips the status
        /// display for a type that is not required, and SubmitWk_DoWork passes both to
        /// NewftpCheckOver.
        /// </summary>
        public static bool t_isNeedUp = true;
        public static bool b_isNeedUp = true;
        /// <summary>
        /// stoptime and stop_time both receive the model's stop time. stoptime is parsed by bt_enc
        /// and by the upload watchdog against the local clock. The completion and submit paths read
        /// the ys_stop_time label instead.
        /// </summary>
        public static string stoptime = "";    //停止时间
        public static string biaoduan = "";     //标段编号
        /// <summary>
        /// Numeric tender status from the model, sent as the step argument of the data-service
        /// calls.
        /// </summary>
        public static int step = 0;     //当前步骤
        public static string changbiao_format = "";     //格式
        public static string tenderName = "";     //标段名称
        public static string userName = "";     //责任人
        public static string section_code = ""; //标段号
        /// <summary>
        /// The constructor sets 1 when tender_sys_flag is "new" and 0 otherwise.
        /// bt_TenderAbandon_Click maps 1 back to "new".
        /// </summary>
        public static int isnew = 0;  //是否为新数据 1新2老
        /// <summary>
        /// Id returned by tenderInit. It is the key for NewftpGetFileName and NewftpConn, and 0
        /// means initialisation failed.
        /// </summary>
        public static int ptenderId = 0;    //返回的tenderid
        public static string stop_time = ""; //截止时间
        public static string filepathsc = ""; //记录加密上传默认文件上次打开位置
        /// <summary>
        /// Joined by CreateEnfilehashEnkey in encfile and sent by save_enkey after a successful
        /// upload. It is not restored on resume, so it holds whatever the last encryption in this
        /// process produced.
        /// </summary>
        public static string EnfilehashEnkey = ""; //加密文件hash与秘钥
        
        /// <summary>
        /// Copies the model into labels and static fields, then registers the bid with tenderInit
        /// before the control is used. The upload chain relies on ptenderId and on the static
        /// spj_no, stender_no, biaoduan and step set here.
        /// </summary>
        public pb(TenderModel tmodel)
        {
            InitializeComponent();
            isCheck = false;
            ServiceUrl = ConfigurationManager.AppSettings["wcf"];
            this.Unloaded += Pb_Unloaded;
            // Any value other than "false", ignoring case and surrounding spaces, counts as
            // required. For example " FALSE " gives false and "0" gives true.
            if (tmodel.technology_file_required != null) t_isNeedUp = tmodel.technology_file_required.ToLower().Trim() != "false";
            if (tmodel.business_file_required != null) b_isNeedUp = tmodel.business_file_required.ToLower().Trim() != "false";
            spj_no = tmodel.tender_no;
            stender_no = MainWindow.userid;
            ys_tender_no.Content = tmodel.tender_no;
            ys_tender_name.Content = tmodel.tender_name;
            ys_bd.Content = tmodel.section_code;
            // Status "1" shows the pre-qualification label; any other value shows the bidding
            // label.
            ys_open_bid_start_date.Content = tmodel.tender_status == "1" ? "资格预审" : "正在投标";
            ys_stop_time.Content = tmodel.stop_time;

            stop_time = tmodel.stop_time;
            biaoduan = tmodel.section_code;
            // Convert.ToInt32 gives 0 for a null status and throws FormatException for a
            // non-numeric one, which leaves the constructor.
            step = Convert.ToInt32(tmodel.tender_status);
            ys_status.Content = Common.Tools.getTenderStatus(tmodel.status);
            stoptime = tmodel.stop_time;
            // The name and the organisation are shortened with mySubString to 45 and 95 before
            // tenderInit receives them.
            tenderName = Common.Tools.mySubString(ys_tender_name.Content.ToString(), 45);  //对标段名称进行长度上的处理
            userName = Common.Tools.mySubString(MainWindow.orgName, 95); //对责任人进行长度上的处理
            section_code = tmodel.section_code;
            isnew = tmodel.tender_sys_flag == "new" ? 1 : 0;
            changbiao_format = tmodel.singfield;
            // tenderInit runs outside the try, so an exception from the call itself leaves the
            // constructor. The try only covers closing the proxy, and a channel that cannot close
            // is aborted instead.
            using (DataServiceClient pro = new DataServiceClient())
            {
                ptenderId = pro.tenderInit(spj_no, stender_no, biaoduan, step, isnew, "1", changbiao_format, "1",  tenderName, userName, MainWindow.supplier_id);
                try
                {
                    pro.Close();
                }
                catch
                {
                    pro.Abort();
                }
            }
            // A zero id only shows a message. The page stays usable, and later calls pass 0 as the
            // tender id.
            if (ptenderId == 0)
            {
                MessageBox.Show("数据初始化失败，请重新登录后再重试！");
            }
        }

        /// <summary>
        /// When the control is unloaded it clears the resume flags, stops background work and swaps
        /// its own content for a new page_tender, the same navigation Button_back and readload use.
        /// </summary>
        private void Pb_Unloaded(object sender, RoutedEventArgs e)
        {
            isCheck = false;
            userUpisContinue = false;
            userUpSuspend = false;
            userUpCancel = false; 
            pageDispose();
            page_tender myui = new page_tender();
            this.Content = myui;
        }
        //页面对象释放
        private bool pageDispose()
        {
            // Stops work owned by this page. CancelAsync only sets a request flag on the
            // encryption worker; the upload client is aborted and disposed. Errors while aborting
            // are swallowed and the method returns true in every case, so Button_back always
            // navigates.
            if (EncFileWk != null && EncFileWk.IsBusy) EncFileWk.CancelAsync();

            try
            {
                if (objUpload != null)
                {
                    objUpload.Abort();
                    objUpload.Dispose();
                    objUpload = null;
                }
            }
            catch
            { }
            return true;
        }
        /// <summary>
        /// Upload service address, read from the "wcf" app setting in the constructor and handed to
        /// each new FileUpLoad.
        /// </summary>
        public virtual string ServiceUrl
        {
            get;
            protected set;
        }

        /// <summary>
        /// Both browse buttons refuse while a FileUpLoad reports IsUpLoading, so a path box cannot
        /// change under an active upload.
        /// </summary>
        private void bt_browse_t_ys_Click(object sender, RoutedEventArgs e)
        {
            if (objUpload != null && objUpload.IsUpLoading)
            {
                MessageBox.Show("有文件正在上传，请稍后再试！");
                return;
            }
            bt_browse("t");
        }
        private void bt_browse_b_ys_Click(object sender, RoutedEventArgs e)
        {
            if (objUpload != null && objUpload.IsUpLoading)
            {
                MessageBox.Show("有文件正在上传，请稍后再试！");
                return;
            }
            bt_browse("b");
        }
       
        /// <summary>
        /// The business encrypt button only checks for an active upload; the technical one checks
        /// server load instead.
        /// </summary>
        private void bt_enc_b_ys_Click(object sender, RoutedEventArgs e)
        {
            if (objUpload != null && objUpload.IsUpLoading)
            {
                MessageBox.Show("有文件正在上传，请稍后再试！");
            }
            else
                bt_enc("b");
        }
        //选择文件
        private void bt_browse(string setfiletype)
        {
            // Lets the user pick a source file for the given type. The dialog opens in the folder
            // of the last pick (filepathsc), or in the application folder the first time. "m2"
            // restricts the filter to .xls files; the other types allow any file.
            Microsoft.Win32.OpenFileDialog openFileDialog = new Microsoft.Win32.OpenFileDialog();
            if (filepathsc == "")
            {
                openFileDialog.InitialDirectory = AppDomain.CurrentDomain.BaseDirectory;
            }
            else
            {
                openFileDialog.InitialDirectory = filepathsc;
            }

            openFileDialog.Title = "选择文件";
            if (setfiletype != "m2")
            {
                openFileDialog.Filter = "所有文件|*.*|zip文件|*.zip|rar文件|*.rar";
            }
            else
            {
                openFileDialog.Filter = "97-2003版Excel文件|*.xls";
            }
            openFileDialog.FileName = string.Empty;
            openFileDialog.FilterIndex = 1;
            openFileDialog.RestoreDirectory = true;
            openFileDialog.DefaultExt = "zip";
            if (openFileDialog.ShowDialog() == true)
            {
                var ext = System.IO.Path.GetExtension(openFileDialog.FileName);
                // Files ending in .enc, in any case, are refused, so an encrypted output cannot be
                // chosen as a new source.
                if (ext.ToLower() == ".enc")
                {
                    MessageBox.Show("您选择的文件已被加密，此类文件不可选，请重新选择文件！");
                    return;
                }
                // Only "b" and "t" write the path into a box. oldfilename keeps the full source
                // path: FielGoUp saves it in the resume record, and the completion handler reduces
                // it to a bare file name for NewftpUpOverFile.
                if (setfiletype == "b")
                {
                    tb_filepath_b_ys.Text = openFileDialog.FileName;
                    oldfilename = tb_filepath_b_ys.Text;
                }
                else if (setfiletype == "t")
                {
                    ys_tb_filepath_t.Text = openFileDialog.FileName;
                    oldfilename = ys_tb_filepath_t.Text;
                }
                // The folder is everything before the last backslash; for example
                // C:\bids\offer.zip leaves C:\bids for the next dialog.
                if (!string.IsNullOrEmpty(openFileDialog.FileName))
                {
                    //取当前路径以方便下次打开
                    filepathsc = openFileDialog.FileName.Substring(0, openFileDialog.FileName.LastIndexOf("\\"));
                }
            }
        }
        /// <summary>
        /// Asks the data service whether it is busy before encrypting the technical file. A busy
        /// answer stops here. If the check itself fails, the proxy is aborted and encryption still
        /// goes ahead.
        /// </summary>
        private void bt_enc_t_sy_Click(object sender, RoutedEventArgs e)
        {
            using (DataServiceClient pro = new DataServiceClient())
            {
                try
                {
                    if (pro.checkServerBusy())
                    {
                        pro.Close();
                        MessageBox.Show("服务端太过繁忙，请稍后再试");
                        return;
                    }
                    pro.Close();
                }
                catch
                {
                    pro.Abort();
                }
            }
          

            bt_enc("t");
        }
        //加密
        FileUpLoad objUpload = null;
        /// <summary>
        /// Worker fields are null while idle. The starters create a worker only when the field is
        /// null, and each completion handler disposes it and sets the field back to null. So one
        /// encryption, one info load and one watchdog run at a time.
        /// </summary>
        public BackgroundWorker EncFileWk = null;
        public BackgroundWorker LoadinfoWk = null;
        public BackgroundWorker uplook = null; 
        /// <summary>
        /// FTP connection info returned by NewftpConn for the current tender id and file type. It
        /// is kept between calls, and its ftppath is the target passed to GetUpLoadClient.
        /// </summary>
        private FileServiceInterfaces.DataContracts.FtpFileInfo redata = null;
        /// <summary>
        /// Validates a path box and starts encryption for the given type. The checks run in this
        /// order: the deadline in stoptime against the local clock, an active upload while the
        /// other box holds an unsent path, forbidden characters, name length, an empty box or
        /// status text, an existing .enc name, path cleaning, allowed file type, size and name
        /// length on disk, and finally a confirmation.
        /// </summary>
        private void bt_enc(string setfiletype)
        {
            //加入资格预审提交过后不得进行上传操作
            if (Convert.ToDateTime(stoptime) <= DateTime.Now)
            {
                MessageBox.Show("资格预审文件上传时间已截止,无法上传文件！");
                return;
            }
            //加入各个文档是否不是上传各类文件的时候都不行 10.25
            else if (tb_filepath_b_ys.Text != "" && tb_filepath_b_ys.Text != "已加密并上传" && tb_filepath_b_ys.Text != "已锁定" && setfiletype != "b")
            {
                // The texts "已加密并上传" and "已锁定" are status markers written by the page, not paths,
                // so only a real pending path in the other box triggers the active-upload check.
                if (objUpload != null && objUpload.IsUpLoading)
                {
                    MessageBox.Show("商务文件正在加密上传，请等待商务文件上传完成后重试！");
                    return;
                }
            }
            if (ys_tb_filepath_t.Text != "" && ys_tb_filepath_t.Text != "已加密并上传" && ys_tb_filepath_t.Text != "已锁定" && setfiletype != "t")
            {
                if (objUpload != null && objUpload.IsUpLoading)
                {
                    MessageBox.Show("技术文件正在加密上传，请等待技术文件上传完成后重试！");
                    return;
                }
            }

            // encfileojb carries path, type and size into EncFileWk_DoWork as the worker argument.
            encfileojb encobj = new encfileojb();
            encobj.Filetype = setfiletype;
            //判断路径
            bool isrightpath = true;
            if (setfiletype == "b")
            {
                encobj.Filepath = tb_filepath_b_ys.Text;
                // The limit on GetStrLenth of the bare file name is 100 for the business file and
                // 200 for the technical file.
                if (Common.Tools.GetStrLenth(Common.Tools.getFileNameByPath(encobj.Filepath, false)) > 100)
                {
                    isrightpath = false;
                }
                // Any #, double quote or single quote anywhere in the path, folders included,
                // refuses the file.
                if (tb_filepath_b_ys.Text.Contains("#") || tb_filepath_b_ys.Text.Contains("\"") || tb_filepath_b_ys.Text.Contains("'"))
                {
                    MessageBox.Show("文件名称不能包含# ' \"等特殊字符");
                    return;
                }
            }
            else if (setfiletype == "t")
            {
                encobj.Filepath = ys_tb_filepath_t.Text;
                if (Common.Tools.GetStrLenth(Common.Tools.getFileNameByPath(encobj.Filepath, false)) > 200)
                {
                    isrightpath = false;
                }
                if (ys_tb_filepath_t.Text.Contains("#") || ys_tb_filepath_t.Text.Contains("\"") || ys_tb_filepath_t.Text.Contains("'"))
                {
                    MessageBox.Show("文件名称不能包含# ' \"等特殊字符");
                    return;
                }
            }

            if (!isrightpath)
            {
                MessageBox.Show("文件名称不能超过100个字符，不能超过50个中文字符！");
                return;
            }
            // The failure status text that LoadinfoWk_DoWork writes into a box is treated like an
            // empty box.
            if (encobj.Filepath == "" || encobj.Filepath == "加密上传ECP状态失败")
            {
                MessageBox.Show("请先选择文件再进行操作！");
                return;
            }
            // Any occurrence of ".enc" in the path counts as already encrypted. This matches the
            // test bt_upfile uses to accept a file for upload.
            if (encobj.Filepath.Contains(".enc"))
            {
                MessageBox.Show("该文件已加密过，请重新选择文件再进行加密！");
                return;
            }
            // Removes "../" and "..\" sequences before the file is read. For example C:\a\..\b.zip
            // becomes C:\a\\b.zip, which Windows reads as C:\a\b.zip.
            encobj.Filepath = encobj.Filepath.Replace("../", "/").Replace("..\\", "\\"); //加入判断路径的安全性 替换掉里面存在的类似读取路径中包含”../“ 这样的字符串
            if (Common.Tools.CheckFileType(encobj.Filepath)==false)
            {
                MessageBox.Show("不允许加密上传此类文件，请重新选择文件！");
                return;
            }
            // A path that does not exist keeps size 0 and skips both the size check and the name
            // check below.
            long filesize = 0;
            if (File.Exists(encobj.Filepath))
            {
                System.IO.FileInfo fileinfo = new FileInfo(encobj.Filepath);
                filesize = fileinfo.Length;
                // 536870912 is 512 × 1024 × 1024 bytes, so a file of exactly 512 MiB is already
                // refused.
                if (filesize >= 536870912)
                {
                    //文件超过500M
                    MessageBox.Show("无法加密上传500M以上的文件，请重新选择文件！");
                    return;
                }
                // FileInfo.Name includes the extension, so a 96-character base name plus ".zip"
                // reaches 100 and is refused.
                if (fileinfo.Name.Length >= 100)
                {
                    MessageBox.Show("文件名长度不能大于100个字符，请修改文件名再重试！");
                    return;
                }
            }
            encobj.Filesize = filesize;
            // With a resumable upload pending, the prompt warns that it will be restarted.
            // Accepting clears all three resume flags so the new upload starts fresh.
            if (!userUpisContinue)
            {
                if (MessageBox.Show("是否加密并上传？", "提示", MessageBoxButton.YesNo, MessageBoxImage.Question) != MessageBoxResult.Yes)
                {
                    return;
                }
            }
            else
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

            // If an encryption is still running the field is non-null, and the request is dropped
            // without a message, even after the user confirmed.
            if (EncFileWk == null)
            {
                EncFileWk = new BackgroundWorker();
                //使它保持异步操作中   
                //获取一个值，该值指示应用程序是否支持异步取消 
                EncFileWk.WorkerSupportsCancellation = true;

                //定义DoWork方法以及RunWorkerCompleted方法
                EncFileWk.DoWork += new DoWorkEventHandler(EncFileWk_DoWork);
                EncFileWk.RunWorkerCompleted += EncFileWk_RunWorkerCompleted;
                EncFileWk.RunWorkerAsync(encobj);
            }
        }
        
        /// <summary>
        /// Runs on the UI thread once encryption ends. It clears the worker so bt_enc can start
        /// another. It starts the upload only when the current type has a non-empty key and encfile
        /// did not set isencerr. The resume flags are cleared first, so bt_upfile signs the new
        /// file instead of verifying an old signature.
        /// </summary>
        private void EncFileWk_RunWorkerCompleted(Object sender, RunWorkerCompletedEventArgs e)
        {
            _loadings.Visibility = Visibility.Hidden;
            EncFileWk.Dispose();
            EncFileWk = null;
            var key = "";
            switch (filetype)
            {
                case "b":
                    key = enckey_b;
                    break;
                case "t":
                    key = enckey_t;
                    break;
                case "m2":
                    key = enckey_m;
                    break;
                 default:
                    break;
            }
            if (key != ""&&!isencerr)
            {
                userUpisContinue = false;
                userUpSuspend = false;
                userUpCancel = false;
                bt_upfile(filetype);
            }
        }
        /// <summary>
        /// Argument for the encfile thread: the source path, the server-chosen base name, and the
        /// source size used for the progress estimate.
        /// </summary>
        public class encInfo
        {
            private string _upfilepath;
            private string _getfilename;
            private long _filesize;
            public string upfilepath { get => _upfilepath; set => _upfilepath = value; }
            public string getfilename { get => _getfilename; set => _getfilename = value; }
            public long filesize { get => _filesize; set => _filesize = value; }
        }
        /// <summary>
        /// Runs on a worker thread, so the loader is shown through the dispatcher. It returns early
        /// without a UKEY or with an empty path. Otherwise it asks the server for the output base
        /// name and runs encfile on its own thread.
        /// </summary>
        private void EncFileWk_DoWork(Object sender, DoWorkEventArgs e)
        {
            this.Dispatcher.Invoke(new Action(() => {
                _loadings.Visibility = Visibility.Visible;
            }));
            if (checkukey())
                return;
            encfileojb objupfile = (encfileojb)e.Argument;
            string filepath = objupfile.Filepath;
            if (filepath.Trim() == "")
                return;
            if (filepath != "")
            {
                filetype = objupfile.Filetype;
                string getfilename = "";
                using (DataServiceClient pro = new DataServiceClient())
                {
                    try
                    {
                        // NewftpGetFileName returns the base name the encrypted file will carry.
                        // On failure the name stays empty and the worker ends without encrypting.
                        getfilename = pro.NewftpGetFileName(ptenderId,filetype);
                        pro.Close();
                    }
                    catch
                    {
                        pro.Abort();
                        System.Windows.MessageBox.Show("提示：上传服务暂未开启，请联系管理员");
                    }
                }
                if (getfilename != "")
                {
                    encInfo e1 = new encInfo();
                    e1.getfilename = getfilename;
                    e1.upfilepath = filepath;
                    e1.filesize = objupfile.Filesize;
                    // encfile runs on a separate STA background thread while this worker polls it
                    // every 3 seconds. So the worker, its completion handler and the upload all
                    // finish only after encryption has ended, up to 3 seconds late.
                    Thread myThread2 = new Thread(new ParameterizedThreadStart(encfile));
                    myThread2.IsBackground = true;//设置为后台线程
                    myThread2.SetApartmentState(ApartmentState.STA);
                    myThread2.Start(e1);
                    while (myThread2.IsAlive)
                    {
                        Thread.Sleep(3000);
                    }
                    isrun = false;
                }
            }
            else
            {
                MessageBox.Show("请选浏览选择文件！");
            }

        }

        /// <summary>
        /// Returns true when no UKEY is present, meaning the caller must stop. The message is shown
        /// here.
        /// </summary>
        bool checkukey()
        {
            if (!MainWindow.iskey)
            {
                MessageBox.Show("请先插入证书UKEY");
                return true;
            }
            return false;
        }
        /// <summary>
        /// Joins the encrypted-file digest, the bidder id, the key and a 14-digit local timestamp
        /// with underscores. For digest H, bidder U and key K it yields H_U_K_ followed by the
        /// yyyyMMddHHmmss time.
        /// </summary>
        public string CreateEnfilehashEnkey(string c_enFilehash, string c_stender_no, string c_enckey)
        {
            string time = DateTime.Now.ToString("yyyyMMddHHmmss");
            return c_enFilehash + "_" + c_stender_no + "_" + c_enckey + "_" + time;
        }

        /// <summary>
        /// 文件加密（EncFileWk 起的加密线程）：用新的对称密钥把所选文件加密成同目录下以服务端文件名
        /// getfilename 命名的 .enc 文件，路径框改为它；原文 SM3 摘要由 UKEY 签名；密钥的数字信封交给
        /// 服务端（enckey_*），加密文件摘要、投标人与密钥组成 EnfilehashEnkey。DecSS 显示进度，失败置
        /// isencerr，完成后由 EncFileWk_RunWorkerCompleted 接着上传。
        /// </summary>
        private void encfile(object obj)
        {
            // Cleared first so a failure from an earlier run does not block this run's upload.
            encInfo info = (encInfo)obj;
            isencerr = false;
            Thread progress = new Thread(new ParameterizedThreadStart(DecSS));
            // The estimate uses integer division plus one. A 20 MB file gives 20971520 / 8388608 =
            // 2, so 3 one-second ticks; an empty file still gives 1.
            progress.IsBackground = true;
            // DecSS 每秒走一格，按每秒约 8MB 估计加密所需秒数
            progress.Start(info.filesize / (8 * 1024 * 1024) + 1);
            try
            {
                // The encrypted file goes next to the source, named with the server-chosen base
                // name plus .enc. Its path then replaces the source path in the box.
                string encfilename = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(info.upfilepath), info.getfilename + ".enc");
                // Order matters: the key comes from encrypting, the source digest and its
                // signature are taken from the plaintext, and the encrypted-file digest can only
                // be taken after encryptFile has written the output.
                string enckey = Common.EcpApi.SZCASMCrypt.SzcaTools.encryptFile(MainWindow.pkObj, info.upfilepath, encfilename);
                string hash_source = MainWindow.pkObj.DigestFile((int)Common.EcpApi.SZCASMCrypt.EncryptMethodEnum.SGD_SM3, info.upfilepath);
                string hash_source_sign = MainWindow.selKeyObj.SignP7(Common.EcpApi.SZCASMCrypt.SzcaTools.convertToBase64(hash_source), false);
                EnfilehashEnkey = CreateEnfilehashEnkey(MainWindow.pkObj.DigestFile((int)Common.EcpApi.SZCASMCrypt.EncryptMethodEnum.SGD_SM3, encfilename), stender_no, enckey);
                // The results are written on the UI thread. Only "b" and "t" have a case, so for
                // another type nothing is stored.
                this.Dispatcher.Invoke(new Action(() =>
                {
                    switch (filetype)
                    {
                        case "b":
                            enckey_b = enckey;
                            filehash_source_b = hash_source;
                            filehash_source_sign_b = hash_source_sign;
                            tb_filepath_b_ys.Text = encfilename;
                            break;
                        case "t":
                            enckey_t = enckey;
                            filehash_source_t = hash_source;
                            filehash_source_sign_t = hash_source_sign;
                            ys_tb_filepath_t.Text = encfilename;
                            break;
                    }
                }));
            }
            catch (Exception ex)
            {
                // Failure clears the box and sets isencerr, which makes
                // EncFileWk_RunWorkerCompleted skip the upload.
                isencerr = true;
                Common.EcpApi.Log.Error("文件加密", ex.Message);
                Ressc(filetype);
                MessageBox.Show("文件加密失败：" + ex.Message);
            }
            finally
            {
                // Runs after success and failure alike, so the encryption bar never stays on
                // screen after encryption ends, however long the estimate was.
                this.Dispatcher.Invoke(new Action(() =>
                {
                    ys_progressBar2.Visibility = Visibility.Hidden;
                    ys_Tb_progressBar2.Visibility = Visibility.Hidden;
                }));
            }
        }

        bool isrun = false;
        /// <summary>
        /// Set by encfile and by the bt_upfile failure paths. EncFileWk_RunWorkerCompleted reads it
        /// to decide whether to upload.
        /// </summary>
        bool isencerr = false;
        /// <summary>
        /// 重置按钮
        /// </summary>
        /// <param name="setfiletype">需要重置的文件类型</param>
        public void Ressc(string setfiletype)
        {
            // Goes through Dispatcher.Invoke so worker threads can clear a box. Only "b" and "t"
            // have boxes; other types are ignored.
            this.Dispatcher.Invoke(new Action(() =>
            {
                switch (setfiletype)
                {
                    case "b":
                        tb_filepath_b_ys.Text = "";
                        break;
                    case "t":
                        ys_tb_filepath_t.Text = "";
                        break;
                    default:
                        break;
                }
            }));
        }
        /// <summary>
        /// Shows a time-based estimate of encryption progress. It makes the bar visible at 0%, then
        /// updates it once per second for the given number of seconds, unless the bar has been
        /// hidden.
        /// </summary>
        private void DecSS(object obj)
        {
            this.Dispatcher.Invoke(new Action(() =>
            {
                ys_progressBar2.Value = 0;
                ys_Tb_progressBar2.Text = "加密进度：0%";
                ys_progressBar2.Visibility = System.Windows.Visibility.Visible;
                ys_Tb_progressBar2.Visibility = System.Windows.Visibility.Visible;
            }));
            var seconds = Convert.ToInt64(obj);
            var isend = false;
            // With 3 seconds the ticks show 0%, 33% and 67%; Convert.ToInt16 rounds 66.67 to 67.
            // The loop ends before the bar reaches 100%.
            for (var i = 0; i < seconds; i++)
            {
                Thread.Sleep(1000);
                // Hiding the bar elsewhere stops the loop on its next tick.
                var b = Convert.ToInt16(((double)i / seconds) * 100);
                // i is always below seconds, so b stays under 100 and this cap only guards the
                // value.
                if (b > 100)
                {
                    b = 100;
                }
                // The visibility check must run on the UI thread, so it is done inside the same
                // Invoke that updates the bar. The result comes back through the captured isend.
                this.Dispatcher.Invoke(new Action(() =>
                {
                    if (ys_progressBar2.Visibility == Visibility.Hidden)
                    {
                        isend = true;
                    }
                    ys_Tb_progressBar2.Text = "加密进度：" + b + "%";
                    ys_progressBar2.Value = b;
                }));
                if (isend)
                {
                    return;
                }
            }
        }
        /// <summary>
        /// closewating and showwating use BeginInvoke. They return at once and can be called from
        /// any thread; the loader changes when the dispatcher reaches the queued call.
        /// </summary>
        public void closewating()
        {
            this.Dispatcher.BeginInvoke(new Action(cwating), null);
        }
        void cwating()
        {
            _loadings.Visibility = Visibility.Hidden;
        }
        /// <summary>
        /// Prepares an encrypted file for upload. It re-reads the path box of the given type and
        /// requires a .enc path. It then either verifies a resume against the stored signature or
        /// signs the file afresh. It hands the path to FielGoUp only when a signature is available.
        /// </summary>
        private void bt_upfile(string setfiletype)
        {
            filetype = setfiletype;  //上传之前解决 初始化过久后上传出现使用加密时filetype为空所导致的问题
            //判断路径长度
            string localpath = "";
            bool isrightpath = true;
            // Same name-length limits as bt_enc, since a path restored from a resume record has
            // not passed through bt_enc.
            if (setfiletype == "b")
            {
                localpath = tb_filepath_b_ys.Text;
                if (Common.Tools.GetStrLenth(Common.Tools.getFileNameByPath(localpath, false)) > 100)
                {
                    isrightpath = false;
                }
            }
            else if (setfiletype == "t")
            {
                localpath = ys_tb_filepath_t.Text;
                if (Common.Tools.GetStrLenth(Common.Tools.getFileNameByPath(localpath, false)) > 200)
                {
                    isrightpath = false;
                }
            }
            if (!isrightpath)
            {
                MessageBox.Show("文件名称不能超过100个字符，不能超过50个中文字符！");
                return;
            }
            // A path without ".enc", including an empty box, is rejected and marked with isencerr.
            if (localpath != "" && localpath.Contains(".enc"))
            {
                if (userUpisHash)
                {
                    //本地上传文件的单文件hash   当用户点击续传的时候此值为空
                    string en_filehash = "";
                    //对本地上传的单文件hash进行签名生成签名值

                    var filehash_sign = "";
                    //非续传的时候重新对加密后的文件进行签名后再上传
                    if (userUpisContinue)
                    {
                        // Resume path: a UKEY must be present and the file must still be on disk.
                        // The signature service then extracts the digest from the stored signature
                        // for this type, and it must equal a fresh SM3 digest of the local .enc
                        // file. If the service call fails, the extracted digest stays empty, the
                        // comparison fails and the upload is refused.
                        if (MainWindow.checkUkey())
                        {
                            if (!File.Exists(localpath))
                            {
                                Ressc(filetype);
                                isencerr = true;
                                MessageBox.Show("加密后的文件已丢失，请重新加密上传！");
                                return;
                            }
                            switch (filetype)
                            {
                                case "b":
                                    filehash_sign = hashsign_b;
                                    break;
                                case "t":
                                    filehash_sign = hashsign_t;
                                    break;
                                case "m2":
                                    filehash_sign = hashsign_m;
                                    break;
                                default:
                                    break;
                            }
                            Common.EcpApi.Log.Info("用户session:" + stender_no + "方法bt_upfile：文件类型" + filetype + ":原文hashsign:userUpisContinue", filehash_sign);
                            string local_filehash = MainWindow.pkObj.DigestFile((int)Common.EcpApi.SZCASMCrypt.EncryptMethodEnum.SGD_SM3, localpath);
                            using (SZCASafeServiceClient pro = new SZCASafeServiceClient())
                            {
                                try
                                {
                                    en_filehash = pro.getHashFileByP7SignedData(MainWindow.selKeyObj.GetCurrentAlgorithm(), filehash_sign);
                                    pro.Close();
                                }
                                catch
                                {
                                    pro.Abort();
                                }
                            }
                            if (en_filehash != local_filehash)
                            {
                                MessageBox.Show("系统检查到此文件与上传文件不一致，请重新加密上传！");
                                return;
                            }
                            else
                                Common.EcpApi.Log.Info("用户session:" + stender_no + "方法bt_upfile：文件类型" + filetype + ":if(userUpisContinue)原文hashsign2:", filehash_sign);
                        }
                        else
                        {
                            return;
                        }
                    }
                    else
                    {
                        // Fresh path: the digest of the .enc file is signed as P7 over its Base64
                        // form. The signature is stored per type so FielGoUp can save it in the
                        // resume record and the completion handler can send it.
                        en_filehash = MainWindow.pkObj.DigestFile((int)Common.EcpApi.SZCASMCrypt.EncryptMethodEnum.SGD_SM3, localpath);
                        filehash_sign = MainWindow.selKeyObj.SignP7(Common.EcpApi.SZCASMCrypt.SzcaTools.convertToBase64(en_filehash), false);
                        switch (filetype)
                        {
                            case "b":
                                hashsign_b = filehash_sign;
                                break;
                            case "t":
                                hashsign_t = filehash_sign;
                                break;
                            case "m2":
                                hashsign_m = filehash_sign;
                                break;
                            default:
                                break;
                        }
                        Common.EcpApi.Log.Info("用户session:" + stender_no + "方法bt_upfile：文件类型" + filetype + ":原文elsehashsign:", filehash_sign);
                    }
                    // An empty signature is reported as a signing timeout and clears the box.
                    if (filehash_sign != "")
                    {
                        FielGoUp(localpath);
                    }
                    else
                    {
                        Ressc(filetype);
                        isencerr = true;
                        MessageBox.Show("签名超时，请重试！");
                    }
                }
                else
                {
                    FielGoUp(localpath);
                }
            }
            else
            {
                MessageBox.Show("请先进行加密操作才能对文件进行上传！");
                Ressc(filetype);
                isencerr = true;
            }

        }
        /// <summary>
        /// Starts the upload of an existing file; a missing file does nothing. When hashing is on,
        /// or there is no earlier connection, it asks NewftpConn for a target and saves a resume
        /// record. It then builds a new FileUpLoad for CurrentFileInfo, starts it in resume or
        /// fresh mode, and starts the watchdog.
        /// </summary>
        public void FielGoUp(string filepath)
        {
            //记录上传的文件名
            if (System.IO.File.Exists(filepath))
            {
                FileInfo localfile = new FileInfo(filepath);
                // upfilename is the full local path of the file being sent. The completion,
                // watchdog and cancel code take its digest or delete it through this field.
                upfilename = filepath;     //记录上传的文件名由于使用hash签名值，文件哈希暂时用不到--加密hash      
                string upfile_name = filepath.Substring(filepath.LastIndexOf('\\') + 1);
                //如果是非click-touch重写上传模式，再执行关于服务器的连接以及单文件checksum的初始化
                if (userUpisHash || redata == null)
                {
                    // NewinitUpContinue saves the original path, the .enc path, the signature and
                    // the key for this type; LoadinfoWk_DoWork reads them back to offer a resume.
                    // A null connection skips the save and leaves redata null. The later use of
                    // redata.ftppath then throws into the catch further down, which shows the
                    // message.
                    try
                    {
                        using (DataServiceClient data = new DataServiceClient())
                        {
                            //ECP初始化文件连接信息
                            redata = data.NewftpConn(ptenderId,filetype);
                            if (redata != null)
                            {
                                //向sql保存continue相关信息
                                var hashsign = "";
                                var enckey = "";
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
                                    default:
                                        break;
                                }
                                data.NewinitUpContinue(spj_no, stender_no, biaoduan, step, filetype, oldfilename, filepath, hashsign, enckey);
                                Common.EcpApi.Log.Info("用户session:" + stender_no + "方法FielGoUp：文件类型" + filetype + ":原文hashsign", hashsign);
                            }
                            try
                            {
                                data.Close();
                            }
                            catch
                            {
                                data.Abort();
                            }
                        }
                    }
                    catch
                    {
                        // Any failure here, including one in NewinitUpContinue, ends the attempt
                        // before an upload client is created.
                        Common.EcpApi.Log.Error("uperr", "上传服务暂未开启");
                        MessageBox.Show("上传服务暂未开启，请稍后再试！");
                        return;

                    }

                }
                try
                {
                    Common.EcpApi.Log.Info("上传文件", string.Format("准备上传{0},是否续传{1}，是否加密项目{2}--{3}", redata.ftppath, userUpisContinue.ToString(), "true", DateTime.Now.ToString()));
                    // CurrentFileInfo must be set before GetUpLoadClient, which hands it to the
                    // FileUpLoad constructor.
                    CurrentFileInfo = localfile;
                    // A new FileUpLoad is built for every attempt, so the handlers added here and
                    // in GetUpLoadClient attach to a fresh object each time.
                    GetUpLoadClient(redata.ftppath).UpLoad(userUpisContinue, "");
                    objUpload.UpLoadAborted += ObjUpload_UpLoadAborted;
                    objUpload.UpLoadCompleted += ObjUpload_UpLoadCompleted;

                    uplookrun();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }
        //监测程序不动
        void uplookrun()
        {
            // Starts the stall watchdog for the current upload. It first checks that the
            // signature, key, source digest and source signature of the current type are all
            // present. If one is missing it shows a message and starts no watchdog.
            var hashsign = "";
            var key = "";
            var hash_source = "";
            var hash_source_sign = "";
            switch (filetype)
            {
                case "b":
                    hashsign = hashsign_b;
                    key = enckey_b;
                    hash_source = filehash_source_b;
                    hash_source_sign = filehash_source_sign_b;
                    break;
                case "t":
                    hashsign = hashsign_t;
                    key = enckey_t;
                    hash_source = filehash_source_t;
                    hash_source_sign = filehash_source_sign_t;
                    break;
                case "m2":
                    hashsign = hashsign_m;
                    key = enckey_m;
                    hash_source = filehash_source_m;
                    hash_source_sign = filehash_source_sign_m;
                    break;
                default:
                    break;
            }
            if (hashsign == "" || key == "" || hash_source == "" || hash_source_sign == "")
            {
                MessageBox.Show("上传失败！由于丢失秘钥信息,请退出后重新上传！");
                return;
            }
            // Only one watchdog exists at a time. Uplook_RunWorkerCompleted clears uplook, so the
            // next upload starts a new one.
            if (uplook == null)
            {
                uplook = new BackgroundWorker();
                //使它保持异步操作中   
                //获取一个值，该值指示应用程序是否支持异步取消 
                uplook.WorkerSupportsCancellation = true;

                //定义DoWork方法以及RunWorkerCompleted方法
                uplook.DoWork += Uplook_DoWork;
                uplook.RunWorkerCompleted += Uplook_RunWorkerCompleted;
                uplook.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Frees the watchdog so the next uplookrun can start a new one.
        /// </summary>
        private void Uplook_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (uplook != null)
            {
                uplook.Dispose();
                uplook = null;
            }
        }
        /// <summary>
        /// Watches the running upload until IsUpLoading turns false. On each pass, if the local
        /// clock is past stoptime, it aborts the item and asks the service to abort it. Otherwise
        /// it samples UpLoadedSize, waits 8 seconds, and treats an unchanged size as a stall.
        /// </summary>
        private void Uplook_DoWork(object sender, DoWorkEventArgs e)
        {
            while (objUpload != null && objUpload.IsUpLoading)
            {
                try
                {
                    // Parse or abort errors in the deadline check are swallowed, and the pass goes
                    // on to the stall check.
                    if (DateTime.Parse(stoptime) <= DateTime.Now)
                    {
                        if (objUpload != null)
                        {
                            objUpload.CurrentFileUpLoadItem.Abort();
                            if (objUpload.UpLoadService != null) objUpload.UpLoadService.AbortAsync(objUpload.CurrentFileUpLoadItem.ID, true, objUpload.CurrentFileUpLoadItem.UpPath);
                            return;
                        }
                    }
                }
                catch (Exception ex)
                {
                }
                // For example, if 1048576 bytes were sent before the 8-second wait and still
                // 1048576 after it, the upload is aborted and restarted in resume mode.
                long upload = objUpload.CurrentFileUpLoadItem.UpLoadedSize;
                Thread.Sleep(8000);
                try
                {
                    if (upload == objUpload.CurrentFileUpLoadItem.UpLoadedSize)
                    {
                        Common.EcpApi.Log.Error("uperr", upload.ToString());
                        if (objUpload != null)
                        {
                            objUpload.CurrentFileUpLoadItem.Abort();
                            if (objUpload.UpLoadService != null) objUpload.UpLoadService.AbortAsync(objUpload.CurrentFileUpLoadItem.ID, true, objUpload.CurrentFileUpLoadItem.UpPath);
                        }
                        Thread.Sleep(500);
                        isbusy = false;
                        // After the abort, the flags are set for a resume and bt_upfile runs
                        // synchronously on the UI thread. It verifies the stored signature and
                        // creates a new FileUpLoad. Because uplook is still set, the uplookrun
                        // call inside that chain starts no second watchdog, and this loop goes on
                        // watching the new objUpload.
                        userUpisContinue = true;
                        userUpSuspend = false;
                        userUpCancel = false;
                        this.Dispatcher.Invoke(new Action(() =>
                        {
                            bt_upfile(filetype);
                        }));
                    }
                    // Leaves the loop as soon as the upload has ended, without waiting for the
                    // while test.
                    if (!objUpload.IsUpLoading)
                        return;
                }
                catch
                {
                    // Any exception while checking or restarting is handled as the end of the
                    // upload. The current item is disposed, releasing the file, and the encrypted
                    // file is deleted if it still exists.
                    objUpload.CurrentFileUpLoadItem.Dispose();
                    try
                    {
                        //上传成功后就就删除掉加密之后的文件，此时此方法在上传完成事件里不成功，不知道为什么上传完成后无法删除文件
                        //所以，就先traycatch然后在这出删除
                        if (upfilename.Contains(".enc"))
                        {
                            if (File.Exists(upfilename))
                            {
                                try
                                {
                                    File.Delete(upfilename);
                                }
                                catch (Exception ex)
                                {
                                    Common.EcpApi.Log.Info("用户session:" + stender_no + "方法Uplook_DoWork：删除加密文件" + upfilename + "时，捕捉Exception异常：", ex.ToString());
                                }
                            }

                        }
                    }
                    catch (Exception ex)
                    {
                        Common.EcpApi.Log.Info("用户session:" + stender_no + "方法Uplook_DoWork：文件删除失败，捕捉Exception异常：", ex.ToString());
                    }
                }
            }
            return;

        }
        /// <summary>
        /// 单文件上传完成
        /// </summary>
        /// <param name="sender">使用对象</param>
        /// <param name="e">相关信息组</param>
        private void ObjUpload_UpLoadCompleted(object sender, FileUpLoadEventArgs e)
        {

            // Finishes a completed upload. It resets all resume state, gets a timestamp for the
            // file and compares it with the deadline. It checks or recreates the signature,
            // reports everything with NewftpUpOverFile and save_enkey, and reloads the status. The
            // item is disposed first so the file is no longer held open.
            if (objUpload != null && objUpload.CurrentFileUpLoadItem != null)
            {
                objUpload.CurrentFileUpLoadItem.Dispose();
            }
            // Cleared before any server step, so a failure further down leaves no local resume
            // state. Only the server record then decides whether a later resume is offered.
            userUpisHash = true;
            userUpisContinue = false;
            userUpSuspend = false;
            userUpCancel = false;
            userUpContinueNum = 0;
            showwating();
            isbusy = false;
            using (DataServiceClient pro = new DataServiceClient())
            {
                TimeStampToken_Response reftsa = new TimeStampToken_Response();
                try
                {
                    try
                    {
                        // The timestamp request is tried twice. If both attempts fail, reftsa
                        // keeps the default-constructed response.
                        reftsa = ecpApi.SJC(upfilename);
                    }
                    catch (Exception ex)
                    {
                        try
                        {
                            reftsa = ecpApi.SJC(upfilename);
                        }
                        catch
                        {
                        }
                    }
                    // This local stoptime hides the static field of the same name. It is read from
                    // the ys_stop_time label on the UI thread.
                    DateTime strtime = new DateTime();
                    DateTime stoptime = new DateTime();
                    try
                    {
                        this.Dispatcher.Invoke(new Action(() =>
                        {
                            stoptime = Convert.ToDateTime(ys_stop_time.Content);
                        }));
                        // A missing cst (both timestamp requests failed) throws too, so the server
                        // clock is used instead.
                        strtime = DateTime.Parse(reftsa.cst);
                    }
                    catch
                    {
                         // Fallback time from the server. If that also fails, the server resume
                         // record is cleared with NewoverUpContinue and the upload is not
                         // reported.
                         try
                        {
                            strtime = Convert.ToDateTime(pro.getServiceData());
                        }
                        catch
                        {
                            MessageBox.Show("时间戳返回时间格式不正确！");
                            closewating();
                            pro.NewoverUpContinue(spj_no, stender_no, biaoduan, step);
                            return;
                        }
                    }


                    // A timestamp equal to the deadline is still accepted; only a later one fails.
                    if (strtime > stoptime)
                    {
                        MessageBox.Show("上传失败，上传已超过截标时间！");
                        closewating();
                        pro.NewoverUpContinue(spj_no, stender_no, biaoduan, step);
                        return;
                    }
                    //只有所有文件上传完成是才做此操作
                    long filesize = 0;
                    // Size of the encrypted file as sent, or 0 if it is already gone.
                    if (File.Exists(upfilename))
                    {
                        FileInfo upfile = new FileInfo(upfilename);
                        filesize = upfile.Length;
                    }
                    // Local copies of the per-type state for the file that just finished.
                    var hashsign = "";
                    var enckeystr = "";
                    var filehash_source = "";
                    var filehash_source_sign = "";
                    switch (filetype)
                    {
                        case "b":
                            hashsign = hashsign_b;
                            enckeystr = enckey_b;
                            filehash_source = filehash_source_b;
                            filehash_source_sign = filehash_source_sign_b;
                            break;
                        case "t":
                            hashsign = hashsign_t;
                            enckeystr = enckey_t;
                            filehash_source = filehash_source_t;
                            filehash_source_sign = filehash_source_sign_t;
                            break;
                        case "m2":
                            hashsign = hashsign_m;
                            enckeystr = enckey_m;
                            filehash_source = filehash_source_m;
                            filehash_source_sign = filehash_source_sign_m;
                            break;
                        default:
                            break;
                    }
                    Common.EcpApi.Log.Info("用户session:" + stender_no + "方法ObjUpload_UpLoadCompleted：文件类型" + filetype + ":签名hashsign", hashsign);
                    Common.EcpApi.Log.Info("用户session:" + stender_no + "方法ObjUpload_UpLoadCompleted：文件类型" + filetype + ":签名filehash_source", filehash_source);
                    Common.EcpApi.Log.Info("用户session:" + stender_no + "方法ObjUpload_UpLoadCompleted：文件类型" + filetype + ":签名filehash_source_sign", filehash_source_sign);
                    
                    //防护措施，做删除容灾措施重新签名再上传
                    try
                    {
                        // Before the file is finalised, the server is asked to extract the hash
                        // from the stored P7 signature. An empty answer triggers a fresh digest
                        // and signature over the uploaded file, provided it still exists. With no
                        // signature at all, the upload is reported as failed.
                        using (var serverProxy = new SZCASafeServiceClient())
                        {
                            var hashdata = serverProxy.getHashFileByP7SignedData(MainWindow.selKeyObj.GetCurrentAlgorithm(), hashsign);

                            
                            if (String.IsNullOrEmpty(hashdata))
                            {
                                if (File.Exists(upfilename))
                                {
                                    // The digest is taken over upfilename, the encrypted file
                                    // that was sent.
                                    string en_filehash = MainWindow.pkObj.DigestFile((int)Common.EcpApi.SZCASMCrypt.EncryptMethodEnum.SGD_SM3, upfilename);
                                    hashsign = MainWindow.selKeyObj.SignP7(Common.EcpApi.SZCASMCrypt.SzcaTools.convertToBase64(en_filehash), false);
                                }
                            }

                            // Without any signature the file cannot be finalised, so the user has
                            // to upload again.
                            if (String.IsNullOrEmpty(hashsign))
                            {
                                closewating();
                                System.Windows.MessageBox.Show("文件上传失败，消息：文件hash值已经丢失，请重新上传！");
                                return;
                            }
                        }
                    }
                    catch (Exception err)
                    {
                        // Any error from the signature service ends here, and the upload is not
                        // reported.
                        closewating();
                        System.Windows.MessageBox.Show("文件上传失败，消息：文件hash值异常，请重新上传！");
                        return;
                    }
                    

                    // Up to three attempts, 500 ms apart; a non-empty reply or an exception uses
                    // up one. For example, two failures and then a success take two pauses, about
                    // 1 second, before save_enkey runs.
                    int en = 3; //请求调用save_enkey方法的次数
                    var returnmssage = "";       //方法调用后的返回消息   
                    while (en > 0)
                    {
                        try
                        {
                            Common.EcpApi.Log.Info("用户session:" + stender_no + "方法ObjUpload_UpLoadCompleted：文件类型" + filetype + ":签名en_filehash_sign：" + hashsign + ",filehash_source:" + filehash_source + ",filehash_source_sign:", filehash_source_sign);
                            // Sends the original file name only, without its folder, plus the
                            // local .enc path, the signature, key, source digest and its
                            // signature, and the encrypted size. It also sends the session, the
                            // timestamp token, a Common.Config value and the algorithm in use.
                            returnmssage = pro.NewftpUpOverFile(spj_no, stender_no, biaoduan, step, filetype, System.IO.Path.GetFileName(oldfilename), upfilename, hashsign, enckeystr, filehash_source, filehash_source_sign, filesize, MainWindow.session, reftsa.filetsa, Common.Config.SZCA_SM4, MainWindow.selKeyObj.GetCurrentAlgorithm());
                            if (returnmssage == "")
                            {
                                //调用存储秘钥相关所有信息的方法
                                try
                                {
                                    // Only a result of 1 leads to disposing the item and deleting
                                    // the encrypted file. Any other result or an exception is just
                                    // logged, and the loop ends either way because
                                    // NewftpUpOverFile already succeeded.
                                    int sats = pro.save_enkey(spj_no, biaoduan, stender_no, MainWindow.session, EnfilehashEnkey,filetype);
                                    if (sats == 1)
                                    {
                                        //关闭文件流
                                        if (objUpload != null && objUpload.CurrentFileUpLoadItem != null)
                                        {
                                            objUpload.CurrentFileUpLoadItem.Dispose();
                                        }
                                        try
                                        {
                                            //上传成功后就就删除掉加密之后的文件，此时此方法在上传完成事件里不成功，不知道为什么上传完成后无法删除文件
                                            //所以，就先traycatch然后在这出删除
                                            if (upfilename.Contains(".enc"))
                                            {
                                                if (File.Exists(upfilename))
                                                {
                                                    try
                                                    {
                                                        File.Delete(upfilename);
                                                    }
                                                    catch (Exception e1)
                                                    {
                                                        Common.EcpApi.Log.Info("用户session:" + stender_no + "方法ObjUpload_UpLoadCompleted：删除加密文件" + upfilename + "时，捕捉Exception异常：", e1.ToString());
                                                    }
                                                }

                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            Common.EcpApi.Log.Info("用户session:" + stender_no + "方法ObjUpload_UpLoadCompleted：文件删除失败，捕捉Exception异常：", ex.ToString());
                                        }

                                        Common.EcpApi.Log.Info("调用save_enkey成功,返回值：", sats.ToString());
                                    }
                                    else
                                    {
                                        Common.EcpApi.Log.Info("调用save_enkey失败，返回值：", sats.ToString());
                                    }
                                }
                                catch (Exception e1)
                                {
                                    Common.EcpApi.Log.Info("调用save_enkey失败，抛出异常：", e1.ToString());
                                }

                                break;
                            }
                            else
                            {
                                en--;
                                Thread.Sleep(500);
                            }
                        }
                        catch
                        {
                            en--;
                            Thread.Sleep(500);
                        }
                    }
                    // A non-empty message left after the attempts means the server did not accept
                    // the upload.
                    if (returnmssage != "")
                    {
                        closewating();
                        System.Windows.MessageBox.Show("文件上传失败，消息：" +
                                        returnmssage);
                    }
                    else
                    {
                        //上传完成之后把原本保存的相关信息给清空，以方便下次上传
                        hashsign = "";
                        // These are the local copies. The static per-type fields keep their values
                        // until cancel, a resume load or the next encryption replaces them.
                        enckeystr = "";
                        filehash_source = "";
                        filehash_source_sign = "";
                        // Refreshes the status boxes from the server, which may start checkvFile
                        // while the server is still verifying.
                        loadtenderinfo();
                    }
                    pro.Close();
                }
                catch (Exception ex)
                {
                    // Any other failure clears the server resume record, so the file must be sent
                    // again from the start.
                    userUpisContinue = false;
                    pro.NewoverUpContinue(spj_no, stender_no, biaoduan, step);
                    pro.Abort();
                    MessageBox.Show(ex.Message);
                }
            }

            // Reached only when none of the early returns ran. It hides the upload controls and
            // resets the progress text.
            this.progressBar_ys.Visibility = Visibility.Hidden;
            this.Tb_progressBar_ys.Visibility = Visibility.Hidden;
            this.bt_UpCancel_ys.Visibility = Visibility.Hidden;
            this.bt_UpSuspend_ys.Visibility = Visibility.Hidden;
            this.bt_UpContinue_ys.Visibility = Visibility.Hidden;
            Tb_progressBar_ys.Text = "已上传：0%";
        }
        /// <summary>
        /// 加载原数据
        /// </summary>
        private void loadtenderinfo()
        {
            // Starts the status load unless one is already running. A call made while LoadinfoWk
            // is busy is dropped, not queued.
            if (LoadinfoWk == null)
            {
                LoadinfoWk = new BackgroundWorker();
                //使它保持异步操作中   
                //获取一个值，该值指示应用程序是否支持异步取消 
                LoadinfoWk.WorkerSupportsCancellation = true;

                //定义DoWork方法以及RunWorkerCompleted方法
                LoadinfoWk.DoWork += LoadinfoWk_DoWork;
                LoadinfoWk.RunWorkerCompleted += LoadinfoWk_RunWorkerCompleted;
                LoadinfoWk.RunWorkerAsync();
            }
        }
        /// <summary>
        /// Loads the per-file status and any unfinished upload from the server and restores that
        /// upload's signature and key. It then updates the boxes on the UI thread.
        /// </summary>
        private void LoadinfoWk_DoWork(Object sender, DoWorkEventArgs e)
        {
            this.Dispatcher.Invoke(new Action(() => {
                _loadings.Visibility = Visibility.Visible;
            }));
            string b_isup = "";
            string t_isup = "";
            string m_isup = "";
            string m2_isup = "";

            // Message from NewgetTenderInfo, shown only for the statuses "-1" and "3".
            string errorMsg = "";
            var data = new DataServiceClient();
            try
            {
                //之后的版本中加密秘钥存放在SQL服务器端，请求上传文件时直接解密使用并在使用完之后直接清除
                //获取公共库中关于秘钥的信息的方法
                errorMsg = data.NewgetTenderInfo(spj_no, stender_no, biaoduan, step, ref b_isup, ref t_isup, ref m_isup, ref m2_isup, ref receipt_no);
                //此处获取断点续传的相关数据
                var t_hash = "";
                var t_enckey = "";
                var t_filetype = "";
                var t_localpath = "";
                var t_userUpisContinue = false;
                // NewloadUpContinue also overwrites oldfilename with the original source path
                // saved by FielGoUp.
                data.NewloadUpContinue(spj_no, stender_no, biaoduan, step, ref t_userUpisContinue, ref t_filetype, ref oldfilename, ref t_localpath, ref t_hash, ref t_enckey);


                // Only the signature and key come back from the record; the source digest fields
                // are left as they are.
                switch (t_filetype.Trim())
                {
                    case "b":
                        hashsign_b = t_hash;
                        enckey_b = t_enckey;
                        break;
                    case "t":
                        hashsign_t = t_hash;
                        enckey_t = t_enckey;
                        break;
                    case "m2":
                        hashsign_m = t_hash;
                        enckey_m = t_enckey;
                        break;
                    default:
                        break;
                }

                // Status codes per file: "0" empty box, "1" server still verifying (starts
                // checkvFile), "-1" verification failed, "2" uploaded, "3" upload reported as
                // failed. Any other code leaves the box unchanged, and types that are not required
                // are skipped.
                this.Dispatcher.Invoke(new Action(() =>
                {
                    if (b_isNeedUp)
                    {
                        if (b_isup == "0")
                        {
                            tb_filepath_b_ys.IsReadOnly = true;
                            tb_filepath_b_ys.Text = "";
                        }
                        else if (b_isup == "1")
                        {
                            tb_filepath_b_ys.IsReadOnly = true;
                            tb_filepath_b_ys.Text = "文件正在校验";
                            checkvFile();
                        }
                        else if (b_isup == "-1")
                        {
                            tb_filepath_b_ys.IsReadOnly = true;
                            tb_filepath_b_ys.Text = "文件验签失败，请重新上传";
                            if (!String.IsNullOrEmpty(errorMsg))
                            {
                                MessageBox.Show(errorMsg);
                            }
                        }
                        else if (b_isup == "2")
                        {
                            bt_browse_b_ys.Visibility = Visibility.Visible;
                            bt_enc_b_ys.Visibility = Visibility.Visible;
                            bt_upfile_b_re.Visibility = Visibility.Hidden;
                            if (b_isNeedUp) tb_filepath_b_ys.IsReadOnly = true;
                            tb_filepath_b_ys.Text = "已加密并上传";
                        }
                        else if (b_isup == "3")
                        {
                            tb_filepath_b_ys.IsReadOnly = true;
                            tb_filepath_b_ys.Text = "加密上传ECP状态失败";
                            if (!String.IsNullOrEmpty(errorMsg))
                            {
                                MessageBox.Show(errorMsg);
                            }
                        }
                    }
                    if (t_isNeedUp) {
                        if (t_isup == "0")
                        {
                            ys_tb_filepath_t.IsReadOnly = true;
                            ys_tb_filepath_t.Text = "";
                        }
                        else if (t_isup == "1")
                        {
                            ys_tb_filepath_t.IsReadOnly = true;
                            ys_tb_filepath_t.Text = "文件正在校验";
                            checkvFile();
                        }
                        else if (t_isup == "-1")
                        {
                            ys_tb_filepath_t.IsReadOnly = true;
                            ys_tb_filepath_t.Text = "文件验签失败，请重新上传";
                            if (!String.IsNullOrEmpty(errorMsg))
                            {
                                MessageBox.Show(errorMsg);
                            }
                        }
                        else if (t_isup == "2")
                        {
                            bt_browse_t_ys.Visibility = Visibility.Visible;
                            bt_enc_t_ys.Visibility = Visibility.Visible;
                            bt_upfile_t_re.Visibility = Visibility.Hidden;
                            ys_tb_filepath_t.IsReadOnly = true;
                            ys_tb_filepath_t.Text = "已加密并上传";
                        }
                        else if (t_isup == "3")
                        {
                            ys_tb_filepath_t.IsReadOnly = true;
                            ys_tb_filepath_t.Text = "加密上传ECP状态失败";
                            if (!String.IsNullOrEmpty(errorMsg))
                            {
                                MessageBox.Show(errorMsg);
                            }
                        }
                    }

                    // An unfinished upload puts its .enc path back into the box and sets filetype
                    // to its type. It shows the progress controls with the continue button, so
                    // bt_UpContinue_Click resumes that file.
                    if (t_userUpisContinue)
                    {
                        t_filetype = t_filetype.Trim();
                        filetype = t_filetype;
                        string filetypename = "";
                        switch (t_filetype)
                        {
                            case "t":
                                if (t_isNeedUp) bt_browse_t_ys.Visibility = Visibility.Visible;
                                if (t_isNeedUp) bt_enc_t_ys.Visibility = Visibility.Visible;
                                ys_tb_filepath_t.IsReadOnly = true;
                                ys_tb_filepath_t.Text = t_localpath;
                                filetypename = "技术文件";
                                break;
                            case "b":
                                bt_browse_b_ys.Visibility = Visibility.Visible;
                                bt_enc_b_ys.Visibility = Visibility.Visible;
                                tb_filepath_b_ys.IsReadOnly = true;
                                tb_filepath_b_ys.Text = t_localpath;
                                filetypename = "商务文件";
                                break;
                        }
                        this.progressBar_ys.Visibility = Visibility.Visible;
                        this.Tb_progressBar_ys.Visibility = Visibility.Visible;
                        this.bt_UpCancel_ys.Visibility = Visibility.Visible;
                        this.bt_UpSuspend_ys.Visibility = Visibility.Visible;
                        this.bt_UpContinue_ys.Visibility = Visibility.Visible;
                        this.Tb_progressBar_ys.Text = filetypename + "上次未完成上次，点击继续上传可继续";
                    }

                }));

            }
            catch
            {
                // The proxy is aborted on any error; the finally block closes it in both cases.
                data.Abort();
            }
            finally
            {
                data.Close();
            }
        }
        /// <summary>
        /// Last verification poll started by checkvFile; the guard in checkvFile reads it.
        /// </summary>
        private System.Threading.Tasks.Task checkvTask = null;
        /// <summary>
        /// 检测是否要启动文件校验操作
        /// </summary>
        private void checkvFile()
        {
            // One verification poll at a time: each pass reloads the page, which asks again.
            if (checkvTask != null && !checkvTask.IsCompleted) return;
            // Every 3 seconds the task reloads the page status and asks the server again, until
            // neither the business nor the technical status is "1". For example, b "1" with t "2"
            // waits, and a later b "2" ends the loop. The loader stays shown for the whole poll,
            // and any error hides it.
            System.Threading.Tasks.Task reftask = new System.Threading.Tasks.Task(new Action(() =>
            {
                try
                {
                    var b_isup = "";
                    var t_isup = "";
                    string m2_isup = "";
                    string m_isup = "";
                    using (DataServiceClient data = new DataServiceClient())
                    {
                        showwating();
                        while (true)
                        {
                            //之后的版本中加密秘钥存放在SQL服务器端，请求上传文件时直接解密使用并在使用完之后直接清除
                            //获取公共库中关于秘钥的信息的方法
                            loadtenderinfo();
                            // Only the status values are read here. The price-file states and the
                            // receipt number are refreshed as a side effect.
                            data.NewgetTenderInfo(spj_no, stender_no, biaoduan, step, ref b_isup, ref t_isup, ref m_isup, ref m2_isup, ref receipt_no);
                            if (b_isup == "1" || t_isup == "1")
                                Thread.Sleep(3000);
                            else
                            {
                                break;
                            }
                        }
                        closewating();
                        try
                        {
                            data.Close();
                        }
                        catch
                        {
                            data.Abort();
                        }
                    }

                }
                catch { closewating(); }
            }));
            // Stored before Start, so a second call made while this one is starting already sees
            // it.
            checkvTask = reftask;
            reftask.Start();
        }
        /// <summary>
        /// Hides the loader and frees the worker so the next loadtenderinfo can start one.
        /// </summary>
        private void LoadinfoWk_RunWorkerCompleted(Object sender, RunWorkerCompletedEventArgs e)
        {
            this.Dispatcher.Invoke(new Action(() => {
                _loadings.Visibility = Visibility.Hidden;
            }));
            //完成则释放资源
            if (LoadinfoWk != null)
            {
                LoadinfoWk.Dispose();
                LoadinfoWk = null;
            }
        }
        public void showwating()
        {
            this.Dispatcher.BeginInvoke(new Action(swating), null);
        }
        void swating()
        {
            _loadings.Visibility = Visibility.Visible;
        }
        /// <summary>
        /// An aborted upload releases the current item. The resume state is left for the continue
        /// button.
        /// </summary>
        private void ObjUpload_UpLoadAborted(object sender, FileUpLoadEventArgs e)
        {
            if (objUpload != null && objUpload.CurrentFileUpLoadItem != null)
            {
                objUpload.CurrentFileUpLoadItem.Dispose();
            }
        }
        #region 续传部分
        /// <summary>
        /// File handed to each new FileUpLoad. FielGoUp sets it just before GetUpLoadClient.
        /// </summary>
        public virtual FileInfo CurrentFileInfo
        {
            get;
            protected set;
        }
        /// <summary>
        /// Shows the upload controls and resets the resume counter and the static
        /// FileUpLoad.IsAbort flag. It then builds a new FileUpLoad for ServiceUrl, the target path
        /// and CurrentFileInfo, with handlers that drive the progress bar and the suspend and
        /// continue buttons.
        /// </summary>
        protected FileUpLoad GetUpLoadClient(string UpPath)
        {
            this.progressBar_ys.Visibility = Visibility.Visible;
            this.Tb_progressBar_ys.Visibility = Visibility.Visible;
            this.bt_UpCancel_ys.Visibility = Visibility.Visible;
            this.bt_UpSuspend_ys.Visibility = Visibility.Visible;
            this.bt_UpContinue_ys.Visibility = Visibility.Hidden;

            userUpContinueNum = 0; //标段初始化是否续传的次数为0
            FileUpLoad.IsAbort = false;
            objUpload = new FileUpLoad(ServiceUrl, UpPath, CurrentFileInfo);
            //定义上传开始类的实例
            objUpload.UpLoadBegin += (s, upev) =>
            {
                bt_UpSuspend_ys.Visibility = Visibility.Visible;
                this.progressBar_ys.Maximum = upev.FileSize;
            };
            // Progress text example: 524288 bytes of 2097152 shows "512.00KB/2048.00KB
            // 已上传:25.0%".
            objUpload.UpLoading += (s, upev) =>
            {
                this.progressBar_ys.Value = upev.UpLoadedSize;
                this.Tb_progressBar_ys.Text = (this.progressBar_ys.Value / (1024)).ToString("f2") + "KB/" +
                                           (this.progressBar_ys.Maximum / (1024)).ToString("f2") +
                                           "KB  " + "已上传:" + (this.progressBar_ys.Value / this.progressBar_ys.Maximum * 100).ToString("f1") + "%";
            };
            objUpload.UpLoadCompleted += (s, upev) =>
            {
                this.progressBar_ys.Value = this.progressBar_ys.Maximum;
                bt_UpContinue_ys.Visibility = Visibility.Hidden;
                bt_UpSuspend_ys.Visibility = Visibility.Hidden;

            };
            // An abort hides suspend and shows continue, which leads back to bt_upfile in resume
            // mode.
            objUpload.UpLoadAborted += (s, upev) =>
            {
                bt_UpSuspend_ys.Visibility = Visibility.Hidden;
                bt_UpContinue_ys.Visibility = Visibility.Visible;
            };
            return objUpload;
        }
        #endregion

        /// <summary>
        /// Needs a UKEY. With either box empty nothing happens, though any text counts, status
        /// markers included. When the button reads "撤回" it withdraws the submitted bid; otherwise
        /// it submits in a background worker.
        /// </summary>
        private void bt_TenderDone_Click(object sender, RoutedEventArgs e)
        {
            if (MainWindow.checkUkey())
            {

                //控制必须把两个文件全部上传之后才可以 加入提交操作，否则没有提交文件下一步按钮-提交按钮
                if (string.IsNullOrEmpty(this.ys_tb_filepath_t.Text) || string.IsNullOrEmpty(this.tb_filepath_b_ys.Text))
                {
                    MessageBox.Show("请先上传文件再提交");
                    return;
                }
                else if (bt_TenderDone_ys.Content.ToString() == "撤回")
                {
                   
                    if (MessageBox.Show("确定撤回投标吗？", "提示", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
                    {
                        using (DataServiceClient pro = new DataServiceClient())
                        {
                            showwating();
                            try
                            {
                                //新增判断撤销投标时间
                                DateTime nowTime = Convert.ToDateTime(pro.getServiceData());
                                // Withdrawal is refused once the server time passes the stop time
                                // shown on the page.
                                DateTime stopTime = Convert.ToDateTime(ys_stop_time.Content);
                                if (nowTime > stopTime)
                                {
                                    MessageBox.Show("撤回投标失败，已超过截标时间！");
                                    closewating();
                                    return;
                                }
                                string errmssage = "";
                                // On success the labels and boxes are reset, and readload replaces
                                // the page content with page_tender.
                                if (pro.NewunLockCheck_zgys(MainWindow.session, spj_no, stender_no, biaoduan, step, ref errmssage))
                                {
                                    MessageBox.Show("已成功撤回投标");
                                    bt_TenderDone_ys.Content = "提交";
                                    ys_status.Content = "撤销投标";
                                    ys_input_tb_time.Content = "";
                                    readload();
                                    this.bt_browse_t_ys.Visibility = Visibility.Visible;
                                    this.bt_enc_t_ys.Visibility = Visibility.Visible;
                                    this.bt_upfile_t_re.Visibility = Visibility.Hidden;
                                    this.ys_tb_filepath_t.IsReadOnly = true;
                                    this.ys_tb_filepath_t.Text = "";
                                    this.bt_browse_b_ys.Visibility = Visibility.Visible;
                                    this.bt_enc_b_ys.Visibility = Visibility.Visible;
                                    this.bt_upfile_b_re.Visibility = Visibility.Hidden;
                                    this.tb_filepath_b_ys.IsReadOnly = true;
                                    this.tb_filepath_b_ys.Text = "";
                                }
                                else
                                {
                                    MessageBox.Show("撤回投标失败：" + errmssage);
                                }
                                pro.Close();
                                
                            }
                            catch (Exception ex)
                            {
                                pro.Abort();
                                // A message containing "(401) 未经授权" logs the user out.
                                if (ex.Message.Contains("(401) 未经授权"))
                                {
                                    loginTools.LoginOut();
                                    return;
                                }
                            }

                            closewating();
                        }
                    }
                }
                else
                {
                    if (MessageBox.Show("确认提交？", "提示", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
                    {
                        showwating();
                        // SubmitWk is a local worker. Its DoWork hides the loader itself, so the
                        // completion handler has nothing to do.
                        BackgroundWorker SubmitWk = new BackgroundWorker();
                         SubmitWk.DoWork += SubmitWk_DoWork;
                         SubmitWk.RunWorkerCompleted += SubmitWk_RunWorkerCompleted;
                         SubmitWk.RunWorkerAsync();
                    }
                }
            }
        }

        private void SubmitWk_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
           
        }
        /// <summary>
        /// Submits the bid on a worker thread. The stop time is read from the label on the UI
        /// thread and compared with the server time. NewftpCheckOver confirms the required files
        /// are uploaded, and NewoverTender_zige records the submission and returns a receipt
        /// number.
        /// </summary>
        private void SubmitWk_DoWork(object sender, DoWorkEventArgs e)
        {
            using (DataServiceClient pro = new DataServiceClient())
            {
                try
                {
                    //先获取系统时间，不允许延后提交
                    var sttime = "";
                    this.Dispatcher.Invoke(new Action(() =>
                    {
                        sttime = ys_stop_time.Content.ToString();
                    }));
                    DateTime nowtime = Convert.ToDateTime(pro.getServiceData());
                    if (nowtime > Convert.ToDateTime(sttime))
                    {
                        MessageBox.Show("提交失败，已超过截标时间！");
                        closewating();
                        return;
                    }

                    string enddoc = "";

                    // When files are missing, enddoc names the missing type: "t", "b", or anything
                    // else for a general message.
                    if (pro.NewftpCheckOver(spj_no, stender_no, biaoduan, step, ref enddoc, t_isNeedUp, b_isNeedUp))
                    {
                        // This receipt_no hides the static field. The receipt window opened below
                        // gets the new value, while Label_MouseDown uses the static one that
                        // NewgetTenderInfo fills.
                        string receipt_no = "";
                        string errmssage = pro.NewoverTender_zige(MainWindow.session,
                            spj_no,
                            stender_no,
                            biaoduan,
                            sttime,
                            ref receipt_no);
                        if (errmssage == "")
                        {
                            // 投标到远程数据库
                            this.Dispatcher.Invoke(new Action(() =>
                            {
                                // Runs on the dispatcher: the success message, the status label,
                                // readload and the receipt dialog. Errors from the dialog are
                                // ignored.
                                MessageBox.Show("提交操作成功！");
                                ys_status.Content = "已投标";
                                readload();
                                try
                                {
                                    win_receipt2 win_receipt_ = new win_receipt2(spj_no, true, receipt_no);
                                    win_receipt_.ShowDialog();
                                }
                                catch (Exception o)
                                {

                                }
                            }));
                        }
                        else
                        {
                            MessageBox.Show(errmssage);
                        }
                    }
                    else
                    {
                        switch (enddoc.Trim())
                        {
                            case "t":
                                MessageBox.Show("请先加密上传‘技术文件’！");
                                break;
                            case "b":
                                MessageBox.Show("请先加密上传‘商务文件’！");
                                break;
                            default:
                                MessageBox.Show("请先将所有投标文件上传完之后再进行提交操作！");
                                break;
                        }
                    }

                    pro.Close();
                }
                catch (Exception ex)
                {
                    pro.Abort();
                    if (ex.Message.Contains("(401) 未经授权"))
                    {
                        loginTools.LoginOut();
                        closewating();
                        return;
                    }
                }

                closewating();
            }
        }

        /// <summary>
        /// Maps a status code to true only for "3", "4", "7" and "8" after trimming. Every other
        /// code, unknown ones included, gives false; for example " 7 " gives true and "10" gives
        /// false.
        /// </summary>
        private bool getUpStatus(string status)
        {
            bool re = true;
            switch (status.Trim())
            {
                case "0":
                    re = false;
                    break;
                case "10":
                    re = false;
                    break;
                case "1":
                    re = false;
                    break;
                case "9":
                    re = false;
                    break;
                case "2":
                    re = false;
                    break;
                case "3":
                    break;
                case "4":
                    break;
                case "5":
                    re = false;
                    break;
                case "6":
                    re = false;
                    break;
                case "7":
                    break;
                case "8":
                    break;
                default:
                    re = false;
                    break;
            }
            return re;
        }
        /// <summary>
        /// Replaces this control's content with a new page_tender.
        /// </summary>
        private void readload()
        {
            page_tender myui = new page_tender();
            this.Content = myui;
        }

        /// <summary>
        /// Cancels after confirmation. The upload client is aborted and discarded, and bt_UpCancel
        /// clears the box, the server resume record and the encrypted file. The crypto state of the
        /// current type is then wiped and the status reloads.
        /// </summary>
        private void bt_UpCancel_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("取消后需重新上传，确定取消上传文件吗？", "提示", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
            {
                if (objUpload != null)
                {
                    objUpload.Abort();
                    objUpload.Dispose();
                    objUpload = null;
                }
                bt_UpCancel();
                // Set after bt_UpCancel, which clears it, so userUpCancel ends up true.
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
                    default:
                        break;
                }
                loadtenderinfo();
            }
        }
        /// <summary>
        /// Clears the box of the current filetype, hides the upload controls and resets every
        /// resume flag. Removing the server record and deleting the file both swallow their errors,
        /// and the message is shown in all cases.
        /// </summary>
        private void bt_UpCancel()
        {
            if (filetype.ToLower().Trim() == "b")
            {
                tb_filepath_b_ys.IsReadOnly = true;
                tb_filepath_b_ys.Text = "";
            }
            if (filetype.ToLower().Trim() == "t")
            {
                ys_tb_filepath_t.IsReadOnly = true;
                ys_tb_filepath_t.Text = "";
            }


            this.progressBar_ys.Visibility = Visibility.Hidden;
            this.Tb_progressBar_ys.Visibility = Visibility.Hidden;
            this.bt_UpCancel_ys.Visibility = Visibility.Hidden;
            this.bt_UpSuspend_ys.Visibility = Visibility.Hidden;
            this.bt_UpContinue_ys.Visibility = Visibility.Hidden;
            //清空断点续传的相关信息
            Tb_progressBar_ys.Text = "已上传：";
            userUpisHash = true;
            userUpisContinue = false;
            userUpCancel = false;
            userUpSuspend = false;
            userUpContinueNum = 0;

            try
            {
                using (DataServiceClient pro = new DataServiceClient())
                {
                    pro.NewoverUpContinue(spj_no, stender_no, biaoduan, step);
                    try
                    {
                        pro.Close();
                    }
                    catch
                    {
                        pro.Abort();
                    }
                }
            }
            catch
            {

            }
            // upfilename is the last file handed to FielGoUp. It is deleted only when its path
            // contains ".enc".
            try
            {
                //删除掉加密之后的文件
                if (upfilename.Contains(".enc"))
                {
                    if (File.Exists(upfilename))
                    {
                        try
                        {
                            File.Delete(upfilename);
                        }
                        catch (Exception e1)
                        {
                            Common.EcpApi.Log.Info("用户session:" + stender_no + "方法UpCancel：删除加密文件" + upfilename + "时，捕捉Exception异常：", e1.ToString());
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                Common.EcpApi.Log.Info("用户session:" + stender_no + "方法UpCancel：文件删除失败，捕捉Exception异常：", ex.ToString());
            }
            MessageBox.Show("已取消上传");
        }

        /// <summary>
        /// Pauses by aborting the client without discarding it. The server resume record and the
        /// per-type state stay, so continue can verify the file and restart in resume mode.
        /// </summary>
        private void bt_UpSuspend_Click(object sender, RoutedEventArgs e)
        {
            if (objUpload != null)
            {
                objUpload.Abort();
                if (objUpload.CurrentFileUpLoadItem != null)
                {
                    objUpload.CurrentFileUpLoadItem.Dispose();
                }
            }
            userUpSuspend = true;
        }

        /// <summary>
        /// Continue reuses the static filetype, which names the type of the last upload started
        /// or restored on load.
        /// </summary>
        private void bt_UpContinue_Click(object sender, RoutedEventArgs e)
        {
            // isbusy and the resume flags are set before bt_upfile runs, so it takes the
            // verification path for the stored signature.
            isbusy = false;
            userUpisContinue = true;
            userUpSuspend = false;
            userUpCancel = false;
            bt_UpContinue_ys.Visibility = Visibility.Hidden;
            bt_upfile(filetype);
        }


        /// <summary>
        /// Needs a UKEY and confirmation. The abandonment itself goes through
        /// ecpApi.TenderAbandon_get with the session, tender number, section code, and "new" or an
        /// empty flag. Its error text is shown when non-empty, and a 401 message logs the user out.
        /// </summary>
        private void bt_TenderAbandon_Click(object sender, RoutedEventArgs e)
        {
            if (MainWindow.checkUkey())
            {
                if (MessageBox.Show("确认弃标吗？", "提示", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
                {
                    using (DataServiceClient pro = new DataServiceClient())
                    {
                        try
                        {
                            if (ecpApi.TenderAbandon_get(MainWindow.session, spj_no, section_code, (isnew == 1 ? "new" : "")))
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
                            pro.Close();
                        }
                        catch (Exception ex)
                        {
                            pro.Abort();
                            if (ex.Message.Contains("(401) 未经授权"))
                            {
                                loginTools.LoginOut();
                                return;
                            }
                            if (ecpApi.Error_show() != "")
                            {
                                MessageBox.Show(ecpApi.Error_show());
                            }
                            MessageBox.Show(ex.Message);
                        }
                    }
                }
                else
                {
                    return;
                }
            }
        }

        /// <summary>
        /// Clears the resume flags and stops background work before navigating, like Pb_Unloaded.
        /// </summary>
        private void Button_back(object sender, RoutedEventArgs e)
        {
            userUpisContinue = false;
            userUpSuspend = false;
            userUpCancel = false;
            if (pageDispose())
            {
                page_tender myui = new page_tender();
                this.Content = myui;
            }
        }

        /// <summary>
        /// The receipt only opens when the status label reads "已投标", which SubmitWk_DoWork sets
        /// after a successful submit.
        /// </summary>
        private void Label_MouseDown(object sender, MouseButtonEventArgs e)
        {
            if (ys_status.Content.ToString() != "已投标")
            {
                MessageBox.Show("请先完成资格预审再查看回执！");
                return;
            }
            win_receipt2 win_receipt_ = new win_receipt2(spj_no, true, receipt_no);
            win_receipt_.ShowDialog();
        }

        /// <summary>
        /// Runs loadcheckinfo synchronously first, because isCheck decides between the locked,
        /// submitted layout and the normal status load.
        /// </summary>
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            //判断是不是提交过
            loadcheckinfo();
            if (isCheck)
            {
                bt_TenderDone_ys.Content = "撤回";
                bt_browse_b_ys.Visibility = Visibility.Hidden;
                bt_enc_b_ys.Visibility = Visibility.Hidden;
                bt_upfile_b_re.Visibility = Visibility.Hidden;
                tb_filepath_b_ys.IsReadOnly = true;
                tb_filepath_b_ys.Text = "已锁定";
                bt_browse_t_ys.Visibility = Visibility.Hidden;
                bt_enc_t_ys.Visibility = Visibility.Hidden;
                bt_upfile_t_re.Visibility = Visibility.Hidden;
                ys_tb_filepath_t.IsReadOnly = true;
                ys_tb_filepath_t.Text = "已锁定";
                string upstatus = "";
                using (DataServiceClient pro = new DataServiceClient())
                {
                    //之后的版本中加密秘钥存放在SQL服务器端，请求上传文件时直接解密使用并在使用完之后直接清除
                    //获取公共库中关于秘钥的信息的方法
                    pro.NewgetTenderInfo(spj_no, stender_no, biaoduan, step, ref upstatus, ref upstatus, ref upstatus, ref upstatus, ref receipt_no);
                    try
                    {
                        pro.Close();
                    }
                    catch
                    {
                        pro.Abort();
                    }
                }
            }
            else
            {
                // Not submitted: ys_cxlabel is hidden and the normal status load begins.
                this.ys_cxlabel.Visibility = Visibility.Hidden;
                loadtenderinfo(); //查询相关信息
            }

        }

        /// <summary>
        /// Asks the server whether the bid is submitted, setting isCheck by ref. When it is
        /// submitted, a submission time that parses is shown as yyyy-MM-dd HH:mm:ss, otherwise as
        /// received, and both boxes show the uploaded text.
        /// </summary>
        private void loadcheckinfo()
        {
            int myresult = 0;
            using (DataServiceClient pro = new DataServiceClient())
            {
                try
                {
                    string cnotime = "";
                    if (pro.NewgetTenderStatus(spj_no, stender_no, biaoduan, step, ref isCheck, ref myresult, ref cnotime))
                    {
                        if (isCheck)
                        {
                            try
                            {
                                if (cnotime != "")
                                    ys_input_tb_time.Content = Convert.ToDateTime(cnotime).ToString("yyyy-MM-dd HH:mm:ss");
                            }
                            catch
                            {
                                ys_input_tb_time.Content = cnotime;
                            }
                            this.tb_filepath_b_ys.IsReadOnly = true;
                            this.tb_filepath_b_ys.Text = "已加密并上传";
                            this.ys_tb_filepath_t.IsReadOnly = true;
                            this.ys_tb_filepath_t.Text = "已加密并上传";
                        }
                    }
                }
                catch
                {
                    pro.Abort();
                }
                finally
                {
                    pro.Close();
                }
            }


        }

        /// <summary>
        /// Resets the business file after a UKEY check and confirmation. ecpApi.ReSetFile_get is
        /// called with code 3, where the technical reset uses 2. When it succeeds and NewreSetUp
        /// returns true for "b", the box goes back to browse and encrypt.
        /// </summary>
        private void bt_upfile_b_re_Click(object sender, RoutedEventArgs e)
        {
            if (MainWindow.checkUkey())
            {
                if (MessageBox.Show("重置后需要重新加密上传，确认重置吗？", "提示", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
                {
                    if (ecpApi.ReSetFile_get(MainWindow.session, spj_no, 3, biaoduan, "new"))
                    {
                        using (DataServiceClient pro = new DataServiceClient())
                        {
                            if (pro.NewreSetUp(spj_no, stender_no, biaoduan, step, "b"))
                            {
                                bt_browse_b_ys.Visibility = Visibility.Visible;
                                bt_enc_b_ys.Visibility = Visibility.Visible;
                                bt_upfile_b_re.Visibility = Visibility.Hidden;
                                tb_filepath_b_ys.IsReadOnly = true;
                                tb_filepath_b_ys.Text = "";
                            }
                            else
                            {
                                MessageBox.Show("重置失败，请重新进入本页面再重试！");
                            }
                            try
                            {
                                pro.Close();
                            }
                            catch
                            {
                                pro.Abort();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Technical counterpart of bt_upfile_b_re_Click, using code 2 and type "t".
        /// </summary>
        private void bt_upfile_t_re_Click(object sender, RoutedEventArgs e)
        {
            if (MainWindow.checkUkey())
            {
                if (MessageBox.Show("重置后需要重新加密上传，确认重置吗？", "提示", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
                {
                    if (ecpApi.ReSetFile_get(MainWindow.session, spj_no, 2, biaoduan, "new"))
                    {
                        using (DataServiceClient pro = new DataServiceClient())
                        {
                            if (pro.NewreSetUp(spj_no, stender_no, biaoduan, step, "t"))
                            {
                                bt_browse_t_ys.Visibility = Visibility.Visible;
                                bt_enc_t_ys.Visibility = Visibility.Visible;
                                bt_upfile_t_re.Visibility = Visibility.Hidden;
                                ys_tb_filepath_t.IsReadOnly = true;
                                ys_tb_filepath_t.Text = "";
                            }
                            else
                            {
                                MessageBox.Show("重置失败，请重新进入本页面再重试！");
                            }
                            pro.Close();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Hides the encryption bar and its label and puts both back to 0%.
        /// </summary>
        private void bz()
        {
            this.ys_progressBar2.Value = 100;
            this.ys_progressBar2.Visibility = Visibility.Hidden;
            this.ys_progressBar2.Value = 0;
            ys_Tb_progressBar2.Visibility = Visibility.Hidden;
            ys_Tb_progressBar2.Text = "加密进度：0%";
        }
        /// <summary>
        /// Same reset as bz, without first setting the bar to 100.
        /// </summary>
        private void ca()
        {
            this.ys_progressBar2.Visibility = Visibility.Hidden;
            this.ys_progressBar2.Value = 0;
            ys_Tb_progressBar2.Visibility = Visibility.Hidden;
            ys_Tb_progressBar2.Text = "加密进度：0%";
        }
    }

}
