/*
 * Fetches one tender receipt by its number through the ecp API, using the main window's session,
 * and copies its fields into the window's labels. File entries are shown as name/size/time, with
 * byte counts turned into megabytes by toMB, and the status code is turned into text by getStatus.
 * If the fetch or any assignment throws, a message box appears and the exception is rethrown. The
 * parameterless constructor only builds the UI.
 */
using System;
using System.Windows;
using Common.EcpApi;

namespace tenderApp
{
    public partial class win_receipt2
    {
        public win_receipt2(string spj_no, bool isTender, string treceipt_no)
        {
            this.InitializeComponent();
            try
            {
                if (!isTender)
                    this.prict_txt.Content = "价格文件"; 

                TenderReceiptModel model = ecpApi.TenderReceipt_get(tenderApp.MainWindow.session, treceipt_no);
                this.tender_no.Content = model.tender_no;
                this.tender_name.Content = model.tender_name;
                this.receipt_no.Content = model.receipt_no;
                this.agent_name.Content = model.agent_name;
                this.create_time.Content = model.create_time;
                this.status.Content = getStatus(model.status);
                // In tender mode the price file line leaves out the size. An empty file name is
                // replaced by fixed text.
                if (isTender)
                    this.total_amount.Content = (String.IsNullOrEmpty(model.price_file) ? "已上传成功" : model.price_file) + "/" + model.price_file_time;
                else
                    this.total_amount.Content = (String.IsNullOrEmpty(model.price_file) ? "已上传成功" : model.price_file) + "/"
                        + toMB(model.price_file_size) + "/" + model.price_file_time;
                this.technology_file.Content = model.technology_file + "/" + toMB(model.technology_file_size) + "/" + model.technology_file_time;
                this.business_file.Content = model.business_file + "/" + toMB(model.business_file_size) + "/" + model.business_file_time;
            }
            catch (Exception)
            {
                MessageBox.Show("回执服务出错！");
                // Rethrowing means the window is never returned, so whoever opens it must handle
                // the exception.
                throw;
            }
        }

        private string toMB(string instr)
        {
            string outstr = instr;
            try
            {
                double mb = 1024.0;
                // For example, "2097152" / 1024 / 1024 gives 2.00, shown as "2.00MB". On
                // non-numeric input the conversion throws and the input string is returned
                // unchanged.
                outstr = (Convert.ToDouble(instr) / mb / mb).ToString("0.00") + "MB";
            }
            catch
            {
            }
            return outstr;
        }

        public win_receipt2()
        {
            this.InitializeComponent();
        }

        private string getStatus(string status)
        {
            string statusStr = "";
            // Trim lets padded codes such as "01 " match. Codes other than 00, 01 and 02 give an
            // empty string, and a null status throws.
            switch (status.Trim())
            {
                case "00":
                    statusStr = "未处理";
                    break;
                case "01":
                    statusStr = "成功";
                    break;
                case "02":
                    statusStr = "失败";
                    break;
            }
            return statusStr;
        }
		
        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

    }
}
