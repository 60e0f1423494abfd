/*
 * Keeps the application to a single running instance by taking a named mutex at startup, and tells
 * the data service to remove this client's user id when the application exits. It also offers a
 * static helper that runs a command line through cmd.exe, with all three standard streams
 * redirected.
 */
using System;
using System.Windows;
using System.ServiceModel;
using System.Diagnostics;
using System.Threading;

namespace tenderApp
{
    /// <summary>
    /// App.xaml 的交互逻辑
    /// </summary>
    public partial class App : Application
    {
        /// <summary>
        /// Held in a field so the named mutex stays referenced for as long as the application runs.
        /// </summary>
        private System.Threading.Mutex mutex;


        public App()
        {
            this.Startup += new StartupEventHandler(App_Startup);
            this.Exit += new ExitEventHandler(App_Shutdown);
        }

        void App_Startup(object sender, StartupEventArgs e)
        {
            bool createNew;
            // The caller asks to own the mutex at once; createNew comes back false when a mutex
            // named "tenderApp" already exists, such as one held by another running copy.
            mutex = new System.Threading.Mutex(true, "tenderApp", out createNew);
            if (!createNew)
            {
                MessageBox.Show("程序已经被打开，请先关闭再重试！");
                // Environment.Exit ends the process at once, so this second instance opens no
                // window.
                System.Environment.Exit(0);
            }


        }

        void App_Shutdown(object sender, ExitEventArgs e)
        {

            // Close is tried first; on any exception Abort tears the channel down instead, so
            // shutdown does not fail on a faulted connection.
            using (tenderApp.DataService.DataServiceClient client = new tenderApp.DataService.DataServiceClient())
            {
                try
                {
                    client.RemoveClient(tenderApp.MainWindow.clientUserId);
                    client.Close();
                }
                catch
                {
                    client.Abort();
                }
           }

        }

        public static void CmdStartCTIProc(string sExePath, string sArguments)
        {
            try
            {
                System.Diagnostics.Process clsProc = new Process();
                clsProc.StartInfo.FileName = "cmd.exe";
                clsProc.StartInfo.UseShellExecute = false;
                clsProc.StartInfo.RedirectStandardInput = true;
                clsProc.StartInfo.RedirectStandardOutput = true;
                clsProc.StartInfo.RedirectStandardError = true;
                clsProc.StartInfo.CreateNoWindow = false;
                clsProc.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                clsProc.Start();
                // The command line is typed into cmd.exe followed by "exit", so the shell ends
                // after running it; Close then frees the Process object without waiting, and the
                // caller pauses for one second.
                clsProc.StandardInput.WriteLine(sExePath + " " + sArguments);
                clsProc.StandardInput.WriteLine("exit");
                clsProc.Close();
                Thread.Sleep(1000);
            }
            catch
            {

            }
        }
    }
}
