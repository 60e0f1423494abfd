using System.Configuration;

namespace Common
{
    /// <summary>
    /// Process-wide settings. The platform API address and its key come from the DataService at
    /// start-up (NewgetEcpUrl); the rest are read from appSettings.
    /// </summary>
    public static class Config
    {
        /// <summary>平台接口地址</summary>
        public static string Ecp_apiUrl = "";

        public static string app_id = "";

        /// <summary>SM4-CBC key and IV of the platform API, 16 characters each (UTF-8 bytes).</summary>
        public static string aes_key = "";

        public static string aes_iv = "";

        /// <summary>文件与报价的加密算法名，随上传一起交给服务端</summary>
        public static string SZCA_SM4 = "SM4";

        /// <summary>数据库连接串（appSettings 的 sqlstr）</summary>
        public static string sqlstr = GetAppConfig("sqlstr");

        /// <summary>
        /// The appSettings value of key, or null when it is absent.
        /// </summary>
        public static string GetAppConfig(string key)
        {
            return ConfigurationManager.AppSettings[key];
        }
    }
}
