/*
 * Builds a window where a bidder enters a set of named fields for a tender, then encrypts, signs
 * and uploads them. The constructor stores the tender model and id in static fields. AddContent
 * turns the model's dash-separated singfield into rows of labels and text boxes. checkupstatus
 * then asks the data service whether the entries were already uploaded or locked, and sets the
 * text boxes and buttons to match. bt_save_Click validates the boxes, copies their text into
 * model, serializes it to JSON and hands it to a BackgroundWorker whose DoWork encrypts and
 * uploads it; bt_resave_Click asks the service to reset an upload so the form can be filled again.
 */
using System;
using System.Linq;
using System.Windows;
using Common.EcpApi;
using System.Windows.Controls;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Threading;
using System.ServiceModel;
using tenderApp.DataService;

namespace tenderApp
{
    /// <summary>
    /// win_changbiao.xaml 的交互逻辑
    /// </summary>
    public partial class win_changbiao : Window
    {
        public win_changbiao(TenderModel xmodel, int tenderid)
        {
            InitializeComponent();
            tmodel = xmodel;
            // A missing tip text is shown as an empty box rather than null.
            string tipstring = tmodel.tendertipes == null ? "" : tmodel.tendertipes;
            this.input_tb_tishi.Text = tipstring;
            stenderid = tenderid;
            // AddContent must run before checkupstatus, because checkupstatus only touches the
            // text boxes already added to grid1.
            this.AddContent();
            this.checkupstatus();
        }
        /// <summary>
        /// These are static, so the last window constructed sets the model and id that
        /// checkupstatus, the save handler and the worker all read.
        /// </summary>
        public static TenderModel tmodel = null;
        public static int stenderid = 0;
        public BackgroundWorker EncRmbWk = null;
        public BackgroundWorker LoadinfoWk = null;
        public string de = "[{'lables':'项目负责人','values':'','seq':1},{'lables':'质量目标','values':'','seq':2},{'lables':'投票在是','values':'','seq':3},{'lables':'投票在是','values':'','seq':4},{'lables':'投票在是','values':'','seq':5},{'lables':'投票在是','values':'','seq':6},{'lables':'投票在是','values':'','seq':7},{'lables':'投票在是','values':'','seq':8},{'lables':'投票在是','values':'','seq':9}]";
        /// <summary>
        /// Holds one entry per recognized key in singfield, in the order listed; bt_save_Click
        /// writes the typed text into values before upload.
        /// </summary>
        public List<changbiaoobj> model = new List<changbiaoobj>();
        /// <summary>
        /// Turns the key-to-text dictionary into a JSON object; for example, manager "A" and
        /// bidbond "100" become {"manager":"A","bidbond":"100"}.
        /// </summary>
        System.Web.Script.Serialization.JavaScriptSerializer js = new System.Web.Script.Serialization.JavaScriptSerializer();
        public void AddContent()
        {
            try
            {
                string backstr = tmodel.singfield;
                string[] keys = null;
                if (!string.IsNullOrEmpty(backstr))
                {
                    // Keys are matched case-insensitively, so "Manager-BidBond" yields two rows
                    // with seq 1 and 3, while unknown tokens add nothing.
                    keys = backstr.Split(new char[] { '-' });
                    foreach (string item in keys)
                    {
                        switch (item.ToLower())
                        {
                            case "manager":
                                model.Add(new changbiaoobj() { lables = "项目负责人", key = "manager", seq = 1, values = "",maxlen = 25 });
                                break;
                            case "qualitygoal":
                                model.Add(new changbiaoobj() { lables = "质量目标", key = "qualitygoal", seq = 2, values = "", maxlen = 100 });
                                break;
                            case "bidbond":
                                model.Add(new changbiaoobj() { lables = "投标保证金", key = "bidbond", seq = 3, values = "", maxlen = 25 });
                                break;
                            case "timelimit":
                                model.Add(new changbiaoobj() { lables = "工期", seq = 4,key = "timelimit", values = "" , maxlen = 25 });
                                break;
                            case "dateofdelivery":
                                model.Add(new changbiaoobj() { lables = "交货期", seq = 5, key = "dateofdelivery", values = "", maxlen = 25 });
                                break;
                            case "serviceperiod":
                                model.Add(new changbiaoobj() { lables = "服务期限", seq = 6, key = "serviceperiod", values = "", maxlen = 25 });
                                break;
                            case "singsubject1":
                                model.Add(new changbiaoobj() { lables = "唱标事项一", seq = 7, key = "singsubject1", values = "", maxlen = 100 });
                                break;
                            case "singsubject2":
                                model.Add(new changbiaoobj() { lables = "唱标事项二", seq = 8, key = "singsubject2", values = "", maxlen = 100 });
                                break;
                            case "singsubject3":
                                model.Add(new changbiaoobj() { lables = "唱标事项三", seq = 9, key = "singsubject3", values = "", maxlen = 100 });
                                break;
                            default:
                                break;
                        }
                    }
                }
                else
                {
                    // With no field list, no rows are built and the grid gets no text boxes.
                    MessageBox.Show("此项目无唱标字段!");
                    return;
                }
                // Holds the vertical offset of the current row: rows start 20 px from the top and
                // step 30 px, so the third row sits at 80, with its label at x 20 and its box at x
                // 130.
                int index = 20;
                foreach (changbiaoobj item in model)
                {
                    Label label = new Label();
                    label.Width = 80;
                    label.Height = 25;
                    label.Content = item.lables;
                    label.HorizontalAlignment = System.Windows.HorizontalAlignment.Left;
                    label.VerticalAlignment = System.Windows.VerticalAlignment.Top;
                    label.Margin = new System.Windows.Thickness(20, index, 0, 0);
                    TextBox tb = new TextBox();
                    // The name carries seq so that bt_save_Click can find the matching model entry
                    // by stripping "tb".
                    tb.Name = "tb" + item.seq;
                    tb.Width = 380;
                    tb.Height = 25;
                    tb.HorizontalAlignment = System.Windows.HorizontalAlignment.Left;
                    tb.VerticalAlignment = System.Windows.VerticalAlignment.Top;
                    // Caps typing at the same per-field limit that bt_save_Click checks again.
                    tb.MaxLength = item.maxlen;
                    tb.Margin = new System.Windows.Thickness(130, index, 0, 0);
                    this.grid1.Children.Add(label);
                    this.grid1.Children.Add(tb);
                    index = index + 30;
                }
            }
            catch (Exception)
            {

            }
        }
        public void checkupstatus()
        {
            using (DataServiceClient bizproxy = new DataServiceClient())
            {
                // The service fills this in through the ref argument.
                bool isLocked = false;
                // tender_status must parse as an int or this throws.
                bool uploaded = bizproxy.GetChangbiao_Status(tmodel.tender_no, MainWindow.userid, tmodel.section_code, int.Parse(tmodel.tender_status), ref isLocked);
                // True means the entries are already on the server; isLocked then decides whether
                // a reset is still offered.
                if (uploaded)
                {
                    foreach (var t in this.grid1.Children)
                    {
                        if (t is TextBox)
                        {
                            TextBox tb = (TextBox)t;
                            // The buttons are set inside the loop, so if the grid has no text
                            // boxes they keep whatever state the XAML gives them.
                            if (isLocked == true)
                            {
                                // When locked, the boxes show a placeholder, reset is hidden and
                                // save is disabled, which leaves closing as the only action.
                                tb.Text = "已锁定";
                                tb.IsReadOnly = true;
                                this.bt_resave.Visibility = Visibility.Hidden;
                                this.bt_save.IsEnabled = false;

                            }
                            else
                            {
                                // When uploaded but not locked, only reset is offered; saving
                                // becomes possible again after a reset.
                                tb.Text = "已加密并上传";
                                tb.IsReadOnly = true;
                                this.bt_resave.Visibility = Visibility.Visible;
                                this.bt_save.Visibility = Visibility.Hidden;
                            }
                        }
                    }
                }
                else
                {
                    this.bt_save.Visibility = Visibility.Visible;
                    this.bt_resave.Visibility = Visibility.Hidden;
                }
                // Close can throw on a faulted channel, and Abort then releases the client
                // instead.
                try { bizproxy.Close(); }
                catch
                {
                    bizproxy.Abort();
                }
            }

        }
        private void bt_close_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Validates every text box, then copies each box's text into model by seq; any failure
        /// shows a message and returns before anything is sent.
        /// </summary>
        private void bt_save_Click(object sender, RoutedEventArgs e)
        {
            encrmbeojb item_encrmb = new encrmbeojb();
            Dictionary<string, string> fieldValues = new Dictionary<string, string>();
            foreach (var t in grid1.Children)
            {
                if (t is TextBox)
                {
                    TextBox tb = (TextBox)t;
                    // Trailing spaces are trimmed for this test, so whitespace-only text counts as
                    // empty.
                    if (tb.Text.TrimEnd() != "")
                    {
                        // The #, double-quote and single-quote characters are rejected outright.
                        if (tb.Text.Contains("#") || tb.Text.Contains("\"") || tb.Text.Contains("'"))
                        {
                            MessageBox.Show("所填写字段不能包含# \' \"等特殊字符");
                            return;
                        }
                       // For example, box "tb3" gives seq 3, which is the bidbond entry.
                       model.Where(p => p.seq == int.Parse(tb.Name.Replace("tb", ""))).FirstOrDefault().values = tb.Text;
                    }
                    else
                    {
                        MessageBox.Show("所有字段必填！");
                        return;
                    }

                }

            }
            // These limits match the maxlen values given in AddContent: 25 for the short fields,
            // and 100 for the quality goal and the three subject fields.
            foreach (changbiaoobj item in model)
            {
                if (item.key == "manager")
                {
                    if (item.values.Length  > 25)
                    {
                        MessageBox.Show("项目负责人字段过长");
                        return;
                    }
                }
                if (item.key == "qualitygoal")
                {
                    if (item.values.Length > 100)
                    {
                        MessageBox.Show("质量目标字段过长");
                        return;
                    }
                }
                if (item.key == "bidbond")
                {
                    if (item.values.Length > 25)
                    {
                        MessageBox.Show("投标保证金字段过长");
                        return;
                    }
                }
                if (item.key == "timelimit")
                {
                    if (item.values.Length > 25)
                    {
                        MessageBox.Show("工期字段过长");
                        return;
                    }
                }
                if (item.key == "dateofdelivery")
                {
                    if (item.values.Length > 25)
                    {
                        MessageBox.Show("交货期字段过长");
                        return;
                    }
                }
                if (item.key == "serviceperiod")
                {
                    if (item.values.Length > 25)
                    {
                        MessageBox.Show("服务期限字段过长");
                        return;
                    }
                }
                if (item.key == "singsubject1")
                {
                    if (item.values.Length > 100)
                    {
                        MessageBox.Show("唱标事项一字段过长");
                        return;
                    }
                }
                if (item.key == "singsubject2")
                {
                    if (item.values.Length > 100)
                    {
                        MessageBox.Show("唱标事项二字段过长");
                        return;
                    }
                }
                if (item.key == "singsubject3")
                {
                    if (item.values.Length > 100)
                    {
                        MessageBox.Show("唱标事项三字段过长");
                        return;
                    }
                }
                // A key that singfield lists twice keeps its last value.
                fieldValues[item.key] = item.values;
            }
            // Only keys present in model reach the JSON, so its shape follows singfield.
            item_encrmb.Rmbvalue = js.Serialize(fieldValues);
            // A click while a worker is still running does nothing; a new worker is created only
            // after RunWorkerCompleted clears this field.
            if (EncRmbWk == null)
            {
                EncRmbWk = new BackgroundWorker();
                EncRmbWk.WorkerSupportsCancellation = true;
                EncRmbWk.DoWork += EncRmbWk_DoWork;
                EncRmbWk.RunWorkerCompleted += EncRmbWk_RunWorkerCompleted;

                EncRmbWk.RunWorkerAsync(item_encrmb);
            }
        }

