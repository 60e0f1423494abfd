/*
 * A WPF dialog for editing one quote row of a DataTable whose column names are the long header
 * strings declared below. The constructor copies each cell's text into a textbox. Save runs
 * checkInput, which checks the required boxes for blanks, validates each field, colors its hint
 * label red or black, and writes valid values back into the same DataRow between BeginEdit and
 * EndEdit or CancelEdit. On success, PassDataBetweenForm hands that row to the subscriber and the
 * window closes, while a separate button fills the total from quantity times unit price.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Data;

namespace tenderApp
{
    public partial class ExcelDateEdit : Window
    {
        //定义一个委托处理参数传递
        public delegate void PassDataBetweenFormHandler(object sender, PassDataWinFormEventArgs e);
        /// <summary>
        /// Raised once per successful save, just before the window closes.
        /// </summary>
        public event PassDataBetweenFormHandler PassDataBetweenForm;

        /// <summary>
        /// Each constant must match a column name of the row's table exactly, full-width
        /// punctuation included, because the DataRow indexer throws for an unknown column name. The
        /// numeric ranges and 100-character limits quoted in these headers match the checks in
        /// checkInput.
        /// </summary>
        internal const string colname_id = "报价行号";
        internal const string colname_sl = "数量（必填项：0-1000000000000之间，保留3位小数）";
        internal const string colname_dj = "单价（含税）（必填项：0-10000000000000之间，保留2位小数）";
        internal const string colname_slv = "税率（必填项：0-100之间，保留2位小数）";
        internal const string colname_zj = "总价（含税）（必填项：0-1000000000000000之间，保留2位小数）";
        internal const string colname_bz = "币种（必填项：eg：RMB）";
        internal const string colname_zzs = "是否开具增值税专用发票（必填项：只能填“是”或“否”）";
        internal const string colname_crjhrq = "承诺交货日期（必填项：文本，不能超过100个字）";
        internal const string colname_jspl = "技术偏离（必填项：文本，不能超过100个字）";
        internal const string colname_swpl = "商务偏离（必填项：文本，不能超过100个字）";
        internal const string colname_beizhu = "备注（非必填项：文本，不能超过100个字）";


        /// <summary>
        /// The row being edited belongs to the caller's table, so the values checkInput writes land
        /// in the caller's data once EndEdit runs.
        /// </summary>
        private DataRow _dr = null;
        public ExcelDateEdit(DataRow dr)
        {
            InitializeComponent();
            this._dr = dr;
            // The title takes the quote row number from the row itself, e.g. row 5 gives
            // 第5行报价数据修改.
            this.Title = "第" + this._dr[colname_id].ToString() + "行报价数据修改";
            // A null cell comes back as DBNull.Value, whose ToString is empty, so it shows as an
            // empty textbox.
            this.tb_sl.Text = this._dr[colname_sl].ToString();
            this.tb_dj.Text = this._dr[colname_dj].ToString();
            this.tb_slv.Text = this._dr[colname_slv].ToString();
            this.tb_zj.Text = this._dr[colname_zj].ToString();
            this.tb_bz.Text = this._dr[colname_bz].ToString();
            this.tb_zzs.Text = this._dr[colname_zzs].ToString();
            this.tb_crjhrq.Text = this._dr[colname_crjhrq].ToString();
            this.tb_jspl.Text = this._dr[colname_jspl].ToString();
            this.tb_swpl.Text = this._dr[colname_swpl].ToString();
            this.tb_beizhu.Text = this._dr[colname_beizhu].ToString();

        }

        /// <summary>
        /// Raises the event without a null check, so a handler must be attached before Save. The
        /// args carry this same row, which checkInput has already edited in place.
        /// </summary>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            if (checkInput())
            {
                PassDataWinFormEventArgs args = new PassDataWinFormEventArgs(this._dr);
                this.PassDataBetweenForm(this, args);
                this.Close();
            }
        }

        /// <summary>
        /// 非空检验
        /// </summary>
        /// <returns></returns>
        private bool checkInput()
        {
            bool r = true;
            // Every box except the remark must be non-blank after trimming. If any is blank, the
            // method returns before BeginEdit, so the row stays untouched and no hint label is
            // recolored.
            if (string.IsNullOrEmpty(this.tb_sl.Text.Trim()) || string.IsNullOrEmpty(this.tb_dj.Text.Trim()) || string.IsNullOrEmpty(this.tb_slv.Text.Trim())
                || string.IsNullOrEmpty(this.tb_zj.Text.Trim()) || string.IsNullOrEmpty(this.tb_bz.Text.Trim()) || string.IsNullOrEmpty(this.tb_zzs.Text.Trim())
                || string.IsNullOrEmpty(this.tb_crjhrq.Text.Trim()) || string.IsNullOrEmpty(this.tb_jspl.Text.Trim()) || string.IsNullOrEmpty(this.tb_swpl.Text.Trim()))
            {
                MessageBox.Show("请将所有内容数据填写完整,再进行保存");
                return false;
            }
            else
            {
                this._dr.BeginEdit();
                // Every field is checked independently, and each valid value is written into the
                // row inside an edit that a failed save cancels, so the caller's row changes only
                // on a full save. Values are stored as trimmed strings. Ranges are inclusive,
                // e.g. 0 and 1000000000000 both pass. An empty result from checkDoubleExt counts
                // as not numeric.
                if (Common.Tools.checkDoubleExt(this.tb_sl.Text.Trim()) == "" || Convert.ToDouble(this.tb_sl.Text.Trim()) < 0 || Convert.ToDouble(this.tb_sl.Text.Trim()) > 1000000000000)
                {
                    this.msg_sl.Foreground = new SolidColorBrush(Colors.Red);
                    r = false;
                }
                else
                {
                    this._dr[colname_sl] = this.tb_sl.Text.Trim();
                    this.msg_sl.Foreground = new SolidColorBrush(Colors.Black);
                }

                if (Common.Tools.checkDoubleExt(this.tb_dj.Text.Trim()) == "" || Convert.ToDouble(this.tb_dj.Text.Trim()) < 0 || Convert.ToDouble(this.tb_dj.Text.Trim()) > 10000000000000)
                {
                    this.msg_dj.Foreground = new SolidColorBrush(Colors.Red);
                    r = false;
                }
                else
                {
                    this._dr[colname_dj] = this.tb_dj.Text.Trim();
                    this.msg_dj.Foreground = new SolidColorBrush(Colors.Black);
                }

                if (Common.Tools.checkDoubleExt(this.tb_slv.Text.Trim()) == "" || Convert.ToDouble(this.tb_slv.Text.Trim()) < 0 || Convert.ToDouble(this.tb_slv.Text.Trim()) > 100)
                {
                    this.msg_slv.Foreground = new SolidColorBrush(Colors.Red);
                    r = false;
                }
                else
                {
                    this._dr[colname_slv] = this.tb_slv.Text.Trim();
                    this.msg_slv.Foreground = new SolidColorBrush(Colors.Black);
                }

                // The total is range-checked on its own; nothing here compares it with quantity
                // times unit price, which only bt_zjauto_Click computes.
                if (Common.Tools.checkDoubleExt(this.tb_zj.Text.Trim()) == "" || Convert.ToDouble(this.tb_zj.Text.Trim()) < 0 || Convert.ToDouble(this.tb_zj.Text.Trim()) > 1000000000000000)
                {
                    this.msg_zj.Foreground = new SolidColorBrush(Colors.Red);
                    r = false;
                }
                else
                {
                    this._dr[colname_zj] = this.tb_zj.Text.Trim();
                    this.msg_zj.Foreground = new SolidColorBrush(Colors.Black);
                }

                // Currency is already known to be non-blank from the check above, so only its
                // length is tested, and any text up to 100 characters, such as RMB, passes.
                if (this.tb_bz.Text.Trim().Length > 100)
                {
                    this.msg_bz.Foreground = new SolidColorBrush(Colors.Red);
                    r = false;
                }
                else
                {
                    this._dr[colname_bz] = this.tb_bz.Text.Trim();
                    this.msg_bz.Foreground = new SolidColorBrush(Colors.Black);
                }
                // The match is exact and case-sensitive against four values, so e.g. "yes" or
                // "Yes" turns the hint red.
                if (this.tb_zzs.Text.Trim() != "是" && this.tb_zzs.Text.Trim() != "否" && this.tb_zzs.Text.Trim() != "YES" && this.tb_zzs.Text.Trim() != "NO")
                {
                    this.msg_zzs.Foreground = new SolidColorBrush(Colors.Red);
                    r = false;
                }
                else
                {
                    this._dr[colname_zzs] = this.tb_zzs.Text.Trim();
                    this.msg_zzs.Foreground = new SolidColorBrush(Colors.Black);
                }

                if (this.tb_crjhrq.Text.Trim().Length > 100)
                {
                    this.msg_crjhrq.Foreground = new SolidColorBrush(Colors.Red);
                    r = false;
                }
                else
                {
                    this._dr[colname_crjhrq] = this.tb_crjhrq.Text.Trim();
                    this.msg_crjhrq.Foreground = new SolidColorBrush(Colors.Black);
                }
                if (this.tb_jspl.Text.Trim().Length > 100)
                {
                    this.msg_jspl.Foreground = new SolidColorBrush(Colors.Red);
                    r = false;
                }
                else
                {
                    this._dr[colname_jspl] = this.tb_jspl.Text.Trim();
                    this.msg_jspl.Foreground = new SolidColorBrush(Colors.Black);
                }

                if (this.tb_swpl.Text.Trim().Length > 100)
                {
                    this.msg_swpl.Foreground = new SolidColorBrush(Colors.Red);
                    r = false;
                }
                else
                {
                    this._dr[colname_swpl] = this.tb_swpl.Text.Trim();
                    this.msg_swpl.Foreground = new SolidColorBrush(Colors.Black);
                }

                // The remark is written without any check, so it never blocks a save; on a failed
                // save, CancelEdit reverts it together with the other fields.
                this._dr[colname_beizhu] = this.tb_beizhu.Text.Trim();
                if (r) this._dr.EndEdit(); else this._dr.CancelEdit();
                return r;

            }
        }

        /// <summary>
        /// Fills the total box from quantity times unit price in decimal arithmetic, formatted to
        /// two places: e.g. 2.5 × 3.333 = 8.3325 shows as 8.33. The result is only a textbox value
        /// until Save validates and stores it. Any exception is swallowed, leaving the total
        /// unchanged with no message.
        /// </summary>
        private void bt_zjauto_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (Common.Tools.checkDoubleExt(this.tb_sl.Text.Trim()) == "" || Common.Tools.checkDoubleExt(this.tb_dj.Text.Trim()) == "")
                {
                    MessageBox.Show("请选将数量及单价补充完整");
                }
                else
                {
                    decimal jiaqian_sl = Convert.ToDecimal(this.tb_sl.Text.Trim());
                    decimal jiaqian_dj = Convert.ToDecimal(this.tb_dj.Text.Trim());
                    decimal jiaqian_zj = jiaqian_dj * jiaqian_sl;
                    this.tb_zj.Text = jiaqian_zj.ToString("0.00");
                }
            }
            catch
            {

            }
        }
    }

    /// <summary>
    /// Carries a reference to the edited DataRow from the dialog to its subscriber; the
    /// parameterless constructor leaves Dr null until it is set.
    /// </summary>
    public class PassDataWinFormEventArgs
        : EventArgs
    {
        //构造函数
        public PassDataWinFormEventArgs()
        {

        }
        public PassDataWinFormEventArgs(DataRow refdr)
        {
            this._dr = refdr;
        }
        private DataRow _dr;
        public DataRow Dr
        {
            get { return _dr; }
            set { _dr = value; }
        }
    }
}
