using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using fenbedex.API;
using TenderServers;

namespace tenderApp.Tests
{
    /// <summary>The stand-in servers of stubs/TenderServers, started once on free loopback ports.</summary>
    public static class Servers
    {
        public static string InBase(string path) => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, path);

        public static int FreePort()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        private static readonly Lazy<SignConfig> sign = new Lazy<SignConfig>(() =>
        {
            var config = new SignConfig(FreePort());
            new SignServer(config.GetPort(), config.GetBasePath(), InBase("certs")).Start();
            return config;
        });

        /// <summary>The signing stand-in, as dss_api sees it.</summary>
        public static ISsApiSdkConfig Sign => sign.Value;

        public class SignConfig : ISsApiSdkConfig
        {
            private readonly int _port;
            public SignConfig(int port) { _port = port; }
            public string GetScheme() => "http";
            public string GetHost() => "127.0.0.1";
            public int GetPort() => _port;
            public string GetBasePath() => "/dss";
        }
    }
}