        private void EncRmbWk_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs on the UI thread after DoWork, whether the upload succeeded or failed, and
            // always closes the window.
            this._loading.Visibility = Visibility.Collapsed;
            EncRmbWk.Dispose();
            EncRmbWk = null;
            this.Close();
        }
        /// <summary>
        /// 唱标加密上传：各字段的 JSON 用新的对称密钥加密，原文 SM3 摘要由 UKEY 签名，密文取时间戳，
        /// 密钥以数字信封交给服务端，一并交 NewupOverChangbiao。
        /// </summary>
        private void EncRmbWk_DoWork(object sender, DoWorkEventArgs e)
        {
            // DoWork runs off the UI thread, so the loading overlay is shown through the
            // dispatcher.
            this.Dispatcher.Invoke(new Action(showLoading));
            encrmbeojb item_encrmb = (encrmbeojb)e.Argument;
            try
            {
                // A new symmetric key is generated for each upload.
                string symmKey = Common.EcpApi.SZCASMCrypt.SzcaTools.generateSymmKey(MainWindow.pkObj);
                string en_rmbstr = Common.EcpApi.SZCASMCrypt.SzcaTools.encryptSymm(MainWindow.pkObj, symmKey, item_encrmb.Rmbvalue);
                // The hash is taken of the plaintext JSON rather than the ciphertext, and the key
                // signs the Base64 form of that hash.
                string mstr_source = Common.EcpApi.SZCASMCrypt.SzcaTools.getHashStr(MainWindow.pkObj, item_encrmb.Rmbvalue);
                string mstr_source_sign = MainWindow.selKeyObj.SignP7(Common.EcpApi.SZCASMCrypt.SzcaTools.convertToBase64(mstr_source), false);
                string sjc = ecpApi.SJCbyStr(en_rmbstr);
                // The key is Base64-encoded before being put in the envelope, and the plain key
                // itself is not passed to the service.
                string enkeystr = Common.EcpApi.SZCASMCrypt.SzcaTools.encryptEnvelope(Common.EcpApi.SZCASMCrypt.SzcaTools.convertToBase64(symmKey));
                bool ok = false;
                using (DataServiceClient bizproxy = new DataServiceClient())
                {
                    // The encryption flag is "0" only when tmodel.encryption reads "false",
                    // ignoring case and surrounding spaces; any other value sends "1".
                    ok = bizproxy.NewupOverChangbiao(stenderid, en_rmbstr, enkeystr, mstr_source, mstr_source_sign, MainWindow.session, "1",
                        tmodel.encryption.ToLower().Trim() == "false" ? "0" : "1", sjc, Common.Config.SZCA_SM4);
                    try { bizproxy.Close(); }
                    catch
                    {
                        bizproxy.Abort();
                    }
                }
                // ok is the service's boolean answer; a false result and a thrown exception both
                // end in a failure message.
                MessageBox.Show(ok ? "唱标信息已加密上传！" : "唱标信息加密上传失败，请重试！");
            }
            catch (Exception ex)
            {
                // Exceptions are logged by their message and shown, and the completed handler
                // still closes the window.
                Log.Error("唱标加密", ex.Message);
                MessageBox.Show("唱标信息加密上传失败：" + ex.Message);
            }
        }

