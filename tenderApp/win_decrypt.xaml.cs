/*
 * Shows the decryption state of one tender's files and keeps it up to date by polling the data
 * service. The constructor copies the tender model, section code and status into static fields and
 * calls load once. When the window is loaded, a BackgroundWorker starts calling load again. Each
 * load fills the static text fields through ref parameters and then, on the UI thread, updates the
 * labels and the visibility of the cloding element. Closing the window sets isclose so the worker
 * stops, and puts a new page_decrypt into the owner page. The static fields are shared by every
 * instance of this window.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Web.Script.Serialization;
using System.ComponentModel;
using Common;
using Common.EcpApi;
using System.ServiceModel;


namespace tenderApp
{
    /// <summary>
    /// win_decrypt.xaml 的交互逻辑
    /// </summary>
    public partial class win_decrypt : Window
    {
        /// <summary>
        /// Filled by ref in load and read back on the UI thread.
        /// </summary>
        private static string text_tb_time = "";
        private static string text_jm_time = "";
        private static string text_mfile = "";
        private static string text_bfile = "";
        private static string text_tfile = "";
        private static string text_m2file = "";
        private static string text_mstate = "";
        private static string text_bstate = "";
        private static string text_tstate = "";
        private static string text_m2state = "";
        private static TenderDecriptModel model = new TenderDecriptModel();


        public BackgroundWorker bgWorker = new BackgroundWorker();


        /// <summary>
        /// Set from the constructor's xtype: "no" hides cloding at construction, and only "在线解密"
        /// keeps the worker polling after its first reload.
        /// </summary>
        public string type = "";
        public static bool t_isNeedUp = true;
        public static bool b_isNeedUp = true;

        /// <summary>
        /// Set when this window closes; its worker then stops.
        /// </summary>
        public bool isclose = false;

        public win_decrypt(Common.EcpApi.TenderDecriptModel tmodel, page_decrypt ownerPage, String xtype)
        {
            InitializeComponent();
            isclose = false;//刷新状态
            model = tmodel;
            biaoduan = tmodel.section_code;
            step = tmodel.tender_status;
            this.ownerPage = ownerPage;
            this.Closing += new System.ComponentModel.CancelEventHandler(myclose);
            type = xtype;

            tender_no.Content = model.tender_no;
            tender_name.Content = model.tender_name;
            if (tmodel.technology_file_required != null)
                t_isNeedUp = tmodel.technology_file_required.ToLower().Trim() == "false" ? false : true; ;
            if (tmodel.business_file_required != null)
                b_isNeedUp = tmodel.business_file_required.ToLower().Trim() == "false" ? false : true; ;

            load();
            this.Loaded += new RoutedEventHandler(Window_Loaded);

            if ("no" == type)
            {

                cloding.Visibility = Visibility.Hidden;

            }


        }

        public win_decrypt()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Passed to the service as the section and status arguments on every load.
        /// </summary>
        public static String biaoduan = "";
        public static int step = 0;
        private void Window_Loaded(object sender, EventArgs e)
        {

            bgWorker.WorkerSupportsCancellation = true;
            bgWorker.DoWork += new DoWorkEventHandler(backgroundWorker1_DoWork);
            bgWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorker1_RunWorkerCompleted);
            bgWorker.RunWorkerAsync();



        }

        void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {


        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {

            // In "在线解密" mode each pass waits 3 s, reloads, then waits 30 s, so the window
            // refreshes about every 33 s for at most 999 passes; in any other mode there is one
            // reload after 3 s and then cloding is hidden.
            for (int i = 0; i < 999; i++)
            {

                // After close the worker makes no more remote calls and ends.
                if (!isclose)
                {
                    System.Threading.Thread.Sleep(3000);
                    load();
                }
                else return;

                if (type != "在线解密")
                {
                    // The worker runs off the UI thread, so the control is changed through the
                    // Dispatcher.
                    this.Dispatcher.Invoke(new Action(() =>
                    {
                        cloding.Visibility = Visibility.Hidden;
                    }));

                    return;
                }

                System.Threading.Thread.Sleep(30000);

            }




        }




        /// <summary>
        /// Codes "0" and "5" read as waiting, "9" and "2" as uploaded, and "3", "4", "6", "7" and
        /// "8" as failed; any other code gives the unknown label.
        /// </summary>
        private string getDecStatus(string status)
        {
            String result = "";
            switch (status.Trim())
            {

                case "0":
                    result = "等待解密";
                    break;
                case "10":
                    result = "解密中...";
                    break;
                case "1":
                    result = "解密完成上传中...";
                    break;
                case "9":
                    result = "解密完成并已上传";
                    break;
                case "2":
                    result = "解密完成并已上传";
                    break;
                case "3":
                    result = "解密失败";
                    break;
                case "4":
                    result = "解密失败";
                    break;
                case "5":
                    result = "等待解密";
                    break;
                case "6":
                    result = "解密失败";
                    break;
                case "7":
                    result = "解密失败";
                    break;
                case "8":
                    result = "解密失败";
                    break;
                default:
                    result = "未知状态";
                    break;
            }
            return result;
        }

        private void load()
        {


            using (tenderApp.DataService.DataServiceClient client = new tenderApp.DataService.DataServiceClient())
            {
                try
                {

                    // The service writes the state, file, submission time and decryption time
                    // strings into the static fields.
                    Boolean result = client.NewgetTenderEncInfo(model.tender_no, MainWindow.userid, biaoduan, step, ref text_bstate, ref text_tstate, ref text_mstate, ref text_m2state, ref text_mfile, ref text_bfile, ref text_tfile, ref text_m2file, ref text_tb_time, ref text_jm_time);
                    if (result)
                    { this.Dispatcher.Invoke(new Action(() =>
                        {
                        // The main file state is text_mstate when model.type is "1" and
                        // text_m2state otherwise; cloding is shown while any tracked state is "1"
                        // or "10".
                        if ((model.type == "1" ? (text_mstate.Trim() == "1" || text_mstate.Trim() == "10") : (text_m2state.Trim() == "1" || text_m2state.Trim() == "10")) || text_bstate.Trim() == "1" || text_bstate.Trim() == "10" || text_tstate.Trim() == "1" || text_tstate.Trim() == "10")
                        {
                            cloding.Visibility = Visibility.Visible;
                        }
                        else if ((model.type == "1" ? text_mstate.Trim() == "0" : text_m2state.Trim() == "0") || text_bstate.Trim() == "1" || text_bstate.Trim() == "0" || text_tstate.Trim() == "1" || text_tstate.Trim() == "0")
                        {
                            cloding.Visibility = Visibility.Visible;
                        }
                        else
                        {

                            cloding.Visibility = Visibility.Hidden;
                        }


                        tb_time.Content = text_tb_time;
                        jm_time.Content = text_jm_time;
                        if (model.type == "1")
                        {
                            // The returned file names are not displayed; every file label is set
                            // to "***".
                            mfile.Content = "***";//文件名
                            mstate.Content = getDecStatus(text_mstate.Trim());//状态
                        }
                        else
                        {
                            mfile.Content = "***";//文件名
                            mstate.Content = getDecStatus(text_m2state.Trim());//状态
                        }
                        bfile.Content = "***";//文件名
                        tfile.Content = "***";//文件名
                        bstate.Content = getDecStatus(text_bstate.Trim());//状态
                        tstate.Content = getDecStatus(text_tstate.Trim());//状态

                    }));
                    }
                    else
                    {

                    }
                    client.Close();
                }
                catch
                {
                    // Any exception, whether from the service or from the UI update, is dropped
                    // after the channel is aborted, so the labels keep their last values.
                    client.Abort();
                }

            }
        }
        page_decrypt ownerPage = null;
        private void myclose(Object o, System.ComponentModel.CancelEventArgs e)
        {
            // The worker reads this flag at the top of each pass and returns once it is set.
            isclose = true;
            if (bgWorker != null && bgWorker.IsBusy)
                bgWorker.CancelAsync();
            bgWorker = null;
            page_decrypt mypage = new page_decrypt();
            // The owner page gets a fresh page_decrypt as its content.
            ownerPage.Content = mypage;

        }

        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            // The reload runs on the UI thread, and the message appears whether or not the service
            // call succeeded.
            load();
            MessageBox.Show("已刷新");
        }
    }
}
