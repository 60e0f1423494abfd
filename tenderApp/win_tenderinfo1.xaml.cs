/*
 * Fills a read-only detail window from one TenderModel with its number, name, buyer, stop time and
 * status text from getTenderStatus. Each of the three upload flags reads as uploaded only when its
 * value, lowercased and trimmed, equals "true". A null model shows a message and closes the
 * window.
 */
using System.Windows;
using Common.EcpApi;
using Common;

namespace tenderApp
{
    /// <summary>
    /// win_tenderinfo1.xaml 的交互逻辑
    /// </summary>
    public partial class win_tenderinfo1 : Window
    {

        public win_tenderinfo1(TenderModel model)
        {
            InitializeComponent();
            if (model == null)
            {
                MessageBox.Show("没有项目信息");
                this.Close();
            }
            else
            {
                tender_no.Content = model.tender_no;
                tender_name.Content = model.tender_name;
                buyers_name.Content = model.buyers_name;
                // Any other value, such as "false" or "1", shows 未上传; a null flag throws on
                // ToLower.
                total_amount.Content = model.price_file.ToLower().Trim() == "true" ? "已上传成功" : "未上传";
                technology_file.Content = model.technology_file.ToLower().Trim() == "true" ? "已上传成功" : "未上传";
                business_file.Content = model.business_file.ToLower().Trim() == "true" ? "已上传成功" : "未上传";
                stop_time.Content = model.stop_time;
                status.Content = Tools.getTenderStatus(model.status);
                
            }
        }

        /// <summary>
        /// Leaves every label unfilled.
        /// </summary>
        public win_tenderinfo1()
        {
            InitializeComponent();
        }

        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}
