/*
 * The main window shown after login: it displays the organization name, the login time taken from
 * the data service and the assembly version, and then polls every five seconds for a lost session,
 * a kick-out request and whether any USB key is inserted. The state it works on lives in public
 * static fields shared with the rest of the application, chiefly session, isExit, isLoginOut,
 * selKeyObj, certData, orgcode and cercode. The constructor runs checklogin before anything else.
 * Each exit path (lost session, kick-out, the close button) logs the key object out, clears
 * certData, opens Login and closes this window, and isLoginOut keeps the timer from doing this a
 * second time. The static checkUkey lets other code confirm that the logged-in key's certificate
 * still matches the current user's codes.
 */
using Common;
using szca_crypto_comLib;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using tenderApp.app_code;
using tenderApp.DataService;

namespace tenderApp
{
    /// <summary>
    /// MainWindow.xaml 的交互逻辑
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Sent to RemoveClient when the user exits or the window closes.
        /// </summary>
        public static string clientUserId = "";
        public static bool isExit = false;
        public static DateTime csdate;
        public static string session = "";//用于判断客户端是否退出登录
        public static string userid = "";
        public static string supplier_id = "";
        public static string orgName = "";
        public static string orgcode = "";
        public static string cercode = "";
        /// <summary>
        /// Only when this is 1 does the constructor keep the passed key object, the timer set
        /// iskey, and checkUkey check anything.
        /// </summary>
        public static int loginType = 1;
        /// <summary>
        /// Shared engine, used by the timer to count inserted keys.
        /// </summary>
        public static UKeyEngines keyEng = new UKeyEngines();
        public static KeyObject selKeyObj = null;
        public static X509Reader x509Obj = new X509Reader();
        public static PKCrypto pkObj = new PKCrypto();
        /// <summary>
        /// Certificate text decoded by checkUkey; every exit path clears it.
        /// </summary>
        public static string certData = ""; 
        /// <summary>
        /// True only after a tick saw at least one key with loginType 1 and a selected key object;
        /// false after any tick with no key.
        /// </summary>
        public static bool iskey = false;
        /// <summary>
        /// Once true, timer_Tick no longer reopens Login for an empty session.
        /// </summary>
        public static bool isLoginOut = false;
        /// <summary>
        /// showwating and closewating toggle the _loading overlay.
        /// </summary>
        public void showwating()
        {
            _loading.Visibility = Visibility.Visible;
        }

        public void closewating()
        {
            _loading.Visibility = Visibility.Collapsed;
        }
        /// <summary>
        /// Started only when the service returned a date; stopped in Window_Closed.
        /// </summary>
        DispatcherTimer timer = new DispatcherTimer();
        public MainWindow(KeyObject selectedKeyObj)
        {
            InitializeComponent();
            if (loginType == 1)
            {
                selKeyObj = selectedKeyObj;
            }
            Gridsub.Visibility = Visibility.Hidden;
            isLoginOut = false;
            // With an empty session this opens Login and closes the window, and nothing more is done.
            checklogin();
            if (MainWindow.session == "") return;
            if (orgName.Trim() != "")
            {
                string _orgName = orgName.Trim();
                // For example, a 30-character name keeps its first 22 characters plus "...", 25
                // characters in all.
                if (_orgName.Length > 22) 
                { 
                    _orgName = _orgName.Substring(0, 22) + "..."; 
                }
                this.UserName.Content = _orgName;
            }
           
                using (var dataService = new DataServiceClient())
                {
                    try
                    {
                        // An empty reply leaves the date text unchanged and never starts the
                        // timer.
                        var date = dataService.getServiceData();
                        if (date != "")
                        {
                            // A string that DateTime.Parse rejects throws, so the catch shows the
                            // connection-error text instead.
                            csdate = DateTime.Parse(date);
                            DateText.Text = "登录时间:" + csdate.ToString("yyyy年MM月dd日 HH:mm:ss");
                            version.Text = "当前版本号：" + Assembly.GetExecutingAssembly().GetName().Version.ToString();
                            timer.Tick += new EventHandler(timer_Tick);
                            timer.Interval = TimeSpan.FromSeconds(5);
                            timer.Start();
                        }
                        dataService.Close();
                    }
                    catch
                    {
                        DateText.Text = "时间:（时间服务连接错误)";
                        // A channel that failed is aborted rather than closed.
                        dataService.Abort();
                    }
                    finally
                    {
                        // One tick always runs at once, even when the service failed, so the
                        // session check and key status apply without waiting five seconds.
                        timer_Tick(null, null);
                    }
                }   
            
        }


