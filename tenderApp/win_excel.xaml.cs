/*
 * Reads one project's price sheet against the layout reported by the data service and binds the
 * rows to a grid. Edits go through ExcelDateEdit and are written straight back into the file.
 * Check sends every row to ecpApi.checkPriceData. The static page_tender_info.ischeckExcel is set
 * to false on opening and on every edit, so only a passing Check after the last change leaves it
 * true.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using Aspose.Cells;
using Common.EcpApi;
using tenderApp.DataService;

namespace tenderApp
{
    /// <summary>
    /// 价格文件（分项报价明细 .xls）的本地验证：按下载模板时保存的表头与行列（getExcelRowsNum）读出报价行，
    /// 可逐行修改（ExcelDateEdit，写回文件），并交平台校验（ecpApi.checkPriceData），结果记在
    /// page_tender_info.ischeckExcel。recheck 时不显示窗口，只对文件重新校验。
    /// </summary>
    public partial class win_excel : Window
    {
        private readonly string pj_no;
        private readonly string xlsPath;
        /// <summary>
        /// Filled by getExcelRowsNum. init_row is the zero-based index of the first data row, so
        /// the header sits at init_row - 1.
        /// </summary>
        private int init_row = 0;
        private int end_row = 0;
        private int max_cols = 0;
        /// <summary>
        /// Comma-separated header texts. The number of names must equal max_cols for the file to be
        /// read.
        /// </summary>
        private string colnames = "";
        private readonly DataTable table = new DataTable();

        public win_excel(string pj_no, string xlsPath, int excelRowsNum, bool recheck)
        {
            InitializeComponent();
            this.pj_no = pj_no;
            this.xlsPath = xlsPath;
            // Cleared before anything else, so a failed load or a header mismatch leaves the price
            // file unverified.
            page_tender_info.ischeckExcel = false;
            try
            {
                int rowsNum;
                using (DataServiceClient client = new DataServiceClient())
                {
                    // The service's row count only replaces the caller's excelRowsNum when the
                    // caller passed 0.
                    rowsNum = client.getExcelRowsNum(pj_no, ref init_row, ref end_row, ref max_cols, ref colnames);
                    try
                    {
                        // Close can throw on a faulted channel; Abort then tears the channel down
                        // without the exception escaping.
                        client.Close();
                    }
                    catch { client.Abort(); }
                }
                if (excelRowsNum == 0)
                {
                    excelRowsNum = rowsNum;
                }
                string msg = LoadRows(excelRowsNum);
                if (msg != "")
                {
                    MessageBox.Show(msg);
                    // Returning here leaves the grid unbound and skips the recheck.
                    return;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("价格文件读取失败：" + ex.Message);
                return;
            }
            datagrid1.ItemsSource = table.DefaultView;
            // In recheck mode Check runs with showPassed false, so only a failure produces a
            // message.
            if (recheck)
            {
                Check(false);
            }
        }

        /// <summary>
        /// 读出表头下的报价行：表头须与模板相同，行数须为模板的行数；返回不符的原因，相符为空。
        /// </summary>
        private string LoadRows(int excelRowsNum)
        {
            Workbook workbook = new Workbook();
            workbook.Open(xlsPath);
            Cells cells = workbook.Worksheets[0].Cells;
            string[] names = colnames.Split(',');
            // An init_row below 1 leaves no header row above the data, and a name count unlike
            // max_cols means the layout is unknown; both cases ask for the template download.
            if (init_row < 1 || names.Length != max_cols)
            {
                return "请先下载本项目的报价模板（分项报价明细）！";
            }
            // Sheet cells are trimmed but the template names are not. Columns are added one by one
            // as they match, so a mismatch returns with a partly built table.
            for (int j = 0; j < max_cols; j++)
            {
                if (cells[init_row - 1, j].StringValue.Trim() != names[j])
                {
                    return "价格文件的表头与报价模板不一致，请使用下载的模板填写！";
                }
                table.Columns.Add(names[j]);
            }
            // Every row from init_row through the last row holding data is read, blank rows in
            // between included, and only the first max_cols columns of each.
            for (int i = init_row; i <= cells.MaxDataRow; i++)
            {
                DataRow row = table.NewRow();
                for (int j = 0; j < max_cols; j++)
                {
                    row[j] = cells[i, j].StringValue.Trim();
                }
                table.Rows.Add(row);
            }
            // For example, init_row 3 and last data row 12 give 10 rows: a template of 10 rows
            // passes, and one of 11 fails with both counts in the message.
            if (table.Rows.Count != excelRowsNum)
            {
                return "价格文件有" + table.Rows.Count + "行报价，报价模板为" + excelRowsNum + "行，请检查！";
            }
            return "";
        }

        /// <summary>
        /// 交平台校验全部报价行，通过则 ischeckExcel 为 true；不通过显示原因。
        /// </summary>
        private bool Check(bool showPassed)
        {
            // Columns are found by the ExcelDateEdit name constants, so the template headers must
            // include every one of them or the DataRow indexer throws.
            List<checkPriceData_Request> rows = table.Rows.Cast<DataRow>().Select(r => new checkPriceData_Request
            {
                id = r[ExcelDateEdit.colname_id].ToString(),
                sl = r[ExcelDateEdit.colname_sl].ToString(),
                dj = r[ExcelDateEdit.colname_dj].ToString(),
                slv = r[ExcelDateEdit.colname_slv].ToString(),
                zj = r[ExcelDateEdit.colname_zj].ToString(),
                bz = r[ExcelDateEdit.colname_bz].ToString(),
                zzs = r[ExcelDateEdit.colname_zzs].ToString(),
                crjhrq = r[ExcelDateEdit.colname_crjhrq].ToString(),
                jspl = r[ExcelDateEdit.colname_jspl].ToString(),
                swpl = r[ExcelDateEdit.colname_swpl].ToString(),
                beizhu = r[ExcelDateEdit.colname_beizhu].ToString()
            }).ToList();
            // An empty reply means the rows passed. Any other text is the reason; when it starts
            // with "err:", the text from Error_show() is shown instead.
            string msg = ecpApi.checkPriceData(rows, rows.Count, max_cols, pj_no);
            page_tender_info.ischeckExcel = msg == "";
            if (msg != "")
            {
                MessageBox.Show("价格文件验证未通过：" + (msg.StartsWith("err:") ? ecpApi.Error_show() : msg));
            }
            else if (showPassed)
            {
                MessageBox.Show("价格文件验证通过！");
            }
            return msg == "";
        }

        private void datagrid1_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            DataRowView view = datagrid1.SelectedItem as DataRowView;
            if (view == null)
            {
                return;
            }
            ExcelDateEdit edit = new ExcelDateEdit(view.Row);
            edit.PassDataBetweenForm += Edit_PassDataBetweenForm;
            edit.ShowDialog();
        }

        /// <summary>
        /// 修改后的行写回价格文件，需重新验证。
        /// </summary>
        private void Edit_PassDataBetweenForm(object sender, PassDataWinFormEventArgs e)
        {
            page_tender_info.ischeckExcel = false;
            try
            {
                Workbook workbook = new Workbook();
                workbook.Open(xlsPath);
                Cells cells = workbook.Worksheets[0].Cells;
                // The row's index in the table plus init_row gives its sheet row, the reverse of
                // LoadRows. For example, init_row 3 and table index 4 give sheet row 7.
                int i = init_row + table.Rows.IndexOf(e.Dr);
                for (int j = 0; j < max_cols; j++)
                {
                    cells[i, j].PutValue(e.Dr[j].ToString());
                }
                // The workbook is reopened from disk and saved whole on each edit; every cell of
                // the row is written as a string.
                workbook.Save(xlsPath);
            }
            catch (Exception ex)
            {
                MessageBox.Show("价格文件保存失败：" + ex.Message);
            }
            // Runs even when saving failed, so the grid can show a value that the file does not
            // hold.
            datagrid1.Items.Refresh();
        }

        private void bt_check_Click(object sender, RoutedEventArgs e)
        {
            // The window closes only on a passing check; a failure keeps it open for further
            // edits.
            if (Check(true))
            {
                this.Close();
            }
        }

        private void bt_close_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}
