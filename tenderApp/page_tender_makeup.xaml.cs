/*
 * Drives a page for re-uploading up to three files (types "t", "b", "m2") and submitting a price
 * string (type "m") for the tender whose guid is passed in, until the deadline that the server
 * returns in Entity_MakeUpInfo. A file goes from a browse dialog into a path text box. Its enc
 * button compares the file's MD5 digest with the stored source hash and calls upfile_task, which
 * runs FielGoUp to start a FileUpLoad client with progress handlers and an 8-second stall watcher,
 * then hands off to a Task that waits for the upload, registers the server path, requests
 * verification and polls the result state. Per type, three public flags are shared between the UI
 * thread, the watcher and the task: uplock_x marks an upload in progress, uplock_x_err stays true
 * until the completed event fires, and uplock_x_uping is passed to UpLoad on a stall restart.
 * Background code touches controls only through Dispatcher calls, and the task ends by resetting
 * the three flags for its type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Configuration;
using System.Windows.Threading;
using System.ComponentModel;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Win32;
using tenderApp.app_code;
using tenderApp.DataService;
using Common.EcpApi;
using System.Security.Cryptography;
using SZCASMCrypt = Common.EcpApi.SZCASMCrypt;

namespace tenderApp
{
    /// <summary>
    /// page_tender_makeup.xaml 的交互逻辑
    /// </summary>
    public partial class page_tender_makeup : UserControl
    {
        /// <summary>
        /// Holds the file being uploaded for each type. FielGoUp sets it before calling
        /// GetUpLoadClient, which builds the upload client from this value rather than from the
        /// path it is given.
        /// </summary>
        private FileInfo _FileInfo_t; //文件大小...
        private FileInfo _FileInfo_m2;
        private FileInfo _FileInfo_b;
        /// <summary>
        /// The setter is protected, so only this class or a subclass replaces the file; the getters
        /// are virtual and can be overridden.
        /// </summary>
        public virtual FileInfo CurrentFileInfo_t
        {
            get { return _FileInfo_t; }
            protected set { _FileInfo_t = value; }
        }
        public virtual FileInfo CurrentFileInfo_m2
        {
            get { return _FileInfo_m2; }
            protected set { _FileInfo_m2 = value; }
        }
        public virtual FileInfo CurrentFileInfo_b
        {
            get { return _FileInfo_b; }
            protected set { _FileInfo_b = value; }
        }
        /// <summary>
        /// One upload client per file type, replaced on every FielGoUp call, including stall
        /// restarts, and aborted and disposed by pageDispose. objUpload is what GetUpLoadClient
        /// returns for a type code it does not handle.
        /// </summary>
        private FileUpLoad objUpload_m2 = null; //文件上传类...
        private FileUpLoad objUpload_t = null; //文件上传类...
        private FileUpLoad objUpload_b = null; //文件上传类...
        private FileUpLoad objUpload = null;//文件上传类...
        /// <summary>
        /// Stall watchers, one per type. A non-null field means a watcher is running, and uplookrun
        /// starts a new one only while the field is null. The completed handlers dispose the
        /// watcher and set the field back to null, which the waiting loop in upfile_task reads as
        /// the watcher having ended.
        /// </summary>
        public BackgroundWorker bw_uplook_m2 = null;
        public BackgroundWorker bw_uplook_t = null;
        public BackgroundWorker bw_uplook_b = null;
        /// <summary>
        /// Server-side state for this guid: deadline, per-type switches that control visibility,
        /// the stored source hashes, and the up_state codes (-1, 0, 1, 2) that the labels show. The
        /// polling loops write new states into it from background threads.
        /// </summary>
        public Entity_MakeUpInfo pagemodel = new Entity_MakeUpInfo();
        /// <summary>
        /// Identifies the tender in every service call and forms part of the uploaded file name.
        /// </summary>
        string guid = "";
        /// <summary>
        /// Extension of the last file started for each type, including the leading dot from
        /// FileInfo.Extension. get_fileext reads it back to build the server path, so it must match
        /// what FielGoUp uploaded.
        /// </summary>
        string fileext_t = "";
        string fileext_b = "";
        string fileext_m2 = "";
        /// <summary>
        /// Set from the start of FielGoUp until the upload fails to start or the task finishes. The
        /// browse, enc and back buttons refuse to act while it is set.
        /// </summary>
        public bool uplock_t = false;
        public bool uplock_b = false;
        public bool uplock_m2 = false;
        /// <summary>
        /// Starts true and is cleared only by the upload-completed handler. upfile_task waits for
        /// it to go false and sets it back to true when done, so a success cannot carry over to the
        /// next upload.
        /// </summary>
        public bool uplock_t_err = true;
        public bool uplock_b_err = true;
        public bool uplock_m2_err = true;
        /// <summary>
        /// Set to true by the stall watcher before it restarts the upload, and passed as the first
        /// argument to FileUpLoad.UpLoad. Reset to false when the task finishes.
        /// </summary>
        public bool uplock_t_uping = false;
        public bool uplock_b_uping = false;
        public bool uplock_m2_uping = false;

        /// <summary>
        /// Shows the tender fields from tmodel, then loads the page model synchronously through the
        /// data service. The deadline label must be filled before ShowPage, because d_ShowPage
        /// parses it back from the label text. A failing Makeup_Info call is not caught here, so it
        /// propagates out of the constructor.
        /// </summary>
        public page_tender_makeup(TenderDecriptModel tmodel,string _guid)
        {
            InitializeComponent();
            guid = _guid;
            this.tender_no.Content = tmodel.tender_no;
            this.tender_name.Content = tmodel.tender_name;
            this.stop_time.Content = tmodel.stop_time;
            this.open_bid_start_date.Content = tmodel.open_time;
            using (DataServiceClient client = new DataServiceClient())
            {
                pagemodel = client.Makeup_Info(guid);
                // Written as yyyy-MM-dd HH:mm:ss so that DateTime.Parse in d_ShowPage reads the
                // same instant back.
                makeenddate.Content = pagemodel.makeenddate.ToString("yyyy-MM-dd HH:mm:ss");
                ShowPage();
                // Close can throw on a faulted channel; Abort then tears the channel down instead
                // of waiting on it.
                try { client.Close(); }
                catch { client.Abort(); }
            }
            // When the control is unloaded, myclose swaps its content for a new page_decrypt.
            this.Unloaded += new RoutedEventHandler(myclose);
        }
        //显示签名页面...
        private void ShowSiginPage(string filetype)
        {
            // Dispatcher.Invoke runs d_ShowSiginPage on the UI thread and blocks the caller until
            // it returns, so the background task can call this directly.
            DelegateSiginShowPage dele = new DelegateSiginShowPage(d_ShowSiginPage);
            this.Dispatcher.Invoke(dele, new object[] { filetype });
        }
        /// <summary>
        /// Refreshes the status text of one type from pagemodel. State -1 shows a failure text, 0
        /// clears the box, 1 shows an in-verification text and 2 a success text; any other state
        /// leaves the text as it was. Type "m" writes into the price box tb_rmb, and an unknown
        /// type does nothing.
        /// </summary>
        private void d_ShowSiginPage(string filetype)
        {
            // The status text replaces the file path in the box. FielGoUp then fails its
            // File.Exists check, so the user must browse again before another upload of that type.
            switch (filetype)
            {
                case "t":
                    switch (pagemodel.t_up_state)
                    {
                        case -1:
                                this.tb_filepath_t.Text = "文件验证失败";
                            break;
                        case 0:
                            this.tb_filepath_t.Text = "";
                            break;
                        case 1:
                            this.tb_filepath_t.Text = "文件已上传并验证中...";
                            break;
                        case 2:
                                this.tb_filepath_t.Text = "文件已上传成功";
                            break;
                    }
                    break;
                case "b":
                    switch (pagemodel.b_up_state)
                    {
                        case -1:
                            this.tb_filepath_b.Text = "文件验证失败"; 
                            break;
                        case 0:
                            this.tb_filepath_b.Text = "";
                            break;
                        case 1:
                            this.tb_filepath_b.Text = "文件已上传并验证中...";
                            break;
                        case 2:
                            this.tb_filepath_b.Text = "文件已上传成功";
                            break;
                    }
                    break;
                case "m2":
                    switch (pagemodel.m2_up_state)
                    {
                        case -1:
                            this.tb_filepath_m2.Text = "文件验证失败";
                            break;
                        case 0:
                            this.tb_filepath_m2.Text = "";
                            break;
                        case 1:
                            this.tb_filepath_m2.Text = "文件已上传并验证中...";
                            break;
                        case 2:
                            this.tb_filepath_m2.Text = "文件已上传成功";
                            break;
                    }
                    break;
                case "m":
                    switch (pagemodel.m_up_state)
                    {
                        case -1:
                            this.tb_rmb.Text = "价格验证失败";
                            break;
                        case 0:
                            this.tb_rmb.Text = ""; 
                            break;
                        case 1:
                            this.tb_rmb.Text = "价格已上传并验证中...";
                            break;
                        case 2:
                            this.tb_rmb.Text = "价格已上传成功";
                            break;
                    }
                    break;
            }
        }
        //更新页面...
        private void ShowPage()
        {
            // Marshals d_ShowPage onto the UI thread synchronously. The constructor calls it from
            // the UI thread, where Invoke runs the delegate directly.
            DelegateShowPage dele = new DelegateShowPage(d_ShowPage);
            this.Dispatcher.Invoke(dele, new object[] { });
        }
        /// <summary>
        /// Hides every input once the deadline has passed. The comparison uses &lt;=, so a deadline
        /// equal to the current time already counts as passed. Otherwise each group of controls is
        /// shown or hidden by its pagemodel switch (m_switch for the price, then b_switch, t_switch
        /// and m2_switch for the files), the stored hashes are shown, and each state is rendered
        /// with the same mapping as d_ShowSiginPage.
        /// </summary>
        private void d_ShowPage()
        {
            // The deadline is read back from the label rather than from pagemodel, so the
            // constructor's format and this parse must stay in step.
            if (DateTime.Parse(makeenddate.Content.ToString()) <= DateTime.Now)
            {
                this.tb_showMessage.Content = "提示：补救上传截止时间已到！无法进行上传";
                // Hidden keeps each control's layout space, so the rest of the page does not move.
                this.tb_rmb.Visibility = System.Windows.Visibility.Hidden;
                this.bt_rmb_show.Visibility = System.Windows.Visibility.Hidden;
                this.bt_modRmb.Visibility = System.Windows.Visibility.Hidden;
                this.bt_rmb_en.Visibility = System.Windows.Visibility.Hidden;
                this.lb_tenderprice.Visibility = System.Windows.Visibility.Hidden;
                this.bt_enc_b.Visibility = System.Windows.Visibility.Hidden;
                this.tb_filepath_b.Visibility = System.Windows.Visibility.Hidden;
                this.bt_browse_b.Visibility = System.Windows.Visibility.Hidden;
                this.b_lable.Visibility = System.Windows.Visibility.Hidden;
                this.progressBar_b.Visibility = System.Windows.Visibility.Hidden;
                this.b_hash.Visibility = System.Windows.Visibility.Hidden;
                this.bt_enc_t.Visibility = System.Windows.Visibility.Hidden;
                this.tb_filepath_t.Visibility = System.Windows.Visibility.Hidden;
                this.bt_browse_t.Visibility = System.Windows.Visibility.Hidden;
                this.t_lable.Visibility = System.Windows.Visibility.Hidden;
                this.progressBar_t.Visibility = System.Windows.Visibility.Hidden;
                this.t_hash.Visibility = System.Windows.Visibility.Hidden;
                this.lb_nottenderprice.Visibility = System.Windows.Visibility.Hidden;
                this.tb_filepath_m2.Visibility = System.Windows.Visibility.Hidden;
                this.bt_browse_m2.Visibility = System.Windows.Visibility.Hidden;
                this.bt_enc_m2.Visibility = System.Windows.Visibility.Hidden;
                this.progressBar_m2.Visibility = System.Windows.Visibility.Hidden;
                this.m2_hash.Visibility = System.Windows.Visibility.Hidden;
            }
            else
            {
                this.tb_rmb.Visibility = pagemodel.m_switch ? System.Windows.Visibility.Visible : System.Windows.Visibility.Hidden;
                this.bt_rmb_show.Visibility = pagemodel.m_switch ? System.Windows.Visibility.Visible : System.Windows.Visibility.Hidden;
                this.bt_modRmb.Visibility = pagemodel.m_switch ? System.Windows.Visibility.Visible : System.Windows.Visibility.Hidden;
                this.bt_rmb_en.Visibility = pagemodel.m_switch ? System.Windows.Visibility.Visible : System.Windows.Visibility.Hidden;
                this.lb_tenderprice.Visibility = pagemodel.m_switch ? System.Windows.Visibility.Visible : System.Windows.Visibility.Hidden;

                // The hash labels are filled even for types whose switch hides them.
                this.t_hash.Content = "文件HASH：" + pagemodel.technology_filehash_source;
                this.b_hash.Content = "文件HASH：" + pagemodel.business_filehash_source;
                this.m2_hash.Content = "文件HASH：" + pagemodel.total2_filehash_source;
                this.bt_enc_b.Visibility = pagemodel.b_switch ? System.Windows.Visibility.Visible : System.Windows.Visibility.Hidden;
                this.tb_filepath_b.Visibility = pagemodel.b_switch ? System.Windows.Visibility.Visible : System.Windows.Visibility.Hidden;
                this.bt_browse_b.Visibility = pagemodel.b_switch ? System.Windows.Visibility.Visible : System.Windows.Visibility.Hidden;
                this.b_lable.Visibility = pagemodel.b_switch ? System.Windows.Visibility.Visible : System.Windows.Visibility.Hidden;
                this.progressBar_b.Visibility = pagemodel.b_switch ? System.Windows.Visibility.Visible : System.Windows.Visibility.Hidden;
                this.b_hash.Visibility = pagemodel.b_switch ? System.Windows.Visibility.Visible : System.Windows.Visibility.Hidden;

                this.bt_enc_t.Visibility = pagemodel.t_switch ? System.Windows.Visibility.Visible : System.Windows.Visibility.Hidden;
                this.tb_filepath_t.Visibility = pagemodel.t_switch ? System.Windows.Visibility.Visible : System.Windows.Visibility.Hidden;
                this.bt_browse_t.Visibility = pagemodel.t_switch ? System.Windows.Visibility.Visible : System.Windows.Visibility.Hidden;
                this.t_lable.Visibility = pagemodel.t_switch ? System.Windows.Visibility.Visible : System.Windows.Visibility.Hidden;
                this.progressBar_t.Visibility = pagemodel.t_switch ? System.Windows.Visibility.Visible : System.Windows.Visibility.Hidden;
                this.t_hash.Visibility = pagemodel.t_switch ? System.Windows.Visibility.Visible : System.Windows.Visibility.Hidden;

                this.lb_nottenderprice.Visibility = pagemodel.m2_switch ? System.Windows.Visibility.Visible : System.Windows.Visibility.Hidden;
                this.tb_filepath_m2.Visibility = pagemodel.m2_switch ? System.Windows.Visibility.Visible : System.Windows.Visibility.Hidden;
                this.bt_browse_m2.Visibility = pagemodel.m2_switch ? System.Windows.Visibility.Visible : System.Windows.Visibility.Hidden;
                this.bt_enc_m2.Visibility = pagemodel.m2_switch ? System.Windows.Visibility.Visible : System.Windows.Visibility.Hidden;
                this.progressBar_m2.Visibility = pagemodel.m2_switch ? System.Windows.Visibility.Visible : System.Windows.Visibility.Hidden;
                this.m2_hash.Visibility = pagemodel.m2_switch ? System.Windows.Visibility.Visible : System.Windows.Visibility.Hidden;
                // A state outside -1 to 2 leaves the text box unchanged.
                switch (pagemodel.b_up_state)
                {
                    case 0:
                        this.tb_filepath_b.Text = "";
                        break;
                    case -1:
                        this.tb_filepath_b.Text = "文件验证失败";
                        break;
                    case 1:
                        this.tb_filepath_b.Text = "文件已上传并验证中...";
                        break;
                    case 2:
                        this.tb_filepath_b.Text = "文件已上传成功";
                        break;
                }

                switch (pagemodel.t_up_state)
                {
                    case 0:
                        this.tb_filepath_t.Text = "";
                        break;
                    case -1:
                        this.tb_filepath_t.Text = "文件验证失败";
                        break;
                    case 1:
                        this.tb_filepath_t.Text = "文件已上传并验证中...";
                        break;
                    case 2:
                        this.tb_filepath_t.Text = "文件已上传成功";
                        break;
                }

                switch (pagemodel.m2_up_state)
                {
                    case 0:
                        this.tb_filepath_m2.Text = "";
                        break;
                    case -1:
                        this.tb_filepath_m2.Text = "文件验证失败";
                        break;
                    case 1:
                        this.tb_filepath_m2.Text = "文件已上传并验证中...";
                        break;
                    case 2:
                        this.tb_filepath_m2.Text = "文件已上传成功";
                        break;
                }
                switch (pagemodel.m_up_state)
                {
                    case 0:
                        this.tb_rmb.Text = "";
                        break;
                    case -1:
                        this.tb_rmb.Text = "价格验证失败";
                        break;
                    case 1:
                        this.tb_rmb.Text = "价格已上传并验证中...";
                        break;
                    case 2:
                        this.tb_rmb.Text = "价格已上传成功";
                        break;
                }
            }
        }
        //更新进度条...
        private void ShowprogressBar(string filetype, int value, int maxvalue)
        {
            // Invoke is synchronous, so each upload event waits until the UI thread has updated
            // the bar.
            DelegateShowprogressBar dele = new DelegateShowprogressBar(d_ShowprogressBar);
            this.Dispatcher.Invoke(dele, new object[] { filetype, value, maxvalue });
        }
        /// <summary>
        /// Passing -1 for the value or the maximum keeps the bar's current number. The status line
        /// shows both numbers divided by 1024 and the percentage; for value 51200 and maximum
        /// 102400 it reads 50.00KB/100.00KB and 50.0%. Only "t", "b" and "m2" are handled; any
        /// other code, including "m", leaves the bars and the message untouched.
        /// </summary>
        private void d_ShowprogressBar(string filetype, int _value, int _maxvalue)
        {
            switch (filetype)
            {
                case "t":
                    this.progressBar_t.Value = (_value == -1) ? this.progressBar_t.Value : _value;
                    this.progressBar_t.Maximum = (_maxvalue == -1) ? this.progressBar_t.Maximum : _maxvalue;
                    this.tb_showMessage.Content = (this.progressBar_t.Value / 1024.0).ToString("f2") + "KB/" +
                                                (this.progressBar_t.Maximum / 1024.0).ToString("f2") + "KB 已上传:" +
                                                (this.progressBar_t.Value / this.progressBar_t.Maximum * 100).ToString("f1") + "%";
                    break;
                case "b":
                    this.progressBar_b.Value = (_value == -1) ? this.progressBar_b.Value : _value;
                    this.progressBar_b.Maximum = (_maxvalue == -1) ? this.progressBar_b.Maximum : _maxvalue;
                    this.tb_showMessage.Content = (this.progressBar_b.Value / 1024.0).ToString("f2") + "KB/" +
                                                (this.progressBar_b.Maximum / 1024.0).ToString("f2") + "KB 已上传:" +
                                                (this.progressBar_b.Value / this.progressBar_b.Maximum * 100).ToString("f1") + "%";
                    break;
                case "m2":
                    this.progressBar_m2.Value = (_value == -1) ? this.progressBar_m2.Value : _value;
                    this.progressBar_m2.Maximum = (_maxvalue == -1) ? this.progressBar_m2.Maximum : _maxvalue;
                    this.tb_showMessage.Content = (this.progressBar_m2.Value / 1024.0).ToString("f2") + "KB/" +
                                                (this.progressBar_m2.Maximum / 1024.0).ToString("f2") + "KB 已上传:" +
                                                (this.progressBar_m2.Value / this.progressBar_m2.Maximum * 100).ToString("f1") + "%";
                    break;
            }
        }
        //更新上传显示文字...
        private void ShowMessage(string msg)
        {
            // Synchronous like the other helpers; the message replaces any progress text on the
            // shared status label.
            DelegateShowMessage dele = new DelegateShowMessage(d_ShowMessage);
            this.Dispatcher.Invoke(dele, new object[] { msg });
        }
        private void d_ShowMessage(string msg)
        {
            this.tb_showMessage.Content = msg;
        }

        /// <summary>
        /// Starts or restarts the upload for one type on the UI thread. It re-checks that the path
        /// in the box exists and that its MD5 digest equals the stored source hash, clearing the
        /// box and showing a message box on either failure. On success it records the file and
        /// extension, builds a fresh client through GetUpLoadClient, calls UpLoad, attaches
        /// progress handlers to that new client and makes sure a stall watcher is running. Callers
        /// learn the outcome only from the uplock flag.
        /// </summary>
        public void FielGoUp(string filetype)
        {
            string filepath = "";
            switch (filetype)
            {
                case "t":
                    // The lock is set before the checks, and upfile_task reads it right after this
                    // returns to decide whether to start verification; a failed check, or an
                    // upload that could not start, releases it again at the end.
                    uplock_t = true;
                    // The box may hold a status text written by ShowSiginPage instead of a path,
                    // in which case File.Exists fails and the user is asked to browse again.
                    if (File.Exists(tb_filepath_t.Text))
                    {
                        // The MD5 digest from DigestFile is compared as a string with the hash
                        // stored on the server for this type, so only an exact match, letter case
                        // included, passes.
                        if (MainWindow.pkObj.DigestFile(Convert.ToInt32(SZCASMCrypt.EncryptMethodEnum.Method_MD5), tb_filepath_t.Text) == pagemodel.technology_filehash_source)
                        {
                            filepath = this.tb_filepath_t.Text;
                        }
                        else
                        {
                            this.tb_filepath_t.Text = "";
                            filepath = "";
                            MessageBox.Show("文件HASH值比对失败，请上传投标原文件!");
                        }
                    }
                    else
                    {
                        this.tb_filepath_t.Text = "";
                        filepath = "";
                        MessageBox.Show("请重新浏览文件进行上传！");
                    }
                    break;
                case "b":
                    uplock_b = true;
                    if (File.Exists(tb_filepath_b.Text))
                    {
                        if (MainWindow.pkObj.DigestFile(Convert.ToInt32(SZCASMCrypt.EncryptMethodEnum.Method_MD5), tb_filepath_b.Text) == pagemodel.business_filehash_source)
                        {
                            filepath = this.tb_filepath_b.Text;
                        }
                        else
                        {
                            this.tb_filepath_b.Text = "";
                            filepath = "";
                            MessageBox.Show("文件HASH值比对失败，请上传投标原文件!");
                        }
                    }
                    else
                    {
                        tb_filepath_b.Text = "";
                        filepath = "";
                        MessageBox.Show("请重新浏览文件进行上传！");
                    }
                    break;
                case "m2":
                    uplock_m2 = true;
                    if (File.Exists(tb_filepath_m2.Text))
                    {
                        if (MainWindow.pkObj.DigestFile(Convert.ToInt32(SZCASMCrypt.EncryptMethodEnum.Method_MD5), tb_filepath_m2.Text) == pagemodel.total2_filehash_source)
                        {
                            filepath = this.tb_filepath_m2.Text;
                        }
                        else
                        {
                            this.tb_filepath_m2.Text = "";
                            filepath = "";
                            MessageBox.Show("文件HASH值比对失败，请上传投标原文件!");
                        }
                    }
                    else
                    {
                        this.tb_filepath_m2.Text = "";
                        filepath = "";
                        MessageBox.Show("请重新浏览文件进行上传！");
                    }
                    break;
            }
            // An empty filepath here means one of the checks failed; the upload block is skipped
            // and the lock is released at the end.
            if (filepath != "")
            {
                FileInfo objFileInfo = new FileInfo(filepath);
                try
                {
                    // Captured by the UpLoadBegin and UpLoading handlers below. Begin stores the
                    // reported size, and each UpLoading event uses it as the bar maximum.
                    long _FileSize_t = 0;
                    long _FileSize_b = 0;
                    long _FileSize_m2 = 0;
                    switch (filetype)
                    {
                        case "t":
                            uplock_t = true;
                            // CurrentFileInfo_t must be assigned before GetUpLoadClient, which
                            // passes the property to the new client, not the path.
                            CurrentFileInfo_t = objFileInfo;
                            this.fileext_t = objFileInfo.Extension;
                            // Target name is type, underscore, guid, extension: for type "t", guid
                            // "abc" and a .zip file it is t_abc.zip.
                            GetUpLoadClient(filetype, filepath).UpLoad(uplock_t_uping, filetype + "_" + guid + objFileInfo.Extension);
                            break;
                        case "b":
                            uplock_b = true;
                            CurrentFileInfo_b = objFileInfo;
                            this.fileext_b = objFileInfo.Extension;
                            GetUpLoadClient(filetype, filepath).UpLoad(uplock_b_uping, filetype + "_" + guid + objFileInfo.Extension);
                            break;
                        case "m2":
                            uplock_m2 = true;
                            CurrentFileInfo_m2 = objFileInfo;
                            this.fileext_m2 = objFileInfo.Extension;
                            GetUpLoadClient(filetype, filepath).UpLoad(uplock_m2_uping, filetype + "_" + guid + objFileInfo.Extension);
                            break;
                    }
                    // Each handler captures filetype and this call's local size variable.
                    // Completed clears the err flag that upfile_task waits on, and Aborted sets it
                    // back to true. The handlers are attached after UpLoad has been called on the
                    // client.
                    switch (filetype)
                    {
                        case "t":
                            objUpload_t.UpLoadCompleted += (sender1, e1) => { ShowprogressBar(filetype, 100, 100); ShowMessage("文件上传成功"); uplock_t_err = false; };
                            objUpload_t.UpLoadAborted += (sender1, e1) => { ShowprogressBar(filetype, 0, 100); ShowMessage("文件上传中断"); uplock_t_err = true; };
                            objUpload_t.UpLoadBegin += (sender1, e1) => { ShowprogressBar(filetype, 0, (int)e1.FileSize); _FileSize_t = e1.FileSize; };
                            objUpload_t.UpLoading += (sender1, e1) => { ShowprogressBar(filetype, (int)e1.UpLoadedSize, (int)_FileSize_t); };
                            // uplookrun starts a watcher only if none is running. On a restart
                            // called from the watcher itself, the running watcher is kept and
                            // re-reads the field, so it follows the new client.
                            uplookrun(filetype);
                            break;
                        case "b":
                            objUpload_b.UpLoadCompleted += (sender1, e1) => { ShowprogressBar(filetype, 100, 100); ShowMessage("文件上传成功"); uplock_b_err = false; };
                            objUpload_b.UpLoadAborted += (sender1, e1) => { ShowprogressBar(filetype, 0, 100); ShowMessage("文件上传中断"); uplock_b_err = true; };
                            objUpload_b.UpLoadBegin += (sender1, e1) => { ShowprogressBar(filetype, 0, (int)e1.FileSize); _FileSize_b = e1.FileSize; };
                            objUpload_b.UpLoading += (sender1, e1) => { ShowprogressBar(filetype, (int)e1.UpLoadedSize, (int)_FileSize_b); };
                            uplookrun(filetype);
                            break;
                        case "m2":
                            objUpload_m2.UpLoadCompleted += (sender1, e1) => { ShowprogressBar(filetype, 100, 100); ShowMessage("文件上传成功"); uplock_m2_err = false; };
                            objUpload_m2.UpLoadAborted += (sender1, e1) => { ShowprogressBar(filetype, 0, 100); ShowMessage("文件上传中断"); uplock_m2_err = true; };
                            objUpload_m2.UpLoadBegin += (sender1, e1) => { ShowprogressBar(filetype, 0, (int)e1.FileSize); _FileSize_m2 = e1.FileSize; };
                            objUpload_m2.UpLoading += (sender1, e1) => { ShowprogressBar(filetype, (int)e1.UpLoadedSize, (int)_FileSize_m2); };
                            uplookrun(filetype);
                            break;
                    }

                }
                catch (Exception ex)
                {
                    // Any exception while creating or starting the client clears filepath, which
                    // releases the lock below; the exception text is shown to the user.
                    filepath = "";
                    MessageBox.Show(ex.Message);
                }

            }
            // Releases the lock whenever no upload was started, so upfile_task, which reads the
            // lock right after this call, does not start its waiting task.
            if (filepath == "")
            {
                switch (filetype)
                {
                    case "t": uplock_t = false; break;
                    case "b": uplock_b = false; break;
                    case "m2": uplock_m2 = false; break;
                }
            }
        }
        /// <summary>
        /// Builds a new FileUpLoad for the type from the service address in the wcf app setting, a
        /// server folder /yyyyMMdd/makeup for the current day, and the CurrentFileInfo_x set by the
        /// caller, then stores it in the type's field and returns it. FileUpLoad.IsAbort is static,
        /// so clearing it here affects every client of that class.
        /// </summary>
        protected FileUpLoad GetUpLoadClient( string filetype,string UpPath)
        {
            string wcfpath = ConfigurationManager.AppSettings["wcf"];
            FileInfo objFileInfo = new FileInfo(UpPath);
            string dt = System.DateTime.Now.ToString("yyyyMMdd");
            string _SeriveRelativePath = "/" + dt + "/makeup";
            FileUpLoad.IsAbort = false;
            switch (filetype)
            {
                case "t":
                    objUpload_t = new FileUpLoad(wcfpath, _SeriveRelativePath, CurrentFileInfo_t);
                    return objUpload_t;
                case "b":
                    objUpload_b = new FileUpLoad(wcfpath, _SeriveRelativePath, CurrentFileInfo_b);
                    return objUpload_b;
                case "m2":
                    objUpload_m2 = new FileUpLoad(wcfpath, _SeriveRelativePath, CurrentFileInfo_m2);
                    return objUpload_m2;
            }
            return objUpload;
        }
        /// <summary>
        /// Returns the extension FielGoUp stored for the type, or an empty string for any other
        /// code. upfile_task appends it to type_guid to rebuild the name the file was uploaded
        /// under.
        /// </summary>
        private string get_fileext(string filetype)
        {
            string fileext = "";
            switch (filetype)
            {
                case "t":
                    fileext = this.fileext_t;
                    break;
                case "b":
                    fileext = this.fileext_b;
                    break;
                case "m2":
                    fileext = this.fileext_m2;
                    break;
            }
            return fileext;
        }

        /// <summary>
        /// Called from the UI thread by the enc buttons. FielGoUp runs synchronously first, and the
        /// lock it leaves decides whether a background Task starts. The stored source hash for the
        /// type is signed with SignP7 on the UI thread before the task begins, and that signature
        /// is sent with the server path when the upload is registered.
        /// </summary>
        private void upfile_task(string filetype, string upfilepath)
        {
            string _filetype = filetype;
            FielGoUp(_filetype);
            bool _fgo = false;
            string filehash_source_sign = "";
            switch (_filetype)
            {
                case "t":
                    _fgo = uplock_t;
                    filehash_source_sign = MainWindow.selKeyObj.SignP7(pagemodel.technology_filehash_source, true);
                    break;
                case "b":
                    _fgo = uplock_b;
                    filehash_source_sign = MainWindow.selKeyObj.SignP7(pagemodel.business_filehash_source, true);
                    break;
                case "m2":
                    _fgo = uplock_m2;
                    filehash_source_sign = MainWindow.selKeyObj.SignP7(pagemodel.total2_filehash_source, true);
                    break;
            }
            if (_fgo)
            {
                // Runs on a thread-pool task. It waits for the upload, registers the path with
                // MakeUp_UpFile2, requests verification with MakeUp_verifyFile only if
                // registration returned true, and polls MakeUp_getFileTypeState only if
                // verification was accepted. Each later step is skipped when the one before it
                // returned false or threw.
                Action action = () =>
                 {
                     bool _fileverify = false;
                     // The server folder is recomputed here from the current day and has to match
                     // the one GetUpLoadClient used for the same upload.
                     string dateFolder = System.DateTime.Now.ToString("yyyyMMdd");
                     string _SeriveRelativePath = @"/" + dateFolder + "/makeup";
                     bool uploaded = false;
                     bool _gone = false;
                     // Checks once a second until the upload-completed event clears the error
                     // flag. The loop keeps waiting across stall retries, and gives up once the
                     // stall watcher has ended without a completed upload (nothing will restart it).
                     while (true)
                     {
                         switch (_filetype)
                         {
                             case "t":
                                 uploaded = !uplock_t_err;
                                 _gone = bw_uplook_t == null;
                                 break;
                             case "b":
                                 uploaded = !uplock_b_err;
                                 _gone = bw_uplook_b == null;
                                 break;
                             case "m2":
                                 uploaded = !uplock_m2_err;
                                 _gone = bw_uplook_m2 == null;
                                 break;
                         }
                         // Not completed and no watcher left: the loop stops without registering
                         // anything, and the failure text is shown below.
                         if (!uploaded && _gone) { break; }
                         if (uploaded)
                         {
                             using (DataServiceClient client = new DataServiceClient())
                             {
                                 try
                                 {
                                     // For type "t", guid "abc" and extension ".zip", the path
                                     // sent is /<day>/makeup/t_abc.zip, with the day in yyyyMMdd
                                     // form. A thrown call leaves _fileverify false.
                                     _fileverify = client.MakeUp_UpFile2(guid, _SeriveRelativePath + "/" + _filetype + "_" + guid + this.get_fileext(_filetype), _filetype, filehash_source_sign);
                                     ShowMessage("上传文件验证中...");
                                     client.Close();
                                 }
                                 catch
                                 {
                                     client.Abort();
                                 }
                             }
                             // Leaves the loop after one registration attempt, whether or not it
                             // succeeded.
                             break;
                         }
                         else {
                             // Polls once per second; the flag is flipped by the completed handler
                             // on another thread.
                             Thread.Sleep(1000);
                             continue;                         
                         }
                     }
                     // _verify stays false when registration failed, so the poll is skipped and
                     // the failure text is shown.
                     bool _verify = false;
                     if (_fileverify)
                     {
                         using (DataServiceClient client = new DataServiceClient())
                         {
                             try
                             {
                                 _verify = client.MakeUp_verifyFile(guid, _filetype);
                                 client.Close();
                             }
                             catch
                             {
                                 client.Abort();
                             }
                         }
                     }

                     if (_verify)
                     {
                         // Makes up to 20 polls with one second of sleep before each and one after
                         // each, about 39 seconds of sleep in all, and stops early on state 2 or
                         // -1. The waiting overlay is re-shown on every pass.
                         int polls = 0;
                         while (true)
                         {
                             showwating();
                             Thread.Sleep(1000);
                             string Tstate = "";
                             using (DataServiceClient client = new DataServiceClient())
                             {
                                 try
                                 {
                                     Tstate = client.MakeUp_getFileTypeState(guid, _filetype);
                                     client.Close();
                                 }
                                 catch
                                 {
                                     client.Abort();
                                 }
                             }
                             polls++;
                             // A failed poll leaves Tstate empty and the stored state as it was.
                             if (Tstate != "")
                             switch (_filetype)
                             {
                                 case "t":
                                     // int.Parse needs the service to return a numeric state
                                     // string; the parsed value is what ShowSiginPage renders
                                     // afterwards.
                                     pagemodel.t_up_state = int.Parse(Tstate);
                                     break;
                                 case "b":
                                     pagemodel.b_up_state = int.Parse(Tstate);
                                     break;
                                 case "m2":
                                     pagemodel.m2_up_state = int.Parse(Tstate);
                                     break;
                             }
                             if (Tstate == "2") { break; }
                             if (Tstate == "-1") { break; }
                             if (polls >= 20) { break; }
                             Thread.Sleep(1000);
                         }
                     }
                     // After the poll ends, whatever the final state, or when the file was not
                     // uploaded, registered or verified, the label is refreshed from the stored
                     // state and all three flags for this type are reset, so the user can browse
                     // and upload again.
                     closewating();
                     // The message depends only on whether verification was requested, not on the
                     // final polled state, which ShowSiginPage shows next.
                     ShowMessage(_verify ? "文件上传成功" : "文件上传失败，请重新上传");
                     ShowSiginPage(_filetype);
                     switch (_filetype)
                     {
                         case "t":
                             uplock_t = false;
                             uplock_t_err = true;
                             uplock_t_uping = false;
                             break;
                         case "b":
                             uplock_b = false;
                             uplock_b_err = true;
                             uplock_b_uping = false;
                             break;
                         case "m2":
                             uplock_m2 = false;
                             uplock_m2_err = true;
                             uplock_m2_uping = false;
                             break;
                     }
                 };
                new Task(action).Start();
            }
        }
        /// <summary>
        /// Delegate types for the Dispatcher.Invoke calls; each matches the parameter list of its
        /// d_ method.
        /// </summary>
        private delegate void DelegateShowPage();
        private delegate void DelegateShowprogressBar(string filetype, int value, int maxvalue);
        private delegate void DelegateShowMessage(string msg);
        private delegate void DelegateSiginShowPage(string filetype);

        /// <summary>
        /// Starts the stall watcher for a type if none is running. WorkerSupportsCancellation is
        /// set, but none of the DoWork loops checks CancellationPending; they end on their own
        /// conditions.
        /// </summary>
        private void uplookrun(string ftype)
        {
            switch (ftype)
            {
                case "t":
                    if (bw_uplook_t == null)
                    {
                        bw_uplook_t = new BackgroundWorker();
                        bw_uplook_t.WorkerSupportsCancellation = true;
                        bw_uplook_t.DoWork += new DoWorkEventHandler(uplook_t_DoWork);
                        bw_uplook_t.RunWorkerCompleted += new RunWorkerCompletedEventHandler(uplook_t_RunWorkerCompleted);
                        bw_uplook_t.RunWorkerAsync();
                    }
                    break;
                case "b":
                    if (bw_uplook_b == null)
                    {
                        bw_uplook_b = new BackgroundWorker();
                        bw_uplook_b.WorkerSupportsCancellation = true;
                        bw_uplook_b.DoWork += new DoWorkEventHandler(uplook_b_DoWork);
                        bw_uplook_b.RunWorkerCompleted += new RunWorkerCompletedEventHandler(uplook_b_RunWorkerCompleted);
                        bw_uplook_b.RunWorkerAsync();
                    }
                    break;
                case "m2":
                    if (bw_uplook_m2 == null)
                    {
                        bw_uplook_m2 = new BackgroundWorker();
                        bw_uplook_m2.WorkerSupportsCancellation = true;
                        bw_uplook_m2.DoWork += new DoWorkEventHandler(uplook_m2_DoWork);
                        bw_uplook_m2.RunWorkerCompleted += new RunWorkerCompletedEventHandler(uplook_m2_RunWorkerCompleted);
                        bw_uplook_m2.RunWorkerAsync();
                    }
                    break;
            }
        }
        /// <summary>
        /// BackgroundWorker raises this on the UI thread, because RunWorkerAsync was called there
        /// from FielGoUp. Clearing the field lets the next upload start a new watcher and tells
        /// upfile_task's waiting loop that the watcher is gone.
        /// </summary>
        private void uplook_t_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (bw_uplook_t != null)
            {
                bw_uplook_t.Dispose();
                bw_uplook_t = null;
            }
        }
        /// <summary>
        /// Same as the "t" handler, for the "b" watcher.
        /// </summary>
        private void uplook_b_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (bw_uplook_b != null)
            {
                bw_uplook_b.Dispose();
                bw_uplook_b = null;
            }
        }
        /// <summary>
        /// Same as the "t" handler, for the "m2" watcher.
        /// </summary>
        private void uplook_m2_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (bw_uplook_m2 != null)
            {
                bw_uplook_m2.Dispose();
                bw_uplook_m2 = null;
            }
        }

        /// <summary>
        /// Checks the "t" client every 8 seconds. If the uploaded size has not grown in that time,
        /// it logs the stuck size, aborts the current item locally, asks the service to abort it,
        /// waits half a second, releases the lock, sets uplock_t_uping and reruns FielGoUp on the
        /// UI thread, which re-hashes the file and builds a new client. Example: 40960 bytes before
        /// and after the sleep counts as a stall; 40960 then 81920 does not.
        /// </summary>
        private void uplook_t_DoWork(object sender, DoWorkEventArgs e)
        {
            Action action = () =>
             {
                 while (objUpload_t != null && objUpload_t.IsUpLoading)
                 {
                     // The size is sampled before the 8-second sleep and compared after it.
                     long _oldsize = objUpload_t.CurrentFileUpLoadItem.UpLoadedSize;
                     System.Threading.Thread.Sleep(8000);
                     if (_oldsize == objUpload_t.CurrentFileUpLoadItem.UpLoadedSize)
                     {
                         Common.EcpApi.Log.Error("uperr", _oldsize.ToString());
                         if (objUpload_t != null)
                         {
                             objUpload_t.CurrentFileUpLoadItem.Abort();
                             // AbortAsync is only issued when the client has a service proxy; its
                             // result is not awaited.
                             if (objUpload_t.UpLoadService != null) objUpload_t.UpLoadService.AbortAsync(objUpload_t.CurrentFileUpLoadItem.ID, true, objUpload_t.CurrentFileUpLoadItem.UpPath);
                         }
                         System.Threading.Thread.Sleep(500);
                         // Releasing the lock before FielGoUp means a restart that fails its
                         // checks leaves the lock false, and the check at the end of the loop then
                         // stops the watcher.
                         uplock_t = false;
                         uplock_t_uping = true;
                         // Invoke blocks this worker until FielGoUp, including any message box it
                         // shows, has finished on the UI thread.
                         this.Dispatcher.Invoke(new Action(() =>
                             {
                                 FielGoUp("t");
                             }));
                     }
                     // Re-reads objUpload_t, which FielGoUp has just replaced, so the watcher
                     // follows the new client; a restart that did not start (lock released) ends it.
                     if (!objUpload_t.IsUpLoading || !uplock_t) { break; }
                 }
             };
            action();
        }
        /// <summary>
        /// Same stall watcher as uplook_t_DoWork, applied to objUpload_b, uplock_b and
        /// uplock_b_uping.
        /// </summary>
        private void uplook_b_DoWork(object sender, DoWorkEventArgs e)
        {
            Action action = () =>
            {
                while (objUpload_b != null && objUpload_b.IsUpLoading)
                {
                    long _oldsize = objUpload_b.CurrentFileUpLoadItem.UpLoadedSize;
                    System.Threading.Thread.Sleep(8000);
                    if (_oldsize == objUpload_b.CurrentFileUpLoadItem.UpLoadedSize)
                    {
                        Common.EcpApi.Log.Error("uperr", _oldsize.ToString());
                        if (objUpload_b != null)
                        {
                            objUpload_b.CurrentFileUpLoadItem.Abort();
                            if (objUpload_b.UpLoadService != null) objUpload_b.UpLoadService.AbortAsync(objUpload_b.CurrentFileUpLoadItem.ID, true, objUpload_b.CurrentFileUpLoadItem.UpPath);
                        }
                        System.Threading.Thread.Sleep(500);
                        uplock_b = false;
                        uplock_b_uping = true;
                        this.Dispatcher.Invoke(new Action(() =>
                        {
                            FielGoUp("b");
                        }));
                    }
                    if (!objUpload_b.IsUpLoading || !uplock_b) { break; }
                }
            };
            action();
        }
        /// <summary>
        /// Same stall watcher as uplook_t_DoWork, applied to objUpload_m2, uplock_m2 and
        /// uplock_m2_uping.
        /// </summary>
        private void uplook_m2_DoWork(object sender, DoWorkEventArgs e)
        {
            Action action = () =>
            {
                while (objUpload_m2 != null && objUpload_m2.IsUpLoading)
                {
                    long _oldsize = objUpload_m2.CurrentFileUpLoadItem.UpLoadedSize;
                    System.Threading.Thread.Sleep(8000);
                    if (_oldsize == objUpload_m2.CurrentFileUpLoadItem.UpLoadedSize)
                    {
                        Common.EcpApi.Log.Error("uperr", _oldsize.ToString());
                        if (objUpload_m2 != null)
                        {
                            objUpload_m2.CurrentFileUpLoadItem.Abort();
                            if (objUpload_m2.UpLoadService != null) objUpload_m2.UpLoadService.AbortAsync(objUpload_m2.CurrentFileUpLoadItem.ID, true, objUpload_m2.CurrentFileUpLoadItem.UpPath);
                        }
                        System.Threading.Thread.Sleep(500);
                        uplock_m2 = false;
                        uplock_m2_uping = true;
                        this.Dispatcher.Invoke(new Action(() =>
                        {
                            FielGoUp("m2");
                        }));
                    }
                    if (!objUpload_m2.IsUpLoading || !uplock_m2) { break; }
                }
            };
            action();
        }

        #region "等待层"
        /// <summary>
        /// BeginInvoke queues the change and returns at once, so background code can show the
        /// _loading overlay without waiting for the UI thread.
        /// </summary>
        public void showwating() {
            this.Dispatcher.BeginInvoke(new Action(swating), null);
        }
        private void swating() {
            _loading.Visibility = System.Windows.Visibility.Visible;
        }
        private void cwating() {
            _loading.Visibility = System.Windows.Visibility.Collapsed; 
        }
        /// <summary>
        /// Queued the same way as showwating; Collapsed removes the overlay from the layout
        /// entirely.
        /// </summary>
        public void closewating() {
            this.Dispatcher.BeginInvoke(new Action(cwating), null);
        }
        #endregion

        /// <summary>
        /// Lets the user pick the file for a type and writes its full path into that type's text
        /// box; the path is only used when an enc button is pressed. Type "m2" accepts only .xls
        /// files. The other types offer all files, zip or rar, and FilterIndex 1 selects the
        /// all-files entry. A cancelled dialog leaves the box unchanged.
        /// </summary>
        private void bt_browse(string setfiletype) {
            Microsoft.Win32.OpenFileDialog openfiledialog = new OpenFileDialog
            {
                InitialDirectory = AppDomain.CurrentDomain.BaseDirectory,
                Title = "选择文件"
            };
            if (setfiletype != "m2")
            {
                openfiledialog.Filter = "所有文件|*.*|zip文件|*.zip|rar文件|*.rar";
            }
            else
            {
                openfiledialog.Filter = "97-2003版Excel文件|*.xls";
            }
            openfiledialog.FileName = string.Empty;
            openfiledialog.FilterIndex = 1;
            openfiledialog.RestoreDirectory = true;
            openfiledialog.DefaultExt = "zip";
            if (openfiledialog.ShowDialog() == true)
            {
                switch (setfiletype) { 
                    case "b":
                        this.tb_filepath_b.Text = openfiledialog.FileName; 
                        break;
                    case "t":
                        this.tb_filepath_t.Text = openfiledialog.FileName; 
                        break;
                    case "m2":
                        this.tb_filepath_m2.Text = openfiledialog.FileName; 
                        break;
                }
            }
        }

        /// <summary>
        /// Refuses to leave while any type holds its lock. Otherwise pageDispose aborts and
        /// disposes all clients and the content is replaced with a new page_decrypt; pageDispose
        /// returns true in every case, so the else branch always navigates.
        /// </summary>
        private void Button_back(object sender, RoutedEventArgs e)
        {
            if (uplock_m2 || uplock_b || uplock_t)
            {
                MessageBox.Show("有文件正在上传，请稍后再试！");
            }
            else
                if (pageDispose())
                {
                    page_decrypt page = new page_decrypt();
                    this.Content = page;
                }
        }

        /// <summary>
        /// Opens the currency list for editing; bt_modRmbok_Click closes it and copies the
        /// selection onto bt_rmb_show, whose content becomes the prefix of the price string.
        /// </summary>
        private void bt_modRmb_Click(object sender, RoutedEventArgs e)
        {
            this.bt_modRmb.Visibility = System.Windows.Visibility.Hidden;
            this.bt_modRmbok.Visibility = System.Windows.Visibility.Visible;
            this.rmb_list.Visibility = System.Windows.Visibility.Visible;
        }

        /// <summary>
        /// Normalises the price to two decimals (12.5 becomes 12.50) and stops with a message if it
        /// is not a number. The string sent is the currency button content, a colon and that
        /// amount. A Task sends it with MakeUp_Up_mStr, requests verification of type "m" only if
        /// the write succeeded, and polls the state up to 20 times with 6-second waits (at most 19
        /// waits, about 114 seconds), stopping early on 2 or -1.
        /// </summary>
        private void bt_rmb_en_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                this.tb_rmb.Text = Convert.ToDouble(this.tb_rmb.Text).ToString("0.00");
            }
            catch
            {
                System.Windows.MessageBox.Show("价格只能为数字！");
                return;
            }
            // Values are copied into locals on the UI thread because the task below cannot read
            // WPF controls from its own thread.
            string _rmb = this.tb_rmb.Text;
            string rmbstr = this.bt_rmb_show.Content + ":" + _rmb;
            Action action = () => {
                showwating();
                bool _filesuccess = false;
                using (DataServiceClient client = new DataServiceClient())
                {
                    try
                    {
                        bool _fileriswrite = client.MakeUp_Up_mStr(guid, rmbstr);
                        if (_fileriswrite)
                        {
                            _filesuccess = client.MakeUp_verifyFile(guid, "m");
                        }
                    }
                    catch { ShowMessage("价格上传失败，请稍后再试！"); }
                    try { client.Close(); }
                    catch { client.Abort(); }
                }
                if (_filesuccess)
                {
                    int polls = 0;
                    while (true)
                    {
                        using (DataServiceClient client = new DataServiceClient())
                        {
                            string _state = "";
                            try
                            {
                                _state = client.MakeUp_getFileTypeState(guid, "m");
                                client.Close();
                            }
                            catch
                            {
                                client.Abort();
                            }
                            // A failed call leaves _state empty; it still counts as a poll and
                            // leaves m_up_state unchanged.
                            polls++; if (_state != "") pagemodel.m_up_state = int.Parse(_state);
                            ShowprogressBar("m", polls, 20);
                            if (_state == "2") { break; }
                            if (_state == "-1") { break; }
                            if (polls >= 20) { break; }
                            Thread.Sleep(6000);
                        }
                    }
                    ShowprogressBar("m", 100, 100);
                }
                // The overlay is closed and the price label refreshed from m_up_state whether or
                // not the price was accepted.
                closewating();
                ShowSiginPage("m");
            };
            new Task(action).Start();
        }

        /// <summary>
        /// SelectedValue is null when nothing is selected, which leaves the button content empty.
        /// </summary>
        private void bt_modRmbok_Click(object sender, RoutedEventArgs e)
        {
            this.bt_modRmbok.Visibility = System.Windows.Visibility.Hidden;
            this.bt_modRmb.Visibility = System.Windows.Visibility.Visible;
            this.rmb_list.Visibility = System.Windows.Visibility.Hidden;
            this.bt_rmb_show.Content = this.rmb_list.SelectedValue;
        }

        /// <summary>
        /// Fills the currency list from ecpApi.currency_get with MainWindow's session and
        /// preselects the entry whose code is "rmb" in any letter case; if several match, the last
        /// one wins. A null list shows the API error text, if there is any, and leaves the list
        /// empty. An exception whose message contains the 401 unauthorised text logs the user out,
        /// and any other exception is swallowed.
        /// </summary>
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            try
            {
                List<CurrencyModel> listret = ecpApi.currency_get(MainWindow.session);
                if (listret == null)
                {
                    if (ecpApi.Error_show() != "")
                    {
                        System.Windows.MessageBox.Show(ecpApi.Error_show());
                    }
                    return;
                }
                foreach (CurrencyModel ret in listret)
                {
                    this.rmb_list.Items.Add(ret);
                    if (ret.code.ToLower() == "rmb") this.rmb_list.SelectedItem = ret;
                }
                this.bt_rmb_show.Content = this.rmb_list.SelectedValue;
            }
            catch (Exception ex)
            {
                if (ex.Message.Contains("(401) 未经授权"))
                {
                    tenderApp.app_code.loginTools.LoginOut();
                    return;
                }
            }
        }


        private void UserControl_Unloaded(object sender, RoutedEventArgs e)
        {

        }

        #region "资源释放,解决关闭页面卡死"
        /// <summary>
        /// Aborts and disposes each client that exists and clears its field. An exception from any
        /// of them skips the remaining ones and is swallowed. Always returns true.
        /// </summary>
        private bool pageDispose()
        {
            try
            {
                if (objUpload != null)
                {
                    objUpload.Abort();
                    objUpload.Dispose();
                    objUpload = null;
                }
                if (objUpload_b != null)
                {
                    objUpload_b.Abort();
                    objUpload_b.Dispose();
                    objUpload_b = null;
                }
                if (objUpload_t != null)
                {
                    objUpload_t.Abort();
                    objUpload_t.Dispose();
                    objUpload_t = null;
                }
                if (objUpload_m2 != null)
                {
                    objUpload_m2.Abort();
                    objUpload_m2.Dispose();
                    objUpload_m2 = null;
                }
            }
            catch { }
            return true;
        }
        /// <summary>
        /// Handles Unloaded by setting a new page_decrypt as this control's content.
        /// </summary>
        private void myclose(object sender, EventArgs e) {
            page_decrypt page = new page_decrypt();
            this.Content = page;
        }
        #endregion

        /// <summary>
        /// Browsing is blocked while this type's upload runs, because a stall restart reads the
        /// path from this box again through FielGoUp.
        /// </summary>
        private void bt_browse_b_Click(object sender, RoutedEventArgs e)
        {
            if (uplock_b)
            {
                MessageBox.Show("有商务文件正在上传，请稍后再试！");
                return;
            }
            bt_browse("b");
        }

        /// <summary>
        /// Same guard as the "b" browse button, for type "t".
        /// </summary>
        private void bt_browse_t_Click(object sender, RoutedEventArgs e)
        {
            if (uplock_t)
            {
                MessageBox.Show("有技术文件正在上传，请稍后再试！");
                return;
            }
            bt_browse("t");
        }

        /// <summary>
        /// Same guard as the "b" browse button, for type "m2".
        /// </summary>
        private void bt_browse_m2_Click(object sender, RoutedEventArgs e)
        {
            if (uplock_m2)
            {
                MessageBox.Show("有价格文件正在上传，请稍后再试！");
                return;
            }
            bt_browse("m2");
        }

        /// <summary>
        /// Checks the lock, the file's existence and its MD5 digest against total2_filehash_source
        /// before calling upfile_task. FielGoUp repeats the existence and digest checks, so the
        /// file is hashed twice. A mismatch here keeps the path in the box, whereas a mismatch in
        /// FielGoUp clears it.
        /// </summary>
        private void bt_enc_m2_Click(object sender, RoutedEventArgs e)
        {
            if (uplock_m2)
            {
                MessageBox.Show("有价格文件正在上传，请稍后再试！");
                return;
            }
            if (File.Exists(tb_filepath_m2.Text))
            {
                if (MainWindow.pkObj.DigestFile(Convert.ToInt32(SZCASMCrypt.EncryptMethodEnum.Method_MD5), tb_filepath_m2.Text) == pagemodel.total2_filehash_source)
                {
                    upfile_task("m2", tb_filepath_m2.Text);
                }
                else
                {
                    MessageBox.Show("文件HASH值比对失败，请上传投标原文件!");
                }
            }
            else
            {
                this.tb_filepath_m2.Text = "";
                MessageBox.Show("请重新浏览文件进行上传！");
            }
        }

        /// <summary>
        /// Same sequence as bt_enc_m2_Click, for type "b", comparing against
        /// business_filehash_source.
        /// </summary>
        private void bt_enc_b_Click(object sender, RoutedEventArgs e)
        {
            if (uplock_b)
            {
                MessageBox.Show("有商务文件正在上传，请稍后再试！");
                return;
            }
            if (File.Exists(tb_filepath_b.Text))
            {
                if (MainWindow.pkObj.DigestFile(Convert.ToInt32(SZCASMCrypt.EncryptMethodEnum.Method_MD5), tb_filepath_b.Text) == pagemodel.business_filehash_source)
                {
                    upfile_task("b", tb_filepath_b.Text);
                }
                else
                {
                    MessageBox.Show("文件HASH值比对失败，请上传投标原文件!");
                }
            }
            else
            {
                this.tb_filepath_b.Text = "";
                MessageBox.Show("请重新浏览文件进行上传！");
            }
        }

        /// <summary>
        /// Same sequence as bt_enc_m2_Click, for type "t", comparing against
        /// technology_filehash_source.
        /// </summary>
        private void bt_enc_t_Click(object sender, RoutedEventArgs e)
        {
            if (uplock_t)
            {
                MessageBox.Show("有技术文件正在上传，请稍后再试！");
                return;
            }
            if (File.Exists(tb_filepath_t.Text))
            {
                if (MainWindow.pkObj.DigestFile(Convert.ToInt32(SZCASMCrypt.EncryptMethodEnum.Method_MD5), tb_filepath_t.Text) == pagemodel.technology_filehash_source)
                {
                    upfile_task("t", tb_filepath_t.Text);
                }
                else
                {
                    MessageBox.Show("文件HASH值比对失败，请上传投标原文件!");
                }
            }
            else
            {
                this.tb_filepath_t.Text = "";
                MessageBox.Show("请重新浏览文件进行上传！");
            }
        }
        private bool checkCurrentUkey() {
            return true;
        }

    } //END CLASS
}
