/*
 * Runs file operations over SFTP through one SharpSsh session and its sftp channel. The
 * constructor only prepares the session with host, port, user and password. Connect must then open
 * the session and channel and cache the channel as m_sftp, which Put, Get, Delete, DirExist, Mkdir
 * and GetFileList all use, so calling them before Connect fails. Most operations rethrow any error
 * as APiException carrying the original exception text, while DirExist turns an SftpException into
 * false. Disconnect closes the channel and then the session.
 */
using System;
using Tamir.SharpSsh.jsch;
using Tamir.SharpSsh.java;
using System.Collections;
using Tamir.SharpSsh.java.util;
using Common.EcpApi;

namespace Common.Ftp
{
    public class SFTPClass
    {
        #region Private properties

        private Session m_session = null;
        private Channel m_channel = null;
        private ChannelSftp m_sftp = null;

        #endregion

        #region Constructors

        public SFTPClass(string host, string user, string pwd, int defaultPort)
        {
            // The host may carry a port after a colon: "host:2222" connects to port 2222, while a
            // bare host uses defaultPort; a non-numeric port makes int.Parse throw.
            string[] infos = host.Split(new char[] { ':' });
            string ip = infos[0];
            int port = defaultPort;

            if (infos.Length > 1)
                port = int.Parse(infos[1]);

            //连接对象
            JSch jsch = new JSch();
            this.m_session = jsch.getSession(user, ip, port);

            MyUserInfo ui = new MyUserInfo();
            ui.setPassword(pwd);
            // The session gets its password from MyUserInfo when it authenticates.
            this.m_session.setUserInfo(ui);
        }

        #endregion

        #region Public methods

        public bool Connected
        {
            // Reflects only the session's state, not the channel's.
            get { return this.m_session.isConnected(); }
        }

        public bool Connect()
        {
            try
            {
                // An already connected session skips this block and returns true, reusing the
                // existing channel.
                if (!this.Connected)
                {
                    m_session.connect();
                    this.m_channel = this.m_session.openChannel("sftp");
                    this.m_channel.connect();
                    this.m_sftp = (ChannelSftp)m_channel;
                }

                return true;
            }
            catch (Exception ex)
            {
                // 会话已连上而通道未打开时断开，下次 Connect 重新连接
                this.m_session.disconnect();
                throw new Common.EcpApi.APiException(ex.ToString());
            }
        }
        /// <summary>
        /// 退出
        /// </summary>
        public void Disconnect()
        {
            if (this.Connected)
            {
                // The channel is closed before the session that carries it; nothing happens when
                // the session is not connected.
                this.m_channel.disconnect();
                this.m_session.disconnect();
            }
        }

        /// <summary>
        /// 上传文件
        /// </summary>
        /// <param name="localPath">本地文件路径</param>
        /// <param name="remotePath">目标文件路径</param>
        /// <returns></returns>
        public bool Put(string localPath, string remotePath)
        {
            try
            {
                // Paths are wrapped in the library's own string type, which its put and get
                // methods take.
                Tamir.SharpSsh.java.String str1 = new Tamir.SharpSsh.java.String(localPath);//本地文件路径  
                Tamir.SharpSsh.java.String str2 = new Tamir.SharpSsh.java.String(remotePath);//目标文件路径  
                this.m_sftp.put(str1, str2);
                return true;
            }
            catch (Exception ex)
            {
                throw new Common.EcpApi.APiException(ex.ToString());
            }
        }

        /// <summary>
        /// 检查指定目录是否存在
        /// </summary>
        /// <param name="dirName">目录路径</param>
        /// <returns></returns>
        public bool DirExist(string dirName)
        {
            try
            {
                // Leading slashes are collapsed to one, so "a/b" and "//a/b" both list "/a/b"; a
                // missing path makes ls throw SftpException, read as false, while any other
                // exception reaches the caller.
                this.m_sftp.ls("/" + dirName.TrimStart(new char[] { '/' }));
                return true;
            }
            catch (SftpException)
            {
                return false;
            }
        }

        /// <summary>
        /// 创建目录
        /// </summary>
        /// <param name="dirName">目录名称</param>
        public void Mkdir(string dirName)
        {
            // Only entries directly under the root are checked, compared exactly with dirName as
            // passed, so "/x" is not matched against an existing "x" before mkdir runs.
            Vector vector = this.m_sftp.ls("/");

            foreach (ChannelSftp.LsEntry info in vector)
            {

                string name = info.getFilename();
                if (name == dirName)
                {
                    throw new Exception("dir is exist");
                }
            }

            this.m_sftp.mkdir("/" + dirName.TrimStart(new char[] { '/' }));
        }

        /// <summary>
        /// 文件下载
        /// </summary>
        /// <param name="remotePath">需要下载的文件路径</param>
        /// <param name="localPath">需要把文件下载到的地址</param>
        /// <returns></returns>
        public bool Get(string remotePath, string localPath)
        {
            try
            {
                Tamir.SharpSsh.java.String str1 = new Tamir.SharpSsh.java.String(remotePath);
                Tamir.SharpSsh.java.String str2 = new Tamir.SharpSsh.java.String(localPath);
                this.m_sftp.get(str1, str2);
                return true;
            }
            catch (Exception ex)
            {
                throw new Common.EcpApi.APiException(ex.ToString());
            }
        }
        /// <summary>
        /// 删除文件
        /// </summary>
        /// <param name="remoteFile">需要删除的文件路径</param>
        /// <returns></returns>
        public bool Delete(string remoteFile)
        {
            try
            {
                // The path is passed unchanged, without the slash handling that DirExist and Mkdir
                // apply.
                this.m_sftp.rm(remoteFile);
                return true;
            }
            catch (Exception ex)
            {
                throw new Common.EcpApi.APiException(ex.ToString());
            }
        }
        /// <summary>
        /// 获得指定目录下文件列表
        /// </summary>
        public ArrayList GetFileList(string remotePath, string fileType)
        {
            try
            {
                Vector vector = this.m_sftp.ls(remotePath);
                ArrayList fileNames = new ArrayList();
                foreach (ChannelSftp.LsEntry info in vector)
                {
                    string name = info.getFilename();
                    // Keeps names that end with fileType, case-sensitively and without requiring a
                    // dot, and that are longer than fileType plus one character: with "txt",
                    // "a.txt" (5 > 4) and "abtxt" pass, while ".txt" (4) does not.
                    if (name.Length > fileType.Length + 1 && fileType == name.Substring(name.Length - fileType.Length))
                    {
                        fileNames.Add(name);
                    }
                }
                return fileNames;
            }
            catch (Exception ex)
            {
                throw new Common.EcpApi.APiException(ex.ToString());
            }
        }

        #endregion

        #region UserInfo

        /// <summary>
        /// Supplies the stored password and answers true to every password, passphrase and yes/no
        /// prompt; no key passphrase is given.
        /// </summary>
        public class MyUserInfo : UserInfo
        {
            private string passwd;

            public string getPassword() { return passwd; }
            public void setPassword(string passwd) { this.passwd = passwd; }

            public string getPassphrase() { return null; }
            public bool promptPassphrase(string message) { return true; }
            public bool promptPassword(string message) { return true; }
            public bool promptYesNo(string message) { return true; }
            public void showMessage(string message) { }
        }

        #endregion
    }
}
