/*
 * A small WPF window that shows a passed-in string in its label named text and holds a Value
 * string that starts empty.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace tenderApp
{
    /// <summary>
    /// alt.xaml 的交互逻辑
    /// </summary>
    public partial class alt : Window
    {
        public String Value { get { return value; } set { this.value = value; } }
        private String value = "";
        public alt()
        {
              InitializeComponent();
        }
        public alt(string str)
        {
            InitializeComponent();
            this.text.Content = str;
        }
    }
}
