namespace fenbedex.API
{
    /// <summary>
    /// Supplies the parts HttpHelper joins into request URIs. They are re-read on every request, so
    /// values may change between calls.
    /// </summary>
    public interface ISsApiSdkConfig
    {
        /// <summary>
        /// http或https
        ///</summary>
        string GetScheme();

        /// <summary>
        /// 域名或IP
        ///</summary>
        string GetHost();

        /// <summary>
        /// 端口
        ///</summary>
        int GetPort();

        /// <summary>
        /// 服务地址
        ///</summary>
        string GetBasePath();
    }
}
