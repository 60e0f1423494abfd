// stubs/TenderServers: stand-ins for the platform's servers, which are not part of this program.
// Each listens on 127.0.0.1 at the port its appSettings give. Run: mono TenderServers.exe
using System;
using System.Configuration;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Web;

namespace TenderServers
{
    public static class Program
    {
        private static string Setting(string key) => ConfigurationManager.AppSettings[key];

        private static string InBase(string path) => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, path);

        /// <summary>
        /// Under Mono, System.Web's first use (HttpUtility, as fenbedex and ecpApi call it) swaps
        /// the configuration system for its web one, which hides the program's own .config (its
        /// appSettings and system.serviceModel). This takes that first use here and puts the
        /// program's configuration system back; on .NET Framework nothing changes.
        /// </summary>
        public static void KeepAppConfig()
        {
            var field = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static);
            var own = ConfigurationManager.AppSettings != null ? field?.GetValue(null) : null;
            HttpUtility.ParseQueryString("a=b");
            if (own != null) field.SetValue(null, own);
        }

        public static void Main()
        {
            KeepAppConfig();
            new SignServer(int.Parse(Setting("sign.port")), Setting("sign.context"), InBase(Setting("sign.certs"))).Start();
            Console.WriteLine("签名服务: http://127.0.0.1:" + Setting("sign.port") + Setting("sign.context"));
            new PlatformServer(int.Parse(Setting("platform.port")), Setting("platform.context"), Setting("platform.aes_key"), Setting("platform.aes_iv"),
                Setting("platform.encrypt") == "true", InBase(Setting("platform.data")), InBase(Setting("sign.certs"))).Start();
            Console.WriteLine("平台接口: http://127.0.0.1:" + Setting("platform.port") + Setting("platform.context"));
            new UpdateServer(int.Parse(Setting("platform.port")), Setting("update.context"), InBase(Setting("update.folder"))).Start();
            Console.WriteLine("客户端更新: http://127.0.0.1:" + Setting("platform.port") + Setting("update.context") + "/");
            Console.WriteLine("上传服务(Talvebex): " + new TalvebexUpLoadService(int.Parse(Setting("talvebex.port")), InBase(Setting("talvebex.folder"))).Start().Url);
            var upload = new TenderUpLoadService(int.Parse(Setting("upload.port")), InBase(Setting("upload.folder")), InBase("tls")).Start();
            Console.WriteLine("上传服务(https): " + upload.Url);
            Console.WriteLine("数据服务: " + new TenderDataService(int.Parse(Setting("dataservice.port")), upload).Start().Url);
            Console.WriteLine("安全服务: " + new TenderSafeService(int.Parse(Setting("szcasafe.port"))).Start().Url);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
