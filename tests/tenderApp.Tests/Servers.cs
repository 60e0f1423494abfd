using System;
using System.IO;
using Common;
using Common.EcpApi.SZCASMCrypt;
using fenbedex.API;
using TenderServers;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace tenderApp.Tests
{
    /// <summary>
    /// The stand-ins of stubs/TenderServers, each started once, in this process, on the port that
    /// the tests' App.config gives the program's own settings.
    /// </summary>
    public static class Servers
    {
        static Servers()
        {
            Program.KeepAppConfig();
        }

        public static string InBase(string path) => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, path);

        private static readonly Lazy<DssConfig> sign = new Lazy<DssConfig>(() =>
        {
            var config = new DssConfig();
            new SignServer(config.GetPort(), config.GetBasePath(), InBase("certs")).Start();
            return config;
        });

        /// <summary>The signing stand-in, as DssConfig (szca.gm.*) names it.</summary>
        public static ISsApiSdkConfig Sign => sign.Value;

        private static readonly Lazy<string> platform = new Lazy<string>(() =>
        {
            string url = "http://127.0.0.1:" + Config.GetAppConfig("platform.port") + "/ecp/api";
            new PlatformServer(int.Parse(Config.GetAppConfig("platform.port")), "/ecp/api", Config.GetAppConfig("platform.aes_key"),
                Config.GetAppConfig("platform.aes_iv"), true, InBase("platform.json"), InBase("certs")).Start();
            return url;
        });

        /// <summary>
        /// The platform API stand-in, with Common.Config set as the program sets it from
        /// NewgetEcpUrl at start-up.
        /// </summary>
        public static string Platform
        {
            get
            {
                Config.Ecp_apiUrl = platform.Value;
                Config.aes_key = Config.GetAppConfig("platform.aes_key");
                Config.aes_iv = Config.GetAppConfig("platform.aes_iv");
                return platform.Value;
            }
        }
        private static readonly Lazy<string> updates = new Lazy<string>(() =>
        {
            string folder = Path.Combine(Path.GetTempPath(), "updates-" + Guid.NewGuid().ToString("N"));
            new UpdateServer(int.Parse(Config.GetAppConfig("update.port")), "/updates", folder).Start();
            return folder;
        });

        /// <summary>The update stand-in's folder (empty at start); it serves it at UpdatesUrl.</summary>
        public static string Updates => updates.Value;

        public static string UpdatesUrl => "http://127.0.0.1:" + Config.GetAppConfig("update.port") + "/updates/";

        private static readonly Lazy<TalvebexUpLoadService> talvebex = new Lazy<TalvebexUpLoadService>(() =>
            new TalvebexUpLoadService(int.Parse(Config.GetAppConfig("talvebex.port")), TalvebexFolder).Start());

        /// <summary>The upload stand-in of 004 Talvebex.FileUpLoad (talvebex.port); it keeps files in TalvebexFolder.</summary>
        public static string Talvebex => talvebex.Value.Url;

        public static string TalvebexFolder => InBase(Config.GetAppConfig("talvebex.folder"));
    }
}
