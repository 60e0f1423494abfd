// stubs/TenderServers: stand-ins for the platform's servers, which are not part of this program.
// Each listens on 127.0.0.1 at the port its appSettings give. Run: mono TenderServers.exe
using System;
using System.Configuration;
using System.IO;
using System.Threading;

namespace TenderServers
{
    public static class Program
    {
        private static string Setting(string key) => ConfigurationManager.AppSettings[key];

        private static string InBase(string path) => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, path);

        public static void Main()
        {
            new SignServer(int.Parse(Setting("sign.port")), Setting("sign.context"), InBase(Setting("sign.certs"))).Start();
            Console.WriteLine("签名服务: http://127.0.0.1:" + Setting("sign.port") + Setting("sign.context"));
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
