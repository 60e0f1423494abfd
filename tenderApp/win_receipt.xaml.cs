/*
 * Shows a numbered list of receipts for the given spj_no. The constructor fetches them through
 * ecpApi, copies each into a new model with its status code turned into readable text, and binds
 * the copies to datagrid1.
 */
using System.Windows;
using Common.EcpApi;
using System.Windows.Controls;
using System.Collections.Generic;

namespace tenderApp
{
    /// <summary>
    /// win_receipt.xaml 的交互逻辑
    /// </summary>
    public partial class win_receipt : Window
    {
        public win_receipt(string spj_no)
        {
            InitializeComponent();
            List<TenderReceiptModel> list = ecpApi.TenderReceiptList_get(MainWindow.session, spj_no, 20);
            // A null list means the fetch failed; the error text is shown only when it is
            // non-empty, and the grid stays unbound.
            if (list == null)
            {
                if (ecpApi.Error_show() != "")
                {
                    MessageBox.Show(ecpApi.Error_show());
                }
                return;
            }
            List<TenderReceiptModel> list1 = new List<TenderReceiptModel>();
            foreach (TenderReceiptModel model in list)
            {
                TenderReceiptModel xmodel = new TenderReceiptModel();
                xmodel.receipt_no = model.receipt_no;
                xmodel.tender_no = model.tender_no;
                xmodel.tender_name = model.tender_name;
                xmodel.suplier_name = model.suplier_name;
                // The status is replaced by its display text here, so the grid never shows the raw
                // code.
                xmodel.status = getStatus(model.status);
                xmodel.create_time = model.create_time;
                list1.Add(xmodel);
            }
            datagrid1.ItemsSource = list1;

        }
        /// <summary>
        /// Trims the code first; "00", "01" and "02" map to not processed, success and failure, and
        /// any other code gives an empty string.
        /// </summary>
        private string getStatus(string status)
        {
            string n = "";
            switch (status.Trim())
            {
                case "00":
                    n = "未处理";
                    break;
                case "01":
                    n = "成功";
                    break;
                case "02":
                    n = "失败";
                    break;
                default:
                    break;
            }
            return n;
        }

        private void datagrid1_LoadingRow(object sender, System.Windows.Controls.DataGridRowEventArgs e)
        {
            // GetIndex is zero-based, so the first row is labelled 1.
            e.Row.Header = e.Row.GetIndex() + 1;
        }
    }
}
