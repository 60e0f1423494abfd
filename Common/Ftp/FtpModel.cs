namespace Common.Ftp
{
    /// <summary>
    /// Carries one file's local path, business-table ID and session, together with the FTP server
    /// address, path, file name and credentials. The port is kept as text and is not checked here.
    /// </summary>
    public class FtpModel
    {
        /// <summary>
        /// ecp_session
        /// </summary>
        public string ecp_session { get; set; }
        /// <summary>
        /// 业务表ID
        /// </summary>
        public long tbid { get; set; }
        /// <summary>
        /// 本地文件地址
        /// </summary>
        public string Local_filePath { get; set; }



        #region 文件服务器基本信息

        /// <summary>
        /// 文件类型
        /// </summary>
        public string fileType { get; set; }
        /// <summary>
        /// 文件名
        /// </summary>
        public string ftpFilename { get; set; }
        /// <summary>
        /// FTPIP
        /// </summary>
        public string ftpIP { get; set; }
        /// <summary>
        /// FTP文件存储路径
        /// </summary>
        public string ftppath { get; set; }
        /// <summary>
        /// FTP用户名
        /// </summary>
        public string ftpuser { get; set; }
        /// <summary>
        /// FTP密码
        /// </summary>
        public string ftppwd { get; set; }
        /// <summary>
        /// FTP端口
        /// </summary>
        public string ftpPort { get; set; }
        #endregion
    }
}
