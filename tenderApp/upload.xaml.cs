/*
 * Lets the user pick a file and send it to an upload service, showing progress and allowing an
 * abort. Browsing passes the chosen file and a service address to myFileUpLoad, which stores both
 * and enables the upload button. Clicking upload builds a fresh FileUpLoad through
 * GetUpLoadClient, wires its events to the progress bar, label and buttons, and starts the
 * transfer. objUpload holds the current uploader so the abort button can reach it.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using tenderApp.app_code;

namespace tenderApp
{
    public partial class upload : Window
    {
        private System.IO.FileInfo currentFileInfo;
 
        private string serviceUrl;

        private FileUpLoad objUpload = null;

        public upload()
        {
            InitializeComponent();
            // objUpload stays null until the first upload starts, so clicking abort before then
            // does nothing.
            btAbort.Click += (object sender, RoutedEventArgs e) => { if (objUpload != null) { objUpload.Abort(); } };
            btUpload.Click += (object sender, RoutedEventArgs e) =>
            {
                if (CurrentFileInfo != null)
                {
                    btUpload.IsEnabled = false;
                    btAbort.IsEnabled = true;
                    // Each click creates a new uploader through GetUpLoadClient and replaces
                    // objUpload, so the completion handler below is attached only to that new
                    // instance.
                    GetUpLoadClient().UpLoad(true, "");
                    objUpload.UpLoadCompleted += new EventHandler<FileUpLoadEventArgs>(objUpload_UpLoadCompleted);
                }

            };
        }

        /// <summary>
        /// 设置文件名和服务地址
        /// </summary>
        public void myFileUpLoad(System.IO.FileInfo finfo, string serviceUrl)
        {
            ServiceUrl = serviceUrl;
            if (finfo != null)
            {
                CurrentFileInfo = finfo;
                lblFileName.Text = finfo.Name;
                // Integer division truncates here: a 1,536-byte file shows "1KB", and any file
                // under 1,024 bytes shows "0KB".
                lblTipMsg.Text = ((finfo.Length / 1024)).ToString() + "KB";
                btUpload.IsEnabled = true;
                btAbort.IsEnabled = false;
            }
            else
            {
                // With no file, both buttons stay disabled, so an upload can't start without
                // CurrentFileInfo.
                btAbort.IsEnabled = false;
                btUpload.IsEnabled = false;
            }
           
        }

        //上传完毕提示
        void objUpload_UpLoadCompleted(object sender, FileUpLoadEventArgs e)
        {
            MessageBox.Show("ok");
        }

        /// <summary>
        /// 当前的文件
        /// </summary>
        public virtual System.IO.FileInfo CurrentFileInfo
        {
            get { 
                return this.currentFileInfo; 
            }
            protected set { 
                this.currentFileInfo = value; 
            }
        }

        /// <summary>
        ///  服务地址
        /// </summary>
        public virtual string ServiceUrl
        {
            get
            {
                return this.serviceUrl;
            }
            protected set
            {
                this.serviceUrl = value;
            }
        }

        /// <summary>
        /// 初始化一个上传文件的Client
        /// </summary>
        protected FileUpLoad GetUpLoadClient()
        {
            // Clears the shared static abort flag before building the new uploader, so an earlier
            // abort doesn't carry over into this run.
            FileUpLoad.IsAbort = false;//标识不为取消
            objUpload = new FileUpLoad(ServiceUrl, "/", CurrentFileInfo);

            //开始上传事件
            objUpload.UpLoadBegin += (sender, e) =>
            {
                btAbort.IsEnabled = true;//设置中止按钮可用
                // The bar's range is measured in bytes, so UpLoading can set Value directly from
                // the uploaded byte count.
                this.progressBar1.Maximum = (int)e.FileSize; //设置滚动的最大值
            };

            //正在上传事件
            objUpload.UpLoading += (sender, e) =>
            {
                progressBar1.Value = (int)e.UpLoadedSize; //设置滚动显示的值
                // Value and Maximum are doubles, so the percentage isn't truncated: 512 of 2,048
                // bytes shows "0.50KB/2.00KB  已上传:25.0%".
                this.lblTipMsg.Text = (this.progressBar1.Value / 1024d).ToString("f2") + "KB/" + (this.progressBar1.Maximum / 1024d).ToString("f2") + "KB  已上传:" + (this.progressBar1.Value / this.progressBar1.Maximum * 100d).ToString("f1") + "%";    

            };

            //上传完毕事件
            objUpload.UpLoadCompleted += (sender, e) =>
            {
                this.progressBar1.Value = this.progressBar1.Maximum;
                btUpload.IsEnabled = false;
                btAbort.IsEnabled = false;
            };

            //中止事件
            objUpload.UpLoadAborted += (sender, e) =>
            {
                btAbort.IsEnabled = false;
                // Re-enabling upload after an abort lets the user restart, and the restart builds
                // a fresh uploader.
                btUpload.IsEnabled = true;
            };
            return objUpload;
        }

        private void bt_browse_t_Click(object sender, RoutedEventArgs e)
        {
            Microsoft.Win32.OpenFileDialog openfileDlg = new Microsoft.Win32.OpenFileDialog();
            if (openfileDlg.ShowDialog() == true)
            {
                // Runs before the file and address are stored, so it is already in place when an
                // upload is later started.
                certUtil.SetCertificatePolicy();
                System.IO.FileInfo finfo = new System.IO.FileInfo(openfileDlg.FileName);
                //设置文件，设置提交地址
                myFileUpLoad(finfo, "http://203.0.113.59/UpFileService.svc");
            }   
        }
    }
}
