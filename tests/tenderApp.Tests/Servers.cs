using System;
using System.IO;
using System.Security.Cryptography.X509Certificates;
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
            // The stand-ins' WCF hosts and HTTP listeners share this process's thread pool with the
            // clients under test; Mono adds pool threads slowly, so an async WCF call (004's
            // FileUpLoad) could wait past its test's timeout. Enough threads from the start.
            System.Threading.ThreadPool.SetMinThreads(32, 32);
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
        private static readonly Lazy<string> plainPlatform = new Lazy<string>(() =>
        {
            int port = int.Parse(Config.GetAppConfig("platform.plain.port"));
            new PlatformServer(port, "/ecp/api", Config.GetAppConfig("platform.aes_key"), Config.GetAppConfig("platform.aes_iv"), false,
                InBase("platform.json"), InBase("certs")).Start();
            return "http://127.0.0.1:" + port + "/ecp/api";
        });

        /// <summary>
        /// A second platform stand-in that answers plain JSON objects (platform.encrypt false), with
        /// Common.Config pointed at it; Platform points it back.
        /// </summary>
        public static string PlainPlatform => Config.Ecp_apiUrl = plainPlatform.Value;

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

        private static readonly Lazy<TenderUpLoadService> upload = new Lazy<TenderUpLoadService>(() =>
        {
            // tenderApp refuses a server certificate with any policy error (certUtil), so the tests
            // trust the stand-in's own: in the user's root store (on Mono ~/.config/.mono/certs/Trust,
            // as certmgr -add -c Trust puts it) and, under Mono, in the store its TLS (btls) reads
            // (~/.config/.mono/new-certs/Trust), which Mono.Security's NewCurrentUser writes (keeping a
            // certificate already there under the same subject hash).
            var cert = new X509Certificate2(InBase("tls/127.0.0.1.cer"));
            using (var store = new X509Store(StoreName.Root, StoreLocation.CurrentUser))
            {
                store.Open(OpenFlags.ReadWrite);
                store.Add(cert);
            }
            var manager = Type.GetType("Mono.Security.X509.X509StoreManager, Mono.Security, Version=4.0.0.0, Culture=neutral, PublicKeyToken=0738eb9f132ed756");
            if (manager != null)
            {
                object stores = manager.GetProperty("NewCurrentUser").GetValue(null), trusted = stores.GetType().GetProperty("TrustedRoot").GetValue(stores);
                object monoCert = Activator.CreateInstance(manager.Assembly.GetType("Mono.Security.X509.X509Certificate"), cert.RawData);
                trusted.GetType().GetMethod("Import", new[] { monoCert.GetType() }).Invoke(trusted, new[] { monoCert });
            }
            return new TenderUpLoadService(int.Parse(Config.GetAppConfig("upload.port")), InBase(Config.GetAppConfig("upload.folder")), InBase("tls")).Start();
        });

        /// <summary>tenderApp's upload stand-in (https on upload.port), its certificate trusted.</summary>
        public static TenderUpLoadService UpLoad => upload.Value;

        private static readonly Lazy<TenderDataService> data = new Lazy<TenderDataService>(() =>
        {
            Assert.NotNull(Sign);
            Assert.NotNull(Platform);
            return new TenderDataService(int.Parse(Config.GetAppConfig("dataservice.port")), UpLoad).Start();
        });

        private static readonly Lazy<TenderSafeService> safe = new Lazy<TenderSafeService>(() =>
        {
            Assert.NotNull(Sign);
            return new TenderSafeService(int.Parse(Config.GetAppConfig("szcasafe.port"))).Start();
        });

        /// <summary>
        /// The DataService and SZCASafeService stand-ins, where the tests' client endpoints point, with
        /// the upload, signing and platform stand-ins they use.
        /// </summary>
        public static TenderDataService Data => data.Value;

        public static TenderSafeService Safe => safe.Value;
    }
}
