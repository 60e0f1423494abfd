using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Reflection;
using System.Xml.Linq;

namespace AutoUpdater
{
    public static class Constants
    {
        /// <summary>
        /// 更新地址（DataService.getTenderAppUp 给出，以 / 结尾）；程序的更新说明在
        /// RemoteUrl + CallExeName + "/update.xml"。
        /// </summary>
        public static string RemoteUrl = "";
    }

    /// <summary>
    /// update.xml 的内容：根元素 UpdateInfo，子元素 AppName、AppVersion、RequiredMinVersion、Desc。
    /// </summary>
    public class UpdateInfo
    {
        public string AppName { get; set; }
        public Version AppVersion { get; set; }
        public Version RequiredMinVersion { get; set; }
        public string Desc { get; set; }
        public Guid MD5 { get; set; }
    }

    public enum UpdateStatus
    {
        /// <summary>已是最新版本</summary>
        NoUpdate,
        /// <summary>有新版本（AppVersion 更高）</summary>
        NewVersion,
        /// <summary>低于 RequiredMinVersion，必须更新</summary>
        MustUpdate
    }

    public class Updater
    {
        public static Updater Instance { get; } = new Updater();

        private Updater()
        {
            AssemblyName app = (Assembly.GetEntryAssembly() ?? typeof(Updater).Assembly).GetName();
            CallExeName = app.Name;
            CurrentVersion = app.Version;
        }

        /// <summary>程序名，更新地址下以它为目录</summary>
        public string CallExeName { get; set; }

        public Version CurrentVersion { get; set; }

        public static string getAppVersion()
        {
            return Instance.CurrentVersion.ToString();
        }

        /// <summary>
        /// Reads update.xml and compares its versions with CurrentVersion. Below RequiredMinVersion
        /// the program must update: the update address is opened for the user to download the
        /// new version. A newer AppVersion alone only reports NewVersion (Login then refuses to
        /// log in until the update).
        /// </summary>
        public static UpdateStatus CheckAppUpdateStatus()
        {
            UpdateInfo info = new UpdateInfo();
            using (WebClient client = new WebClient())
            {
                XElement root = XDocument.Parse(client.DownloadString(Constants.RemoteUrl + Instance.CallExeName + "/update.xml")).Element("UpdateInfo");
                info.AppName = (string)root.Element("AppName");
                info.AppVersion = string.IsNullOrEmpty((string)root.Element("AppVersion")) ? null : new Version((string)root.Element("AppVersion"));
                info.RequiredMinVersion = string.IsNullOrEmpty((string)root.Element("RequiredMinVersion")) ? null : new Version((string)root.Element("RequiredMinVersion"));
                info.Desc = (string)root.Element("Desc");
            }
            if (info.RequiredMinVersion != null && Instance.CurrentVersion < info.RequiredMinVersion)
            {
                try
                {
                    Process.Start(Constants.RemoteUrl + Instance.CallExeName + "/");
                }
                catch (Exception ex)
                {
                    Common.EcpApi.Log.Error("更新", "打开更新地址失败：" + ex.Message);
                }
                return UpdateStatus.MustUpdate;
            }
            if (info.AppVersion != null && Instance.CurrentVersion < info.AppVersion)
            {
                return UpdateStatus.NewVersion;
            }
            return UpdateStatus.NoUpdate;
        }
    }
}
