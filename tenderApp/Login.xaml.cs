/*
 * Runs the login window, which signs a user in with either a certificate on a USB key (loginType
 * 1) or an account name and password (loginType 2). A background thread started by the constructor
 * checks for updates, fetches the remote API address and keys into Config, and then sets
 * isConnected. Login is refused until that has happened. While the window is open, a polling task
 * watches how many keys are plugged in and, on the UI thread, updates the online indicator and the
 * name combo box. The login button runs ev_Login on a BackgroundWorker. On success plogin fills
 * static MainWindow fields, and the completion handler stops polling and opens MainWindow with the
 * selected key.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Threading;
using System.Threading;
using System.Threading.Tasks;
using System.IO;
using System.ComponentModel;
using System.Net;
using System.ServiceModel;
using Common;
using Common.EcpApi;
using System.Xml.Linq;
using System.Diagnostics;
using System.Reflection;
using tenderApp.app_code;
using tenderApp.DataService;
using szca_crypto_comLib;

namespace tenderApp
{
    /// <summary>
    /// Interaction logic for Login.xaml
    /// </summary>
    public partial class Login
    {
        
        /// <summary>
        /// Key engine that counts and enumerates the inserted keys; loadComboBox, keyshow, the
        /// polling task and ev_Login all ask it for the current count.
        /// </summary>
        private szca_crypto_comLib.UKeyEngines keyEng = new UKeyEngines();
        /// <summary>
        /// Key chosen in the combo box. ev_Login logs into it, and it is handed to MainWindow on
        /// success. It is logged out when the selection changes or the window closes.
        /// </summary>
        private szca_crypto_comLib.KeyObject selKeyObj = null;
        /// <summary>
        /// One decoder shared by ev_Login and getUkeyInfo. Each Decode replaces its state, so
        /// certificate fields must be read right after the matching Decode call.
        /// </summary>
        private szca_crypto_comLib.X509Reader x509Obj = new X509Reader();

        /// <summary>
        /// KeyObject instances found on the last loadComboBox pass. cbUserName_SelectionChanged
        /// matches the chosen name against these.
        /// </summary>
        ArrayList keyList = new ArrayList();
        /// <summary>
        /// Polling task created by checkkey; pageDispose waits for it to end.
        /// </summary>
        Task KeyTask = null;
        /// <summary>
        /// Loop condition of the polling task; clearing it makes the task exit after its current
        /// sleep.
        /// </summary>
        public bool pageisacv = true;//定时器状态标识
        public BackgroundWorker bgLogin = null;
        /// <summary>
        /// Consecutive polls that found no key, counted in keyhide; above 5 the account-login
        /// prompt is shown.
        /// </summary>
        public int offlinePolls = 0;//ukey读取状态判断次数
        /// <summary>
        /// True while the no-key prompt is open, so later polls neither count nor prompt again.
        /// </summary>
        public bool BoxResult = false;
        public string un = "";//用户名
        /// <summary>
        /// Lets keyshow reload the combo box. keyhide sets it, and keyshow clears it after each
        /// pass.
        /// </summary>
        public bool ischeck = true;//是否允许监听ukey插入状态
        /// <summary>
        /// Captcha generator producing a 5-character numeric code; plogin compares its CheckCode
        /// with the typed value.
        /// </summary>
        private  ValidCode validCode = new ValidCode(5, ValidCode.CodeType.Number);

        /// <summary>
        /// Static login mode shared with MainWindow: 1 means certificate key, any other value means
        /// account login.
        /// </summary>
        public static int loginType = 1;

        /// <summary>
        /// Cleared by the update check when a newer version is required; ev_Login then refuses to
        /// log in.
        /// </summary>
        private bool isNewVersion = true;
        public Login()
        {
            InitializeComponent();
            // Startup checks run off the UI thread so the window stays responsive. They report
            // progress through ShowMessageInvoke, which marshals to the dispatcher.
            Thread appThread = new Thread(new ThreadStart(t_Appinit));
            appThread.IsBackground = true;
            // The thread is set to single-threaded apartment before Start, because the apartment
            // cannot be changed once the thread runs.
            appThread.ApartmentState = ApartmentState.STA;//单线程
            appThread.Start();
        }

        
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {          
            // A new captcha image is drawn at load, which also sets the code plogin checks
            // against.
            vcode.Source = BitmapFrame.Create(validCode.CreateCheckCodeImage());

            if (loginType == 1)
            {
                // Shows the panel for the mode held in the static loginType, so a value set
                // earlier in the process is kept.
                caloginShow();
            }
            else
            {
                userloginShow();
            }
            try
            {
                // The polling loop is queued on the dispatcher rather than started here. Only
                // exceptions raised before it is queued reach the catch below.
                Log.Info("登录", $"CA控件准备初始化");
                //循环监听U盾的插入状态
                this.Dispatcher.BeginInvoke(new Action(checkkey), null);
            }
            catch (Exception ex)
            {
                Log.Info("登录", $"CA控件初始化失败,err:{ex.Message}");
                MessageBox.Show("您未安装深圳CA数字证书EKEY管理工具，请先安装！");
                ShowMessageInvoke("证书驱动加载失败");
                // Leaves the login button refusing with the network-initialising message.
                isConnected = false;
            }
        }
        /// <summary>
        /// Synchronously marshals a status text into lb_ver, so it can be called from the startup
        /// thread.
        /// </summary>
        private void ShowMessageInvoke(string msg)
        {
            DelegateShowMessage ds = new DelegateShowMessage(ShowMessage);
            this.Dispatcher.Invoke(ds, msg);
        }
        private delegate void DelegateShowMessage(string msg);
        private void ShowMessage(string msg)
        {
            lb_ver.Content = msg;
        }
        
        /// <summary>
        /// Downloads update.xml from the update server on a thread-pool thread. If the running
        /// version meets the required minimum but is below the advertised version, isNewVersion is
        /// cleared. Any parse or download error is only logged, and isNewVersion stays as it was.
        /// </summary>
        private void checkNewAppVersion()
        {
            // 线程池异步调用
            ThreadPool.QueueUserWorkItem((s) =>
            {
                // URL is the RemoteUrl set in t_Appinit, then the executable name, then
                // /update.xml.
                string xmlUrl = AutoUpdater.Constants.RemoteUrl + AutoUpdater.Updater.Instance.CallExeName + "/update.xml";
                //获取xml文件
                WebClient client = new WebClient();
                client.DownloadDataCompleted += (x, y) =>
                {
                    try
                    {
                        // y.Result throws if the download failed; the catch below logs that.
                        MemoryStream stream = new MemoryStream(y.Result.ToArray());
                        XDocument xml = XDocument.Load(stream);
                        AutoUpdater.UpdateInfo info = new AutoUpdater.UpdateInfo();

                        XElement root = xml.Element("UpdateInfo");
                        info.AppName = root.Element("AppName").Value;
                        // A missing or empty version element becomes null instead of being parsed.
                        info.AppVersion = root.Element("AppVersion") != null && !string.IsNullOrEmpty(root.Element("AppVersion").Value) ? new Version(root.Element("AppVersion").Value) : null;
                        info.RequiredMinVersion = root.Element("RequiredMinVersion") != null && !string.IsNullOrEmpty(root.Element("RequiredMinVersion").Value) ? new Version(root.Element("RequiredMinVersion").Value) : null;
                        info.Desc = root.Element("Desc").Value;
                        //随机MD5，保证每次都更新dll文件
                        info.MD5 = Guid.NewGuid();
                        stream.Close();

                        // Example: current 2.0, minimum 1.5, latest 2.1. The current version meets
                        // the minimum but is below 2.1, so login is blocked. Current 2.1 passes.
                        if ((info.RequiredMinVersion == null || AutoUpdater.Updater.Instance.CurrentVersion >= info.RequiredMinVersion)
                        && !(AutoUpdater.Updater.Instance.CurrentVersion >= info.AppVersion))
                        {
                            isNewVersion = false;
                        }
                    }
                    catch (Exception ex)
                    {
                        Log.Info("检测客户端是否为最新版本", $"检测客户端版本异常,err:{ex.Message}");
                    }

                };
                client.DownloadDataAsync(new Uri(xmlUrl));
            });
        }

        /// <summary>
        /// Set only at the end of a fully successful t_Appinit; ev_Login and plogin check it before
        /// doing anything.
        /// </summary>
        public bool isConnected = false;
        /// <summary>
        /// Filled only when the network phase throws, so ev_Login can name the unreachable port.
        /// When it stays null, the generic "initialising" message is shown.
        /// </summary>
        protected int? servicePort = null;
        /// <summary>
        /// Startup sequence in three phases: update check, fetching the API endpoint and keys, and
        /// log setup. A failure in the update phase is reported and skipped. A failure or empty
        /// result in the network phase returns early, leaving isConnected false.
        /// </summary>
        private void t_Appinit()
        {
            try
            {
                // Reset first so an earlier run cannot leave login blocked; checkNewAppVersion may
                // clear it again asynchronously.
                isNewVersion = true;

                certUtil.SetCertificatePolicy();

                //检查更新
                ShowMessageInvoke("检查更新...");
                using (var client = new DataServiceClient())
                {
                    // The service is asked for the update address here and again on the next
                    // lines; an empty answer skips the update check.
                    if (!string.IsNullOrEmpty(client.getTenderAppUp())) {
                        // version is computed but not used below.
                        var version = new Version(FileVersionInfo.GetVersionInfo(Assembly.GetEntryAssembly().Location).ProductVersion);
                        AutoUpdater.Constants.RemoteUrl = client.getTenderAppUp();//更新地址
                        AutoUpdater.Updater.CheckAppUpdateStatus();
                        checkNewAppVersion();
                    }
                    else
                    {
                        ShowMessageInvoke("更新地址获取失败..." + client.getTenderAppUp());
                    }
                    // Close can throw on a faulted channel; Abort then tears the proxy down
                    // without the graceful handshake.
                    try
                    {
                        client.Close();
                    }
                    catch
                    {
                        client.Abort();
                    }
                }
                Thread.Sleep(500);

            }
            catch (Exception ex)
            {
                ShowMessageInvoke("检查更新失败...");
            }
            
            servicePort = null;
            int? port = null;
            try
            {
                ShowMessageInvoke("检查网络...");
                using (var client = new DataServiceClient())
                {
                    // The port is read before the remote call so it is known even when the call
                    // below throws.
                    port = client.Endpoint.Address.Uri.Port;
                    //取新ecpApi地址
                    string app_id = "";
                    string aes_key = "";
                    string aes_iv = "";
                    // Address and AES keys come back together and are stored in the static Config
                    // for later API calls.
                    Config.Ecp_apiUrl = client.NewgetEcpUrl(out app_id, out aes_key, out aes_iv);
                    Config.app_id = app_id;
                    Config.aes_key = aes_key;
                    Config.aes_iv = aes_iv;
                    try
                    {
                        client.Close();
                    }
                    catch
                    {
                        client.Abort();
                    }
                }
                if (String.IsNullOrEmpty(Config.Ecp_apiUrl))
                {
                    ShowMessageInvoke("网络连接失败...");
                    return;
                }
                Thread.Sleep(500);
            }
            catch(Exception ex)
            {
                // The port is kept only in this failure path, giving ev_Login the port-specific
                // message.
                servicePort = port;
                ShowMessageInvoke("远程服务连接失败,请检查网络或联系客服");
                return;
            }
            //后续处理

            try
            {
                ShowMessageInvoke("数据初始化...");
                // Log files go to a logs folder under the current directory.
                Log.path = Environment.CurrentDirectory + "\\logs";
                Thread.Sleep(500);
                ShowMessageInvoke("ver:" + AutoUpdater.Updater.getAppVersion());
                isConnected = true;
            }
            catch
            {
                ShowMessageInvoke("数据初始化失败");
            }
        }

        /// <summary>
        /// Runs on the UI thread after DoWork. The worker is disposed and nulled so the login
        /// button can start a new one. MainWindow opens only if plogin stored a non-empty session
        /// and user id.
        /// </summary>
        private void bgLogin_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            _loading.Visibility = Visibility.Collapsed;
            bgLogin.Dispose();
            bgLogin = null;

            if (MainWindow.session != "" && MainWindow.userid != "")
            {
                // pageDispose stops the key polling task before the key object is handed to
                // MainWindow.
                if (pageDispose())
                {
                    MainWindow win = new MainWindow(selKeyObj);
                    win.Show();
                    this.Hide();
                }
            }
        }

        private void bgLogin_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {

        }

        /// <summary>
        /// Reads the input fields through Dispatcher.Invoke because controls belong to the UI
        /// thread, then runs the login on the worker thread.
        /// </summary>
        private void bgLogin_DoWork(object sender, DoWorkEventArgs e)
        {
            string struid = "", strpwd = "", mycode = "";

            this.Dispatcher.Invoke(new Action(delegate
            {
                _loading.Visibility = Visibility.Visible;
                if (loginType == 1)
                {
                    // In key mode the user id is the combo box's selected name; SelectedValue is
                    // null if nothing is selected.
                    struid = cbUserName.SelectedValue.ToString();
                    strpwd = pwd1.Password.Trim();
                }
                else
                {
                    struid = uid2.Text.Trim();
                    strpwd = pwd2.Password.Trim();
                }

                mycode = vcodevalue.Text.Trim();
            }));

            ev_Login(struid, strpwd, mycode);
        }

        /// <summary>
        /// Checks version and connection state, then branches on the mode. Key mode needs an
        /// inserted key, a selected name and a PIN. The key certificate is then validated remotely,
        /// the key is logged into with the PIN, and two certificate extensions are read as the
        /// supplier identifiers. Account mode passes the typed name and password straight to
        /// plogin.
        /// </summary>
        private void ev_Login(string struid, string strpwd, string mycode)
        {
            if (!isNewVersion)
            {
                MessageBox.Show("当前客户端版本不是最新版本，请升级到最新版本！");
                return;
            }
            if (!isConnected)
            {
                if (servicePort != null)
                {
                    MessageBox.Show("网络端口 " + servicePort + " 无法访问，请联系您公司的网络管理员！");
                }else
                    MessageBox.Show("网络正在初始化,请稍后再试！");
                return;
            }
            MainWindow.certData = "";
            // orgName is set to the typed or selected name before any check has passed.
            MainWindow.orgName = struid;
            if (loginType == 1)
            {
                if (keyEng.GetUKeyCount() == 0)
                {
                    MessageBox.Show("请先插入key再进行登陆！");
                }
                else if (struid != "")
                {
                    try
                    {
                        if (strpwd == "") MessageBox.Show("提示：请输入KEY密码。");
                        else
                        {
                            // Remote certificate validation comes before the PIN attempt, so a
                            // rejected certificate never uses up a retry.
                            if (!checkUsbKeySignVerify())
                            {
                                return;
                            }
                            bool result = selKeyObj.Login(strpwd);
                            if (result)
                            {
                                string certdata = selKeyObj.GetCurrentCertificateData(true);//加载证书
                                // Extensions are read right after this Decode; plogin's
                                // getUkeyInfo calls decode again and overwrite the shared decoder.
                                x509Obj.Decode(certdata);
                                MainWindow.certData = certdata;
                                // Both extension values are Base64-decoded to strings and passed
                                // to plogin as spn and code; the username and password stay empty
                                // in key mode.
                                string spn = Common.EcpApi.SZCASMCrypt.SzcaTools.getStringFromBase64(x509Obj.GetExtion("1.2.86.11.7.7550307"));
                                string code = Common.EcpApi.SZCASMCrypt.SzcaTools.getStringFromBase64(x509Obj.GetExtion("1.2.86.11.7.7550243.1"));

                                plogin(spn, code, "", "", mycode);
                            }
                            else
                            {
                                // Shows the key's remaining PIN retry count as reported after the
                                // failed login.
                                MessageBox.Show("提示：请输入正确的KEY密码，您还可以尝试输入" + selKeyObj.GetRetryCount() + "次key密码，" + selKeyObj.GetRetryCount() + "次之后，您的key将被锁定（若要解锁，请联系深圳ca客服）！");
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("UKEY识别异常，请重新插拨key或退出重试！");
                    }
                }
                else
                {
                    MessageBox.Show("用户名错误！");
                }
            }
            else
            {
                plogin("", "", struid, strpwd, mycode);
            }
        }
        
        /// <summary>
        /// Shared by both modes. It checks the captcha without regard to case, then calls the API
        /// login. In key mode it also requires the returned orgcode to equal spn, and the supplier
        /// name to appear in one of the first two certificate subject fields. It then registers the
        /// client with the data service and copies the session details into static MainWindow
        /// fields, which bgLogin_RunWorkerCompleted checks.
        /// </summary>
        private void plogin(string spn, string code, string username, string pw,string mycode)
        {
            if (!isConnected)
            {
                MessageBox.Show("网络正在初始化,请稍后再试！");
                return;
            }
            // Only the generated code is trimmed; the typed code was already trimmed in
            // bgLogin_DoWork. Both sides are lowercased.
            if (validCode.CheckCode.Trim().ToLower() != mycode.ToLower())
            {
                MessageBox.Show("验证码不正确，请重新输入！");
                return;
            }

            try
            {
                UserModel user = ecpApi.userlogin_get(spn, code, username, pw);
                // A null user means the API rejected the login; its error text is shown only when
                // not empty.
                if (user == null)
                {
                    if (ecpApi.Error_show() != "")
                        MessageBox.Show(ecpApi.Error_show());
                    return;
                }
                if (loginType == 1)
                {
                    if (spn != user.orgcode)
                    {
                        MessageBox.Show("ukey绑定供应商编号" + spn + "和注册的供应商编号" + user.orgcode + "不一致！");
                        return;
                    }
                    //供应商名称校验
                    string ukorgName = getUkeyInfo(selKeyObj, 0);
                    string ukorgName1 = getUkeyInfo(selKeyObj, 1);
                    // Both subject fields must be non-empty, although a match in either one is
                    // enough below.
                    if (string.IsNullOrEmpty(ukorgName) || string.IsNullOrEmpty(ukorgName1))
                    {
                        MessageBox.Show("ukey绑定供应商名称为空，和注册的供应商名称" + user.orgName + "不一致！");
                        return;
                    }
                    // Containment, not equality: a certificate name "ABC Co. Ltd" accepts a
                    // registered name "ABC Co".
                    if (!ukorgName.Contains(user.orgName) && !ukorgName1.Contains(user.orgName))
                    {
                        MessageBox.Show("ukey绑定供应商名称" + ukorgName + "和注册的供应商名称" + user.orgName + "不一致！");
                        return;
                    }
                }
                using (var client = new DataServiceClient())
                {
                    try
                    {
                        //检测服务端连接数是否已经超限
                        bool bExceed = client.CheckClientCount();
                        // A true result means the server has reached its user limit, and the
                        // method returns without setting the session, so no main window opens.
                        if (bExceed)
                        {
                            MessageBox.Show("服务端用户数已达到峰值，请稍后再试");
                            return;
                        }
                        string ip = Tools.GetIpAddress();
                        client.RegisterClient(user.usr_id, user.orgName, ip);
                        client.Close();
                    }
                    catch
                    {
                        // An exception while checking or registering is absorbed here, and the
                        // login still proceeds to store the session.
                        client.Abort();
                    }
                }
                // Setting session and userid is what makes bgLogin_RunWorkerCompleted open
                // MainWindow.
                MainWindow.clientUserId = user.usr_id;
                MainWindow.session = user.session;
                MainWindow.userid = user.usr_id;
                MainWindow.supplier_id = user.supplier_id;
                MainWindow.loginType = loginType;
                //赋值供应商号、组织机构代码
                if (user.orgcode != null) MainWindow.orgcode = user.orgcode;
                if (user.cercode != null) MainWindow.cercode = user.cercode;
            }
            catch (Exception ex)
            {
                // The check matches a localized message text for HTTP 401, so it only works when
                // the exception text carries that wording.
                if(ex.Message.Contains("(401) 未经授权"))
                {
                    loginTools.LoginOut();
                    return;
                }
                if (ecpApi.Error_show() != "")
                {
                    MessageBox.Show(ecpApi.Error_show());
                }
                else
                    MessageBox.Show("登录失败，连接网络超时！");
            }
        }

        #region 事件
        /// <summary>
        /// A new worker is created only when none exists, so repeated clicks or Enter presses
        /// during a login are ignored. bgLogin_RunWorkerCompleted resets it.
        /// </summary>
        private void bt_login_Click(object sender, RoutedEventArgs e)
        {
            //登录处理事件

            if (bgLogin == null)
            {
                bgLogin = new BackgroundWorker();
                bgLogin.WorkerReportsProgress = true;
                bgLogin.WorkerSupportsCancellation = true;

                // 绑定登录的相关事件处理程序
                bgLogin.DoWork += new DoWorkEventHandler(bgLogin_DoWork);
                bgLogin.ProgressChanged += new ProgressChangedEventHandler(
                bgLogin_ProgressChanged);
                bgLogin.RunWorkerCompleted += new RunWorkerCompletedEventHandler(
                bgLogin_RunWorkerCompleted);
                bgLogin.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Stops polling, deregisters this client from the data service, logs out the key, cancels
        /// any running login and shuts the application down.
        /// </summary>
        private void bt_exit_Click(object sender, RoutedEventArgs e)
        {
            //退出系统
            if (pageDispose())
            {
                using (var client = new DataServiceClient())
                {
                    try
                    {
                        // clientUserId is set only by a successful plogin; before that the static
                        // keeps whatever value it had.
                        client.RemoveClient(MainWindow.clientUserId);
                        client.Close();
                    }
                    catch
                    {
                        client.Abort();
                    }
                }
                MainWindow.certData = "";
                if (selKeyObj != null)
                {
                    selKeyObj.Logout();
                    selKeyObj = null;
                }
                if (bgLogin != null && bgLogin.IsBusy)
                {
                    // Requests cancellation only; DoWork never checks CancellationPending.
                    bgLogin.CancelAsync();
                }
                System.Windows.Application.Current.Shutdown();
            }
        }

        //启动自检程序Scheck.exe
        private void start_scheck()
        {
            try
            {
                // The self-check tool is looked up as an .exe in the current working directory.
                string sprogID = "Scheck";
                string apppath = Environment.CurrentDirectory + "\\" + sprogID + ".exe"; //当前目录+程序名称
                if (System.IO.File.Exists(apppath))
                {
                    try
                    {
                        Process[] app = Process.GetProcessesByName(sprogID);//获取正在运行的程序
                        // Kills only the first running instance; with none running, app[0] throws
                        // and the empty catch ignores it.
                        app[0].Kill();
                    }
                    catch
                    {

                    }
                    // Short pause so the killed process can exit before the new one starts.
                    System.Threading.Thread.Sleep(500);
                    App.CmdStartCTIProc(apppath, "");

                    
                }
                else
                {
                    MessageBox.Show("提示：程序目录里没发现自检程序！");
                }
            }
            catch { }
        }
        #endregion

        //键盘回车
        private void pwd_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in a password box behaves like the login button, including its single-worker
            // guard.
            if (e.Key == Key.Return)
            {
                this.bt_login_Click(sender, e);
            }
        }

        //关闭循环线程
        private Boolean pageDispose()
        {
            // The polling loop sees this after its current sleep and exits, which lets the wait
            // below finish.
            pageisacv = false;
            if (KeyTask != null)
            {
                while (!KeyTask.IsCompleted)
                {
                    // An infinite timeout blocks the calling thread, normally the UI thread, until
                    // the task ends; this method always returns true.
                    KeyTask.Wait( -1);
                }
                KeyTask.Dispose();
            }
            return true;
        }

        /// <summary>
        /// Called on the UI thread each poll while at least one key is present. The first call
        /// after going offline only switches the indicator to green "online". Later calls, while
        /// the label already reads online, reload the combo box and select the first entry when
        /// nothing is selected.
        /// </summary>
        private void keyshow()
        {
            if (loginType == 2)
                return;

            if (key_tx.Text.Trim() == "在线")
            {
                // The count is re-read here; while any key is present this forces ischeck back to
                // true, so the reload below is not skipped.
                if ((keyEng.GetUKeyCount() > 0))
                {
                    ischeck = true;
                }

                if (!ischeck)
                {
                    return;
                }
                loadComboBox();

                if (keyList.Count > 0)
                {
                    if (this.cbUserName.SelectedValue == null)
                    {
                        this.cbUserName.SelectedIndex = 0;
                        // Called directly because setting SelectedIndex here may not raise the
                        // event at a time selKeyObj depends on; it picks the matching key object.
                        cbUserName_SelectionChanged(null, null);
                    }

                }
            }
            ischeck = false;
            key_tx.Text = "在线";
            Brush bs = new SolidColorBrush(System.Windows.Media.Color.FromRgb(0, 220, 40));
            key_show.Fill = bs;
            key_show.Stroke = bs;
            key_tx.Foreground = bs;
        }

        /// <summary>
        /// Called on the UI thread each poll while no key is present. It switches the indicator to
        /// red "offline", reloads the combo box (which empties it when no keys remain), and counts
        /// polls toward the account-login prompt.
        /// </summary>
        private void keyhide()
        {
           
            ischeck = true;
            if (key_tx.Text.Trim() == "在线")
            {
                try
                {
                    key_tx.Text = "";            
                }
                catch
                {
                }
            }
            if (!BoxResult)
            {

                // offlinePolls is not reset when a key appears. After more than 5 (about 5 s) the user
                // is offered account login once, and BoxResult blocks repeat prompts while the dialog
                // is open.
                offlinePolls++;
                if (offlinePolls > 5)
                {
                    BoxResult = true;

                    if (System.Windows.MessageBox.Show("未检测到UKEY，是否切换到账号登录方式登录？", "提示",
                        System.Windows.MessageBoxButton.YesNo,
                        System.Windows.MessageBoxImage.Question)
                    == System.Windows.MessageBoxResult.Yes)
                    {
                        // Switching to the second tab also sets loginType to 2 through
                        // TabControl_SelectionChanged, and the polling loop then idles.
                        this.tabLogin.SelectedIndex = 1;
                        userloginShow();
                        BoxResult = false;
                    }
                    else
                    {
                        // Declining restarts the count, so the prompt comes back after another 6
                        // empty polls.
                        ischeck = true;
                        offlinePolls = 0;
                        BoxResult = false;
                    }
                }
                key_tx.Text = "离线";
                Brush bs = new SolidColorBrush(System.Windows.Media.Color.FromRgb(220, 0, 0));
                key_show.Fill = bs;
                key_show.Stroke = bs;
                key_tx.Foreground = bs;
                loadComboBox();
            }

        }

        //监听key插入状态
        private void checkkey()
        {
            // Polls the key count roughly every second, plus up to one second for each dispatcher
            // call, until pageDispose clears pageisacv. In account mode it only sleeps 2 seconds
            // per loop.
            KeyTask = new Task(() =>
               {
                   while (pageisacv)
                   {
                       if (loginType == 2)
                       {
                           Thread.Sleep(2000);
                           continue;
                       }

                       if (keyEng.GetUKeyCount() > 0)
                       {
                           // The UI update is bounded by a one-second dispatcher timeout, so a
                           // busy UI thread cannot hold the loop indefinitely.
                           key_tx.Dispatcher.Invoke(DispatcherPriority.Normal, TimeSpan.FromSeconds(1), new Action(keyshow));
                       }
                       else
                       {
                           key_tx.Dispatcher.Invoke(DispatcherPriority.Normal, TimeSpan.FromSeconds(1), new Action(keyhide));
                       }
                       Thread.Sleep(900);
                   }
               });
            KeyTask.Start();
        }

        /// <summary>
        /// Releases the key session and cancels a running login; unlike bt_exit, it neither
        /// deregisters the client nor stops the polling task.
        /// </summary>
        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
                if (selKeyObj != null)
                {
                    selKeyObj.Logout();
                    selKeyObj = null;
                }
                if (bgLogin != null && bgLogin.IsBusy)
                {
                    bgLogin.CancelAsync();
                }
        }

        private void Window_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            //拖动窗体
            try
            {
                // DragMove throws when the mouse button is no longer pressed; that is ignored.
                DragMove();
            }
            catch { }
        }

        private void caloginTab_Click(object sender, RoutedEventArgs e)
        {
            caloginShow();
        }

        /// <summary>
        /// Switches to key mode. It sets ischeck so the next keyshow reloads the combo box, clears
        /// the PIN, and refreshes the key list at once.
        /// </summary>
        private void caloginShow()
        {
            ischeck = true;
            loginType = 1;
            pwd1.Password = "";
            ukeyLable.Visibility = Visibility.Visible;
            key_show.Visibility = Visibility.Visible;
            key_tx.Visibility = Visibility.Visible;
            loadComboBox();
        }

        /// <summary>
        /// Switches to account mode and clears both fields; the polling loop idles while loginType
        /// is 2.
        /// </summary>
        private void userloginShow()
        {
            loginType = 2;
            uid2.Text = "";
            pwd2.Password = "";
        }

        /// <summary>
        /// Rebuilds keyList from the engine on every call. It adds a subject name to cbUserName
        /// only if it is not already listed, and removes listed names that no present key carries.
        /// When no key is present, the combo box is emptied. keyList indexes can drift from combo
        /// positions, so selection matches by name, not index.
        /// </summary>
        private void loadComboBox()
        {
            keyList.Clear();
            int len = keyEng.GetUKeyCount();
            if (len > 0)
            {               
                for (int i = 0; i < len; i++)
                {
                    KeyObject key = keyEng.GetUKey(i);
                    // A null key is skipped, so keyList can hold fewer entries than the reported
                    // count.
                    if (key == null)
                        continue;
                    if (!cbUserName.Items.Contains(getUkeyInfo(key, 0)))
                        cbUserName.Items.Insert(i, getUkeyInfo(key, 0));
                    keyList.Insert(i, key);
                }
                // Entries are dropped only when the combo has more items than there are keys: a
                // name no present key carries goes.
                if (cbUserName.Items.Count > keyList.Count)
                {
                    ArrayList keyListremove = new ArrayList();
                    foreach (Object item in cbUserName.Items)
                    {
                        if (!keyList.Cast<KeyObject>().Any(k => getUkeyInfo(k, 0).Equals(item)))
                        {
                            keyListremove.Add(item);
                        }
                    }
                    if (keyListremove.Count > 0)
                    {
                        foreach (Object item in keyListremove)
                        {
                            if (cbUserName.Items.Contains(item))
                            {
                                cbUserName.Items.Remove(item);
                            }
                        }

                    }
                }
            }
            else
            {
                cbUserName.Items.Clear();
            }


        }
        private void userloginTab_Click(object sender, RoutedEventArgs e)
        {
            userloginShow();
        }

       

        private void vcode_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            vcode.Source = BitmapFrame.Create(validCode.CreateCheckCodeImage());
        }

        private void lb_schkec_MouseDown(object sender, MouseButtonEventArgs e)
        {
            start_scheck();
        }

        /// <summary>
        /// Finds the key whose first subject field equals the selected name and stores it in
        /// selKeyObj. The previously selected key is logged out first, so a PIN login does not
        /// carry over to another key.
        /// </summary>
        private void cbUserName_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            int selectedindex = cbUserName.SelectedIndex;
            // A negative index (no selection) leaves selKeyObj unchanged and returns.
            if (selectedindex < 0 || selectedindex > keyList.Count)
                return;
            if (selKeyObj != null)
            {
                selKeyObj.Logout();
                selKeyObj = null;
            }
            if (keyList.Count > 0)
            {
                Object v = cbUserName.SelectedValue;

                foreach(object item in keyList)
                {
                    if (v.Equals(getUkeyInfo((KeyObject)item, 0)))
                    {
                        selKeyObj = (KeyObject)item;
                        break;
                    }

                }
            }
        }

        /// <summary>
        /// Reads the key's current certificate, decodes it into the shared x509Obj and returns one
        /// subject component by index. Indexes 0 and 1 are the ones used for display and for name
        /// matching.
        /// </summary>
        private string getUkeyInfo(szca_crypto_comLib.KeyObject keyObj,int code)
        {
            string certdata = keyObj.GetCurrentCertificateData(true);//加载证书
            x509Obj.Decode(certdata);
            return x509Obj.GetSubject(code);
        }

        /// <summary>
        /// Keeps loginType in step with the tab: the first tab is key login (1), any other is
        /// account login (2).
        /// </summary>
        private void TabControl_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (tabLogin.SelectedIndex == 0)
                loginType = 1;
            else
                loginType = 2;
        }

        /// <summary>
        /// 检查Ukey状态
        /// </summary>
        /// <returns></returns>
        private bool checkUsbKeySignVerify()
        {
            // Sends the key's Base64 certificate and algorithm to the remote validation service.
            // An nStat of 0 counts as valid; any other status shows the returned message and
            // returns false, which makes ev_Login stop before the PIN is tried.
            using (SZCASafeService.SZCASafeServiceClient proxy = new SZCASafeService.SZCASafeServiceClient())
            {
                string certb64 = selKeyObj.GetCurrentCertificateData(true);
                int nStat;
                string msg = proxy.validateCertificate(out nStat, selKeyObj.GetCurrentAlgorithm(), certb64);
                if (nStat != 0)
                {
                    MessageBox.Show("Ukey异常：" + msg);
                    return false;
                }
                else
                {
                    return true;
                }
            }
        }
    }
}
