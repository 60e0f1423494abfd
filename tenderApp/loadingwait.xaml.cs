/*
 * A UserControl that only loads its XAML, plus an empty subclass that gives the same overlay a
 * second type name.
 */
using System.Windows.Controls;

namespace tenderApp
{
    /// <summary>
    /// 忙碌遮罩：页面在后台处理时显示（Visibility），挡住下面的操作。
    /// </summary>
    public partial class loadingwait : UserControl
    {
        public loadingwait()
        {
            InitializeComponent();
        }
    }

    /// <summary>
    /// 解密状态窗口（win_decrypt）的忙碌遮罩。
    /// </summary>
    public class loadingwaitdec : loadingwait
    {
    }
}
