/*
 * Shows one tender's details in a read-only WPF window. The model constructor copies the tender's
 * number, name, buyer, stop time and status into labels, and turns three upload flags into
 * upload-state text. The parameterless constructor leaves every label at its designer value. The
 * button handler only closes the window.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Common.EcpApi;
using Common;

namespace tenderApp
{
    /// <summary>
    /// win_tenderinfo3.xaml 的交互逻辑
    /// </summary>
    public partial class win_tenderinfo3 : Window
    {

        public win_tenderinfo3(TenderDecriptModel model)
        {
            InitializeComponent();
            // With no model, the labels stay empty and the window closes itself as soon as the
            // caller shows it.
            if (model == null)
            {
                MessageBox.Show("没有项目信息");
                this.Loaded += (s, e) => this.Close();
            }
            else
            {
                tender_no.Content = model.tender_no;
                tender_name.Content = model.tender_name;
                buyers_name.Content = model.buyers_name;
                // Each flag is lower-cased and trimmed before comparing, so "True " counts as
                // uploaded. Any other text, such as "false" or "1", shows the not-uploaded label.
                total_amount.Content = model.price_file.ToLower().Trim() == "true" ? "已上传成功" : "未上传";
                technology_file.Content = model.technology_file.ToLower().Trim() == "true" ? "已上传成功" : "未上传";
                business_file.Content = model.business_file.ToLower().Trim() == "true" ? "已上传成功" : "未上传";
                stop_time.Content = model.stop_time;
                status.Content = Tools.getTenderStatus(model.status);
                
            }
        }

        public win_tenderinfo3()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Closes the window without changing the model.
        /// </summary>
        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

    }
}