        /// <summary>
        /// The worker calls this through Dispatcher.Invoke.
        /// </summary>
        private void showLoading()
        {
            this._loading.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// Asks for confirmation, then asks the service to reset the upload status for this tender,
        /// user and section.
        /// </summary>
        private void bt_resave_Click(object sender, RoutedEventArgs e)
        {
            if (MessageBox.Show("重置后需要重新加密上传，确认重置吗？", "提示", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
            {
                try
                {
                    using (DataServiceClient bizproxy = new DataServiceClient())
                    {
                        // Both branches clear and unlock the boxes and show save again, so the
                        // form reopens even when the service answers false.
                        if (bizproxy.ReChangbiao_Status(tmodel.tender_no, MainWindow.userid, tmodel.section_code, int.Parse(tmodel.tender_status)))
                        {
                            foreach (var q in this.grid1.Children)
                            {
                                if (q is TextBox)
                                {
                                    TextBox tb = (TextBox)q;
                                    tb.Text = "";
                                    tb.IsReadOnly = false;
                                    this.bt_resave.Visibility = Visibility.Hidden;
                                    this.bt_save.Visibility = Visibility.Visible;
                                }
                            }
                        }
                        else
                        {
                            foreach (var q in this.grid1.Children)
                            {
                                if (q is TextBox)
                                {
                                    TextBox tb = (TextBox)q;
                                    tb.Text = "";
                                    tb.IsReadOnly = false;
                                    this.bt_resave.Visibility = Visibility.Hidden;
                                    this.bt_save.Visibility = Visibility.Visible;
                                }
                            }
                        }
                        try { bizproxy.Close(); }
                        catch
                        {
                            bizproxy.Abort();
                        }
                    }
                }
                catch (Exception)
                {
                    // Covers a tender_status that does not parse as an integer as well as errors
                    // from the service call.
                    MessageBox.Show("重置失败！");
                }
            }
        }

    }
    /// <summary>
    /// One input row: lables is the caption, seq ties the row to its text box name, key is the JSON
    /// property name, and maxlen caps the box length.
    /// </summary>
    public class changbiaoobj
    {
        public string lables { get; set; }
        public int seq { get; set; }
        public string key { get; set; }
        public string values { get; set; }
        public int maxlen {get;set;}
    }
}
