// Stand-in for Tamir.SharpSsh (the JSch port for .NET), which no registry serves: only the members
// that Common.Ftp.SFTPClass calls, each handing its work to SSH.NET.
// - SSH.NET opens the session and the sftp subsystem together (SftpClient.Connect), so
//   Session.connect() does both and the channel's connect/disconnect have nothing left to do.
// - Host keys: nothing keeps a known_hosts list, so, as JSch does with an unknown host, the key is
//   trusted when UserInfo.promptYesNo says yes (SFTPClass's MyUserInfo always does).
// - The password is UserInfo.getPassword(); connecting gives up after 20 seconds.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using Renci.SshNet;
using Renci.SshNet.Common;

namespace Tamir.SharpSsh.java
{
    public class String
    {
        private readonly string value;

        public String(string value) { this.value = value; }

        public override string ToString() { return value; }
    }
}

namespace Tamir.SharpSsh.java.util
{
    public class Vector : IEnumerable
    {
        internal readonly List<object> items = new List<object>();

        public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
    }
}

namespace Tamir.SharpSsh.jsch
{
    using Tamir.SharpSsh.java.util;

    public interface UserInfo
    {
        string getPassword();
        bool promptYesNo(string message);
    }

    public class JSch
    {
        public Session getSession(string user, string host, int port) { return new Session(user, host, port); }
    }

    public class Session
    {
        private readonly string user, host;
        private readonly int port;
        private UserInfo userInfo;
        private SftpClient client;

        internal Session(string user, string host, int port)
        {
            this.user = user;
            this.host = host;
            this.port = port;
        }

        public void setUserInfo(UserInfo userInfo) { this.userInfo = userInfo; }

        public bool isConnected() { return client != null && client.IsConnected; }

        public void connect()
        {
            var info = new ConnectionInfo(host, port, user, new PasswordAuthenticationMethod(user, userInfo.getPassword()));
            info.Timeout = TimeSpan.FromSeconds(20);
            var c = new SftpClient(info);
            c.HostKeyReceived += (s, e) => e.CanTrust = userInfo.promptYesNo(
                "The authenticity of host '" + host + "' can't be established.\n" + e.HostKeyName
                + " key fingerprint is SHA256:" + e.FingerPrintSHA256 + ".\nAre you sure you want to continue connecting?");
            try
            {
                c.Connect();
            }
            catch
            {
                c.Dispose();
                throw;
            }
            client = c;
        }

        public Channel openChannel(string type)
        {
            if (type != "sftp")
                throw new NotSupportedException("channel type " + type);
            return new ChannelSftp(client);
        }

        public void disconnect()
        {
            client?.Dispose();
            client = null;
        }
    }

    public class Channel
    {
        public void connect() { }

        public void disconnect() { }
    }

    public class SftpException : Exception
    {
        public SftpException(string message, Exception inner) : base(message, inner) { }
    }

    public class ChannelSftp : Channel
    {
        private readonly SftpClient client;

        internal ChannelSftp(SftpClient client) { this.client = client; }

        public class LsEntry
        {
            private readonly string filename;

            internal LsEntry(string filename) { this.filename = filename; }

            public string getFilename() { return filename; }
        }

        public void put(java.String src, java.String dst)
        {
            using (var local = File.OpenRead(src.ToString()))
                Sftp(() => client.UploadFile(local, dst.ToString()));
        }

        public void get(java.String src, java.String dst)
        {
            using (var local = File.Create(dst.ToString()))
                Sftp(() => client.DownloadFile(src.ToString(), local));
        }

        public Vector ls(string path)
        {
            var vector = new Vector();
            Sftp(() =>
            {
                foreach (var file in client.ListDirectory(path))
                    vector.items.Add(new LsEntry(file.Name));
            });
            return vector;
        }

        public void mkdir(string path) { Sftp(() => client.CreateDirectory(path)); }

        public void rm(string path) { Sftp(() => client.DeleteFile(path)); }

        // JSch reports what the server refuses as SftpException (SFTPClass.DirExist catches it).
        private static void Sftp(Action action)
        {
            try
            {
                action();
            }
            catch (SshException ex)
            {
                throw new SftpException(ex.Message, ex);
            }
        }
    }
}
