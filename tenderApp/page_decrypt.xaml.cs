/*
 * Shows the logged-in supplier's bid decryption history in a paged grid and sends a row click
 * either to a decrypt window or to a remedial upload page. Loading the control calls pageInit,
 * then DataBindEvent, which starts DataBindWk. Its DoWork calls tenderHistoryBind off the UI
 * thread, which queries one page, works out the page count and builds display rows, each tagged by
 * getTextStatus. RunWorkerCompleted then binds the grid, writes the page label and clears the
 * worker so the next load can start. Paging state is static, so every instance of the page shares
 * it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.ComponentModel;
using Common;

using tenderApp.DataService;
using tenderApp.app_code;


namespace tenderApp
{
    public partial class page_decrypt : UserControl
    {


        /// <summary>
        /// Set by listclick2 to the clicked button's tag, which holds tender number and section
        /// code joined by a comma, not the project number alone.
        /// </summary>
        public static string spj_no = "";//项目编号
        /// <summary>
        /// Set by listclick2 to MainWindow.userid.
        /// </summary>
        public static string stender_no = "";//供应商编号

        /// <summary>
        /// Sent to TenderDecriptHistoryList_get as the page size and used as the divisor when the
        /// page count is worked out.
        /// </summary>
        protected static int hitstoryPageSize = 15;//程序设置pagesize大小
        /// <summary>
        /// 1-based page number, changed by the paging handlers before they call DataBindEvent;
        /// listclick2 re-queries with it.
        /// </summary>
        protected static int hitstoryCurrPage = 1;//当前页数
        /// <summary>
        /// Worked out in tenderHistoryBind; 0 when there are no records, which xia, weiye and
        /// queding each treat as a special case.
        /// </summary>
        protected static int hitstoryPageCount = 0;//总页数
        protected static int hitstoryEcpTotalResults = 0;//记录数



        public static bool isTender = true;//判断为解密（false为打包）
        public static bool t_isNeedUp = true;
        public static bool b_isNeedUp = true;

        /// <summary>
        /// Display copies of the records, with shortened text and status words, rebuilt on each
        /// load and bound to the grid when the load completes.
        /// </summary>
        private System.Collections.Generic.List<Common.EcpApi.TenderDecriptModel> TenderHistoryBindlist;
        /// <summary>
        /// Kept so listclick2 re-queries with the same keyword the grid was loaded with, not the
        /// current text of the search box.
        /// </summary>
        private string historyKeywords = "";//列表加载时的查询关键字
        /// <summary>
        /// Raw records of the current page; bt_info_Click looks up the full record here by tag.
        /// </summary>
        private System.Collections.Generic.List<Common.EcpApi.TenderDecriptModel> historyRecords;//列表加载时的解密历史记录

        /// <summary>
        /// Null means no load is running; DataBindEvent starts a new one only in that state.
        /// </summary>
        public BackgroundWorker DataBindWk = null;//投标历史获取后台
        public BackgroundWorker DecWk = null;//解密克隆后台

        public bool isAlert = true;
        /// <summary>
        /// One popup reused by every hover: info_MouseEnter fills and moves it, and info_MouseLeave
        /// hides it.
        /// </summary>
        private alt a = new alt();
        public page_decrypt()
        {
            InitializeComponent();
        }



        private void pageInit() //初始化
        {
            TenderHistoryBindlist = new System.Collections.Generic.List<Common.EcpApi.TenderDecriptModel>();
            DataBindEvent();
        }
        /// <summary>
        /// 查询项目按钮响应事件(后台进程绑定数据)
        /// </summary>
        private void DataBindEvent()
        {
            // Read on the UI thread here because the worker thread cannot touch the text box; the
            // value reaches DoWork as e.Argument.
            string keyWords = keyword.Text.Trim();
            // While a load is still running, the request is dropped and no second worker starts.
            if (DataBindWk == null)
            {
                DataBindWk = new BackgroundWorker();
                DataBindWk.WorkerSupportsCancellation = true;
                DataBindWk.DoWork += new DoWorkEventHandler(DataBindWk_DoWork);
                DataBindWk.RunWorkerCompleted += new RunWorkerCompletedEventHandler(DataBindWk_RunWorkerCompleted);
                DataBindWk.RunWorkerAsync(keyWords);
            }
        }
        private void DataBindWk_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs on the UI thread and reads the static paging values the worker has just set.
            page_dec.Content = "第 " + hitstoryCurrPage + " 页,共 " + hitstoryPageCount + " 页，共 " + hitstoryEcpTotalResults + " 条记录";

            // Clearing first makes the grid re-read its rows even when tenderHistoryBind returned
            // early and the same list instance is bound again.
            datagrid1_Copy.ItemsSource = null;
            datagrid1_Copy.ItemsSource = TenderHistoryBindlist;
            _loading.Visibility = Visibility.Hidden;

            // Disposing and nulling the worker is what lets DataBindEvent start the next load.
            DataBindWk.Dispose();
            DataBindWk = null;
        }
        private void DataBindWk_DoWork(object sender, DoWorkEventArgs e)
        {
            // DoWork runs on a pool thread, so the loading overlay is shown through the
            // Dispatcher.
            this.Dispatcher.Invoke(new Action(() => { _loading.Visibility = Visibility.Visible; }));
            tenderHistoryBind(e.Argument.ToString());
        }

        /// <summary>
        /// 检测ukey是否插入
        /// </summary>
        /// <returns>true：未插入；false:已插入</returns>
        private bool checkukey()
        {
            // Returns true when no key is present, so callers can return at once; the message box
            // is shown here.
            if (MainWindow.iskey == false)
            {
                MessageBox.Show("请先插入证书UKEY");
                return true;//未插入
            }
            return false;
        }


        /// <summary>
        /// Makes one service call per history row, so a page of 15 rows means 15 calls. Close is
        /// tried first and Abort is used if Close throws; any other failure is swallowed and leaves
        /// makeupGuid empty.
        /// </summary>
        string getTextStatus(string pjno, string tenderno, string stoptime, string biaoduan, int step)
        {
            string textstatus = "";
            string makeupGuid = "";
            try
            {
                using (var service = new tenderApp.DataService.DataServiceClient())
                {
                    //文件上传状态--补救上传
                    makeupGuid = service.NewMakeup_Check(pjno, tenderno, biaoduan, step);
                    try
                    {
                        service.Close();
                    }
                    catch
                    {
                        service.Abort();
                    }
                }
            }
            catch
            {

            }
            // A non-empty make-up check result takes priority: the row offers remedial upload even
            // when a stop time exists. A failed service call leaves makeupGuid empty and falls
            // through to the stop-time test.
            if (makeupGuid != "")
            {
                textstatus = "补救上传";
            }//补救上传判断
            else
            {
                // A null stop time is not equal to "", so it gives "解密状态" as well.
                if (stoptime != "")
                {
                    // listclick2 matches these exact texts against the button content to pick its
                    // branch.
                    textstatus = "解密状态";
                }
                else
                {
                    textstatus = "暂无操作";
                }
            }
            return textstatus;
        }

        /// <summary>
        /// 加载投标历史
        /// keywords为关键字
        /// </summary>
        public void tenderHistoryBind(string keywords)
        {
            // Runs on the worker thread and only fills fields; the grid is bound later, in
            // DataBindWk_RunWorkerCompleted.
            try
            {
                int total = 0;
                historyKeywords = keywords;
                var lst1 = Common.EcpApi.ecpApi.TenderDecriptHistoryList_get("", keywords, hitstoryCurrPage, hitstoryPageSize, ref total); //查询解密历史记录
                hitstoryEcpTotalResults = total;//记录数
                // Rounds up so a partial last page counts: 31 records at 15 per page gives 2 full
                // pages plus 1, so 3 pages. Zero records gives 0 pages; "last page" then stays on
                // page 1.
                hitstoryPageCount = (hitstoryEcpTotalResults % hitstoryPageSize == 0) ? (hitstoryEcpTotalResults / hitstoryPageSize) : ((hitstoryEcpTotalResults / hitstoryPageSize) + 1);//计算总页数
                // On a null result both lists keep their previous rows, but the total and page
                // count have already been overwritten.
                if (lst1 == null)
                {
                    if (Common.EcpApi.ecpApi.Error_show() != "")
                    {
                        Common.EcpApi.Log.Info("加载解密历史项目数据", "加载解密历史数据出现异常：" + Common.EcpApi.ecpApi.Error_show());
                    }
                    return;
                }//没有记录
                //将查询到的项目加载到List中
                historyRecords = lst1;
                // A new list, so the grid keeps showing the old one untouched until
                // DataBindWk_RunWorkerCompleted binds this one on the UI thread.
                TenderHistoryBindlist = new System.Collections.Generic.List<Common.EcpApi.TenderDecriptModel>();
                foreach (var m in lst1)
                {
                    var info = new Common.EcpApi.TenderDecriptModel();
                    // Shortened to 18 and 12 characters for display; the *All fields keep the full
                    // values.
                    info.tender_no = Common.Tools.mySubString(m.tender_no, 18);
                    info.tender_name = Common.Tools.mySubString(m.tender_name, 12);
                    info.buyers_name = Common.Tools.mySubString(m.buyers_name, 12);
                    // Same "tender_no,section_code" key that bt_info_Click compares against and
                    // that listclick2 splits on the comma.
                    info.tender_noAll = m.tender_no + "," + m.section_code;
                    info.tender_nameAll = m.tender_name;
                    info.buyers_nameAll = m.buyers_name;
                    // Only the text "true", in any case and with surrounding spaces, counts as
                    // uploaded; any other value gives "未上传".
                    info.price_file = m.price_file.ToLower().Trim() == "true" ? "已上传成功" : "未上传";//价格(true已上传，false未上传)
                    info.technology_file = m.technology_file.ToLower().Trim() == "true" ? "已上传成功" : "未上传";//技术
                    info.business_file = m.business_file.ToLower().Trim() == "true" ? "已上传成功" : "未上传";//商务


                    info.price_file_decrypt = m.price_file_decrypt.ToLower().Trim() == "true" ? "已解密" : "未解密";//价格(true已解密，false未解密)
                    info.technology_file_decrypt = m.technology_file_decrypt.ToLower().Trim() == "true" ? "已解密" : "未解密";//技术
                    info.business_file_decrypt = m.business_file_decrypt.ToLower().Trim() == "true" ? "已解密" : "未解密";//商务

                    info.stop_time = m.stop_time;//截至时间
                    info.open_time = m.open_time;
                    info.section_code = m.section_code;//标段号

                    // Passes the user id as the supplier number and tender_status as the step for
                    // the make-up check.
                    info.textstate = getTextStatus(m.tender_no, MainWindow.userid, m.stop_time, m.section_code, m.tender_status);//解密状态
                    info.status = Common.Tools.getTenderStatus(m.status);

                    TenderHistoryBindlist.Add(info);
                }
            }
            catch (Exception es)
            {
                // An unauthorized reply is recognised by its message text and logs the user out;
                // other failures are shown only when the API holds an error text.
                if (es.Message.Contains("(401) 未经授权"))
                {
                    loginTools.LoginOut();
                }
                else
                {
                    if (Common.EcpApi.ecpApi.Error_show() != "") { MessageBox.Show(Common.EcpApi.ecpApi.Error_show()); }
                }
            }
        }


        /// <summary>
        /// Hides the overlay and clears DecWk so the same null test can start it again.
        /// </summary>
        private void DecWk_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            _loading.Visibility = Visibility.Hidden;

            DecWk.Dispose();
            DecWk = null;
        }

        /// <summary>
        /// Returns true only for the statuses "3", "4", "6", "7" and "8" after trimming; for
        /// example " 4 " gives true and "5" or any unknown code gives false.
        /// </summary>
        bool getDecStatus(string status)
        {
            bool isbn = true;
            switch (status.Trim())
            {
                case "0":
                    isbn = false;
                    break;//发标                        
                case "10":
                    isbn = false;
                    break;//上传完成
                case "1":
                    isbn = false;
                    break;//购买文件
                case "9":
                    isbn = false;
                    break;//文件下载完成
                case "2":
                    isbn = false;
                    break;//递交首轮响应文件，开始
                case "3"://递交首轮响应截至
                    break;
                case "4":
                    break;//开始解密首单
                case "5":
                    isbn = false;
                    break;//解密首单完成
                case "6":
                    break;//投标报价完成
                case "7":
                    break;//定标完成
                case "8":
                    break;//评标结果公示结束
                default:
                    isbn = false;
                    break;
            }
            return isbn;
        }

        //查看解密记录详情
        private void bt_info_Click(object sender, RoutedEventArgs e)
        {
            // The tag has the form "tender_no,section_code"; First throws when no record on the
            // current page matches.
            string tag = ((Button)sender).Tag.ToString();
            new win_tenderinfo3(historyRecords.First(p => p.tender_no + "," + p.section_code == tag)).ShowDialog();
        }

        //解密完成后点击进入详细浏览
        private void listclick2(object sender, RoutedEventArgs e)
        {
            // Nothing runs without the certificate key, and the supplier number is then taken from
            // the logged-in user.
            if (checkukey()) return;
            stender_no = MainWindow.userid;
            // Only template columns hold the action button; a click in any other column ends with
            // a message.
            int columnindex = datagrid1_Copy.CurrentCell.Column.DisplayIndex;
            var column = datagrid1_Copy.Columns[columnindex] as DataGridTemplateColumn;
            if (column == null)
            {
                MessageBox.Show("此项目未经过本客户端流程，没有详细信息可以显示！");
                return;
            }
            var item = datagrid1_Copy.CurrentCell.Item;
            var ele = column.GetCellContent(item);

            // The button named "myc" in the cell template carries both the key (Tag) and the
            // status text (Content) used below.
            Button btn = (Button)column.CellTemplate.FindName("myc", ele);
            spj_no = btn.Tag.ToString();//项目编号
            // Index 1 is read inside the try blocks below, so a tag without a comma ends in their
            // error message.
            String[] no_code = spj_no.Split(',');
            if (btn.Content.ToString() == "解密状态")
            {
                int total = 0;
                Common.EcpApi.TenderDecriptModel ss3 = null;
                try
                {
                    // The list is fetched again with the keyword and page it was loaded with.
                    var ss = Common.EcpApi.ecpApi.TenderDecriptHistoryList_get("", historyKeywords, hitstoryCurrPage, hitstoryPageSize, ref total); //查询解密历史记录
                    // Throws, and shows the message, if the record is no longer on that page after
                    // the re-query.
                    ss3 = (from p in ss where (p.tender_no == no_code[0] && p.section_code == no_code[1]) select p).First();
                }
                catch
                {
                    MessageBox.Show("获取解密记录失败，请刷新列表后重试！");
                    return;
                }
                win_decrypt youjianwin = new win_decrypt(ss3,this,"no");
                youjianwin.ShowDialog();
            }
            else if (btn.Content.ToString() == "补救上传")
            {
                try
                {
                    int total = 0;
                    var ss = Common.EcpApi.ecpApi.TenderDecriptHistoryList_get("", historyKeywords, hitstoryCurrPage, hitstoryPageSize, ref total); //查询解密历史记录
                    Common.EcpApi.TenderDecriptModel ss3 = (from p in ss where (p.tender_no == no_code[0] && p.section_code == no_code[1]) select p).First();
                    string makeupGuid = "";
                    using (var service = new tenderApp.DataService.DataServiceClient())
                    {
                        //文件上传状态--补救上传
                        makeupGuid = service.NewMakeup_Check(ss3.tender_no, MainWindow.userid, ss3.section_code, ss3.tender_status);
                        page_tender_makeup ptm = new page_tender_makeup(ss3, makeupGuid);
                        // Replaces this control's whole content with the make-up page, so the grid
                        // is gone from view.
                        this.Content = ptm;
                        try
                        {
                            service.Close();
                        }
                        catch
                        {
                            service.Abort();
                        }
                    }
                }
                catch
                {
                    MessageBox.Show("获取补救上传信息失败，请刷新列表后重试！");
                }

            }
            else
            {
                MessageBox.Show("当前状态不可查看详细！");
            }
        }





        #region 事件
        private void datagrid1_LoadingRow(object sender, DataGridRowEventArgs e)
        {
        }
        //界面加载
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            // Each Loaded event starts a fresh list and a new load.
            pageInit();
        }
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            DataBindEvent();
        }
        //分页控件
        private void shouye(object sender, MouseButtonEventArgs e)
        {
            // Resets to page 1 but keeps the current keyword, since DataBindEvent reads the box
            // again.
            hitstoryCurrPage = 1;
            DataBindEvent();
        }
        private void shang(object sender, MouseButtonEventArgs e)
        {
            // Page 1 is the floor; going below it shows a message and loads nothing.
            if (hitstoryCurrPage > 1)
            {
                hitstoryCurrPage--;
            }
            else
            {
                MessageBox.Show("已经是首页！");
                return;
            }
            DataBindEvent();
        }
        private void xia(object sender, MouseButtonEventArgs e)
        {
            // With 0 pages nothing is past page 1, so going forward only shows the message.
            if (hitstoryCurrPage < hitstoryPageCount)
            {
                hitstoryCurrPage++;
            }
            else
            {
                MessageBox.Show("已经是最后一页！");
                return;
            }
            DataBindEvent();
        }
        private void weiye(object sender, MouseButtonEventArgs e)
        {
            // With no records the last page is taken as page 1, never page 0.
            hitstoryCurrPage = hitstoryPageCount > 0 ? hitstoryPageCount : 1;
            DataBindEvent();
        }
        private void queding(object sender, MouseButtonEventArgs e)
        {
            int page = 1;
            try
            {
                // Non-numeric text or a value outside the int range throws and is reported.
                page = Convert.ToInt32(page_text.Text.Trim());
            }
            catch
            {
                MessageBox.Show("页数输入格式不正确，请重新输入！");
                return;
            }
            if (page < 1)
            {
                page = 1;
            }
            // Clamped only when the page count is known: asking for page 9 with 3 pages loads page
            // 3, but with a count of 0 page 9 is kept.
            if (page > hitstoryPageCount && hitstoryPageCount > 0)
            {
                page = hitstoryPageCount;
            }
            // Writes the clamped value back so the box shows the page that is actually loaded.
            page_text.Text = page + "";
            hitstoryCurrPage = page;
            DataBindEvent();
        }

        private void info_MouseLeave(object sender, MouseEventArgs e)
        {
            a.Visibility = Visibility.Hidden;
        }

        private void info_MouseEnter(object sender, MouseEventArgs e)
        {
            Label l = e.Source as Label;
            if (l.Tag != null)
            {
                a.text.Content = l.Tag.ToString();
            }
            // Translating the label's origin against itself gives (0,0); PointToScreen then gives
            // its top-left corner in screen coordinates.
            Point p = l.TranslatePoint(new Point(0, 0), e.Source as FrameworkElement);
            Point p2 = (e.Source as FrameworkElement).PointToScreen(p);
            // The popup sits 20 units to the right of the label and 25 above it.
            a.Left = p2.X + 20;
            a.Top = p2.Y - 25;
            a.Show();
        }
        #endregion








    }
}
