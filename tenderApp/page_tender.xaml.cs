/*
 * Lists current or historical bid projects one page at a time. DataBindEvent starts a
 * BackgroundWorker that passes the trimmed keyword to tenderBind, which fetches one page from
 * ecpApi and builds the display rows; the completion handler then binds them and writes the page
 * caption. Paging and the history switch live in static fields, so each button only adjusts those
 * fields and calls DataBindEvent. Row buttons map the clicked display row back to the platform row
 * by index before opening the bid, detail or receipt views.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Common.EcpApi;
using tenderApp.app_code;

namespace tenderApp
{
    /// <summary>
    /// 投标页：正在投标与历史投标的项目列表（查询、分页），由此进入投标、查看详情和回执。
    /// </summary>
    public partial class page_tender : UserControl
    {
        /// <summary>
        /// Paging state is static, as in page_decrypt, so it survives the bid page replacing this
        /// control and a new page_tender coming back.
        /// </summary>
        protected static int tenderPageSize = 15;//程序设置pagesize大小
        protected static int tenderCurrPage = 1;//当前页数
        /// <summary>
        /// Set by tenderBind from the platform total. It stays 0 until a load succeeds, and weiye
        /// and queding both clamp against it.
        /// </summary>
        protected static int tenderPageCount = 0;//总页数
        protected static int tenderEcpTotalResults = 0;//记录数
        protected static bool isHistory = false;//历史投标

        /// <summary>
        /// The rows as the platform gave them (opened pages get these) and the rows shown, with
        /// shortened names and readable status, at the same index.
        /// </summary>
        private IList models = new List<TenderModel>();
        /// <summary>
        /// Replaced in tenderBind by a List&lt;object&gt;, so it can hold TenderModel or
        /// TenderHistoryModel rows. Before the first load it is empty, so RowOf finds nothing.
        /// </summary>
        private IList rows = new List<TenderModel>();

        /// <summary>
        /// Non-null while a load runs. DataBindEvent ignores calls until the completion handler
        /// clears it, so a click during loading is dropped rather than queued.
        /// </summary>
        public BackgroundWorker DataBindWk = null;
        private alt a = new alt();

        public page_tender()
        {
            InitializeComponent();
            rb_history.IsChecked = isHistory;//单选按钮与静态的isHistory保持一致
        }

        private void DataBindEvent()
        {
            if (DataBindWk == null)
            {
                DataBindWk = new BackgroundWorker();
                DataBindWk.DoWork += new DoWorkEventHandler(DataBindWk_DoWork);
                DataBindWk.RunWorkerCompleted += new RunWorkerCompletedEventHandler(DataBindWk_RunWorkerCompleted);
                // The keyword is read here, on the UI thread, and handed over as the worker
                // argument, because DoWork runs on another thread.
                DataBindWk.RunWorkerAsync(keyword.Text.Trim());
            }
        }

        private void DataBindWk_DoWork(object sender, DoWorkEventArgs e)
        {
            // DoWork runs off the UI thread, so showing the overlay goes through the Dispatcher;
            // tenderBind then runs on this worker thread.
            this.Dispatcher.Invoke(new Action(() => { _loading.Visibility = Visibility.Visible; }));
            tenderBind(e.Argument.ToString());
        }

        private void DataBindWk_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // This handler runs on the UI thread. Clearing ItemsSource first makes the grid
            // re-read rows even when it is the same list instance, as happens when tenderBind
            // returned early and kept the previous page.
            page_dec.Content = "第 " + tenderCurrPage + " 页,共 " + tenderPageCount + " 页，共 " + tenderEcpTotalResults + " 条记录";
            datagrid1.ItemsSource = null;
            datagrid1.ItemsSource = rows;
            _loading.Visibility = Visibility.Hidden;
            // Disposing the worker and clearing the field is what lets the next DataBindEvent
            // start a new load.
            DataBindWk.Dispose();
            DataBindWk = null;
        }

        /// <summary>
        /// 加载项目列表（keywords为关键字）
        /// </summary>
        public void tenderBind(string keywords)
        {
            try
            {
                int total = 0;
                IList list;
                if (isHistory)
                    list = ecpApi.TenderHistoryList_get("", keywords, tenderCurrPage, tenderPageSize, ref total);
                else
                    list = ecpApi.TenderList_get("", keywords, tenderCurrPage, tenderPageSize, ref total);
                tenderEcpTotalResults = total;
                // Ceiling division. For example, a total of 31 with page size 15 gives 31 / 15 =
                // 2, plus 1 for the remainder, so 3 pages; a total of 30 gives exactly 2, and 0
                // gives 0.
                tenderPageCount = (total % tenderPageSize == 0) ? (total / tenderPageSize) : ((total / tenderPageSize) + 1);
                // A null list leaves models and rows unchanged, so the grid shows the previous
                // rows again while the caption shows the page number and counts just set.
                if (list == null)
                {
                    if (ecpApi.Error_show() != "")
                    {
                        Log.Info("加载投标项目数据", "加载投标项目数据出现异常：" + ecpApi.Error_show());
                    }
                    return;
                }
                // models keeps the platform objects and rows gets a copy of each in the same
                // order; RowOf relies on that order to map a grid row back by index.
                models = list;
                rows = new List<object>();
                foreach (object m in list)
                {
                    // Each copy passes tender_no through mySubString with 18 and the two names
                    // with 12, keeps the full values in the *All fields and converts status with
                    // getTenderStatus. Fields such as tender_status are not copied, so the buttons
                    // read them from models.
                    if (m is TenderModel t)
                        rows.Add(new TenderModel
                        {
                            tender_no = Common.Tools.mySubString(t.tender_no, 18), tender_noAll = t.tender_no,
                            tender_name = Common.Tools.mySubString(t.tender_name, 12), tender_nameAll = t.tender_name,
                            buyers_name = Common.Tools.mySubString(t.buyers_name, 12), buyers_nameAll = t.buyers_name,
                            section_name = t.section_name, stop_time = t.stop_time, open_time = t.open_time,
                            status = Common.Tools.getTenderStatus(t.status)
                        });
                    else if (m is TenderHistoryModel h)
                        rows.Add(new TenderHistoryModel
                        {
                            tender_no = Common.Tools.mySubString(h.tender_no, 18), tender_noAll = h.tender_no,
                            tender_name = Common.Tools.mySubString(h.tender_name, 12), tender_nameAll = h.tender_name,
                            buyers_name = Common.Tools.mySubString(h.buyers_name, 12), buyers_nameAll = h.buyers_name,
                            section_name = h.section_name, stop_time = h.stop_time, open_time = h.open_time,
                            status = Common.Tools.getTenderStatus(h.status)
                        });
                }
            }
            catch (Exception es)
            {
                // A lost session logs out, as the decryption page does.
                if (es.Message.Contains("(401) 未经授权"))
                {
                    loginTools.LoginOut();
                }
                else if (ecpApi.Error_show() != "")
                {
                    // This catch runs on the worker thread, so the message box is sent to the UI
                    // thread. When Error_show() is empty, nothing is shown.
                    this.Dispatcher.Invoke(new Action(() => MessageBox.Show(ecpApi.Error_show())));
                }
            }
        }

        /// <summary>
        /// The platform's row behind the clicked button.
        /// </summary>
        private object RowOf(object sender)
        {
            // A button's DataContext is the display row it sits in. That row's index in rows is
            // the index of the matching platform object in models, and a row not found in rows
            // gives null.
            int i = rows.IndexOf(((FrameworkElement)sender).DataContext);
            return i < 0 ? null : models[i];
        }

        //投标：资格预审项目（tender_status 为 1）进入预审页，其余进入投标页
        private void bt_tender_Click(object sender, RoutedEventArgs e)
        {
            // A row that is not a TenderModel, such as a TenderHistoryModel, or no row at all,
            // gives null and gets the closed message.
            TenderModel model = RowOf(sender) as TenderModel;
            if (model == null)
            {
                MessageBox.Show("该项目已截止投标！");
                return;
            }
            if (model.tender_status == "1")
                this.Content = new pb(model);
            else
                this.Content = new page_tender_info(model);
        }

        private void bt_info_Click(object sender, RoutedEventArgs e)
        {
            object model = RowOf(sender);
            // A null from RowOf matches neither pattern, so no window opens.
            if (model is TenderModel t)
                new win_tenderinfo1(t).ShowDialog();
            else if (model is TenderHistoryModel h)
                new win_tenderinfo2(h).ShowDialog();
        }

        private void bt_receipt_Click(object sender, RoutedEventArgs e)
        {
            object model = RowOf(sender);
            // The receipt is looked up by the full tender_no of the platform row, whichever model
            // type it is.
            string pj_no = model is TenderModel t ? t.tender_no : ((TenderHistoryModel)model).tender_no;
            new win_receipt(pj_no).ShowDialog();
        }

        #region 事件
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            DataBindEvent();
        }

        private void rb_Checked(object sender, RoutedEventArgs e)
        {
            // Checked may also fire while the XAML and the constructor set the initial state,
            // before the control is loaded. Skipping those calls avoids a second load next to the
            // one that UserControl_Loaded starts.
            if (!IsLoaded) return;
            isHistory = rb_history.IsChecked == true;
            // Switching lists goes back to page 1, because the old page number may not exist in
            // the other list.
            tenderCurrPage = 1;
            DataBindEvent();
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // A new search starts from page 1 with whatever keyword is in the box.
            tenderCurrPage = 1;
            DataBindEvent();
        }

        //分页控件
        private void shouye(object sender, MouseButtonEventArgs e)
        {
            tenderCurrPage = 1;
            DataBindEvent();
        }

        private void shang(object sender, MouseButtonEventArgs e)
        {
            // At page 1 the message is shown and no reload happens.
            if (tenderCurrPage > 1)
            {
                tenderCurrPage--;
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
            // At the last page, or when no page count is known yet (0), the message is shown and
            // no reload happens.
            if (tenderCurrPage < tenderPageCount)
            {
                tenderCurrPage++;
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
            // With no pages yet (count 0), the last page is taken as 1, not 0.
            tenderCurrPage = Math.Max(1, tenderPageCount);
            DataBindEvent();
        }

        private void queding(object sender, MouseButtonEventArgs e)
        {
            int page;
            if (!int.TryParse(page_text.Text.Trim(), out page))
            {
                MessageBox.Show("页数输入格式不正确，请重新输入！");
                return;
            }
            // Clamps the input to the range 1 to the page count. With 3 pages, 7 becomes 3 and -2
            // becomes 1; with 0 pages, any number becomes 1. The box is rewritten so it shows the
            // page actually loaded.
            page = Math.Max(1, Math.Min(page, tenderPageCount));
            page_text.Text = page + "";
            tenderCurrPage = page;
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
            // l is e.Source itself, so p is (0,0) and p2 is the label's top-left corner in screen
            // coordinates. a is then placed 20 px right of and 25 px above that corner.
            Point p = l.TranslatePoint(new Point(0, 0), e.Source as FrameworkElement);
            Point p2 = (e.Source as FrameworkElement).PointToScreen(p);
            a.Left = p2.X + 20;
            a.Top = p2.Y - 25;
            a.Show();
        }
        #endregion
    }
}