        private void checklogin()
        {
            if (MainWindow.session == "")
            {
               
            certData = "";
            Login _login = new Login();
            _login.Show();
            this.Close();
            }
        }
        private void keyshow()
        {
            KeyText.Text = "在线";
        }
        private void keyhide()
        {
            KeyText.Text = "离线";
        }
        /// <summary>
        /// Runs every five seconds on the UI thread, and once from the constructor with null
        /// arguments.
        /// </summary>
        void timer_Tick(object sender, EventArgs e)
        {

            if (MainWindow.session == ""&&!isLoginOut)
            {
                MainWindow.isExit = false;
                isLoginOut = true;
                if (selKeyObj != null)
                {
                    selKeyObj.Logout();
                    selKeyObj = null;
                }
                certData = "";
                Login _login = new Login();
                _login.Show();
                this.Close();

                // The message box opens after this window has already been closed.
                MessageBox.Show("登录已失效！");
            }
            // isExit asks for a kick-out (the same account signed in on another computer); loginOut
            // clears it so the kick-out runs once.
            if (MainWindow.isExit)
            {
                loginOut();
            }
          
            // Counts any inserted key, not only the one chosen at login.
            if (keyEng.GetUKeyCount() > 0)
            {
                if (loginType == 1)
                {
                    if (selKeyObj != null)
                    {
                        iskey = true;
                    }
                }

                // Sets the status text through the dispatcher with a one-second timeout.
                KeyText.Dispatcher.Invoke(
         DispatcherPriority.Normal,
         TimeSpan.FromSeconds(1.0),
         new Action(keyshow));
            }
            else
            {
                iskey = false;
                KeyText.Dispatcher.Invoke(
     DispatcherPriority.Normal,
     TimeSpan.FromSeconds(1.0),
     new Action(keyhide));
            }
          
        }
        /// <summary>
        /// Pushes a nested dispatcher frame that ends once a Background-priority callback runs, so
        /// queued higher-priority UI work is processed first.
        /// </summary>
        public void DoEvents()
        {
            DispatcherFrame frame = new DispatcherFrame();
            Dispatcher.CurrentDispatcher.BeginInvoke(DispatcherPriority.Background,
                new DispatcherOperationCallback(delegate(object f)
                {
                    ((DispatcherFrame)f).Continue = false;
                    return null;
                }), frame);
            Dispatcher.PushFrame(frame);
        }
        /// <summary>
        /// DragMove throws when the left button is no longer pressed; the exception is swallowed.
        /// </summary>
        private void Window_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            try
            {
                this.DragMove();
            }
            catch
            {

            }
        }

        private void x_Click(object sender, RoutedEventArgs e)
        {
            this.Content = this.Content;
            if (MessageBox.Show("确定退出吗？", "提示", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
            {
                // The flags are set before the logout and the close so that a tick running
                // meanwhile neither kicks the user out nor reopens Login.
                isExit = false;

                isLoginOut = true;
                loginTools.LoginOut();
                Login _login = new Login();
                using (var dataService = new DataServiceClient())
                {
                    try {
                        // Tells the service this client is gone; a failed call aborts the channel
                        // and the exit continues.
                        dataService.RemoveClient(MainWindow.clientUserId);
                        dataService.Close();
                    }
                    catch {
                        dataService.Abort();
                    }
                }
                  if (selKeyObj != null)
                {
                    selKeyObj.Logout();
                    selKeyObj = null;
                }
                certData = "";
                _login.Show();
                this.Close();
            }
        }

        /// <summary>
        /// Reached from timer_Tick when isExit is set.
        /// </summary>
        public void loginOut()
        {
              if (selKeyObj != null)
                {
                    selKeyObj.Logout();
                    selKeyObj = null;
                }
                certData = "";
            this.Content = this.Content;

            isLoginOut = true;
            MainWindow.isExit = false;
            loginTools.LoginOut();
            Login _login = new Login();
            _login.Show(); this.Close();

            MessageBox.Show("您的账号在另一台计算机已登录，已将您踢出客户端！");
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            
        }

        /// <summary>
        /// Minimizes the window from the menu.
        /// </summary>
        private void MenuItem_Click(object sender, RoutedEventArgs e)
        {
            this.WindowState = System.Windows.WindowState.Minimized;
        }

        /// <summary>
        /// The window stays on top only while it is active.
        /// </summary>
        private static void window_Deactivated(object sender, EventArgs e)
        {
            Window win = sender as Window;
            win.Topmost = false;

        }

        private static void window_Activated(object sender, EventArgs e)
        {
            Window win = sender as Window;
            win.Topmost = true;
        }

        private void change_language(object sender, MouseButtonEventArgs e)
        {
            var dictList = new List<ResourceDictionary>();

            // Add the ResourceDictionary instances from App.xaml to our list
            foreach (ResourceDictionary dictionary in Application.Current.Resources.MergedDictionaries)
            {
                dictList.Add(dictionary);
            }

            // Only the dictionary whose Source string is exactly en-us.xaml is matched.
            var requestedCulture = "en-us.xaml";

            var resourceDictionary = dictList.FirstOrDefault(d => d.Source.OriginalString.Equals(requestedCulture));

            //remove and add the resourceDictionary to the end ,so that add language can be found back first.
            Application.Current.Resources.MergedDictionaries.Remove(resourceDictionary);

            Application.Current.Resources.MergedDictionaries.Add(resourceDictionary);

        }
        /// <summary>
        /// Runs on every close, including the logout paths, and stops the timer first so that no
        /// tick follows.
        /// </summary>
        private void Window_Closed(object sender, EventArgs e)
        {
            timer.Stop();
            using (var dataService = new DataServiceClient())
            {
                try
                {
                    dataService.RemoveClient(MainWindow.clientUserId);
                    dataService.Close();
                }
                catch
                {
                    dataService.Abort();
                }
            }
            certData = "";
            if (selKeyObj != null)
            {
                selKeyObj.Logout();
                selKeyObj = null;
            }
        }

        /// <summary>
        /// Returns true when loginType is not 1 or no key object is selected. Otherwise it returns
        /// false, with a message, if the key is not logged in or the certificate's organization or
        /// credit code differs from the logged-in user's.
        /// </summary>
        public static Boolean checkUkey()
        {
            if (loginType==1)
            {
                if ( selKeyObj != null)
                {
                    if (!selKeyObj.IsLogin())
                    {
                        System.Windows.MessageBox.Show("请检测您当前登录用户的ukey是否是登录状态！");
                        return false;
                    }
                    else
                    {
                        x509Obj.Decode(certData);
                        // Reads two certificate extensions by identifier and turns their Base64
                        // values into strings.
                        string _cercOrg = Common.EcpApi.SZCASMCrypt.SzcaTools.getStringFromBase64(x509Obj.GetExtion("1.2.86.11.7.7550307"));
                        string _cerCode = Common.EcpApi.SZCASMCrypt.SzcaTools.getStringFromBase64(x509Obj.GetExtion("1.2.86.11.7.7550243.1"));
                        // Equals here is an exact, case-sensitive comparison.
                        if (!orgcode.Equals(_cercOrg))
                        {
                            System.Windows.MessageBox.Show("ukey绑定供应商编码【" + _cercOrg + "】和当前登录用户供应商编码【" + orgcode + "】不一致！");
                            return false;
                        }
                        if (!cercode.Equals(_cerCode))
                        {
                            System.Windows.MessageBox.Show("ukey绑定供应商社会信用代码【" + _cerCode + "】和当前登录用户社会信用代码【" + cercode + "】不一致！");
                            return false;
                        }
                    }
                }
              
            }
            return true;
        }

    }
}
