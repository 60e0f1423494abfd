/*
 * Runs SFTPClass against a real sshd started for the test class. SshServer creates a system user
 * with a random password and home directory, generates a host key, starts sshd on a free loopback
 * port with an empty config file and command-line options, and waits until the port accepts
 * connections. xUnit builds this fixture once for SftpTests and disposes it afterwards, which
 * stops sshd, deletes the user and removes the directory. The tests connect with the fixture's
 * port inside the host string and check upload, listing, download, deletion and a failed login.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Common.EcpApi;
using Common.Ftp;
using Xunit;

namespace tenderApp.Tests
{
    /// <summary>
    /// Debian's sshd on 127.0.0.1 at a free port, with its own host key and a user made for the run
    /// (needs root, as CI has); killed and the user removed at the end.
    /// </summary>
    public sealed class SshServer : IDisposable
    {
        /// <summary>
        /// The user name is tied to this process's id, and the password is random for each run.
        /// </summary>
        public readonly string User = "sftp" + Process.GetCurrentProcess().Id, Password = Guid.NewGuid().ToString("N");
        public readonly string Dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        public readonly int Port;
        private readonly Process sshd;

        public SshServer()
        {
            // -M makes no home; the directory is created and handed to the user just below.
            Run("useradd", "-M -d " + Dir + " " + User);
            // chpasswd reads "user:password" from standard input.
            Run("chpasswd", null, User + ":" + Password);
            Directory.CreateDirectory(Dir);
            Run("chown", User + " " + Dir);
            // An empty passphrase lets sshd load the host key without a prompt.
            Run("ssh-keygen", "-q -t ed25519 -N \"\" -f " + Dir + "/host_key");
            // sshd needs this directory to exist before it starts.
            Directory.CreateDirectory("/run/sshd");
            // Binding port 0 lets the system pick a free port, which is released again for sshd to
            // take.
            var free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            Port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            // -f /dev/null ignores the system configuration, -D keeps sshd in the foreground so
            // this Process tracks it, and -e sends its log to standard error.
            sshd = Process.Start(new ProcessStartInfo("/usr/sbin/sshd", "-D -e -f /dev/null -p " + Port
                + " -o ListenAddress=127.0.0.1 -o HostKey=" + Dir + "/host_key -o PasswordAuthentication=yes"
                + " -o UsePAM=no -o AllowUsers=" + User + " -o \"Subsystem=sftp internal-sftp\"") { UseShellExecute = false });
            // Retries the connection up to 100 times, 100 ms apart (about 10 s); after that, or
            // once sshd has exited, the filter stops catching and the SocketException escapes the
            // constructor.
            for (var i = 0; ; i++)
            {
                try { new TcpClient("127.0.0.1", Port).Close(); break; }
                catch (SocketException) when (i < 100 && !sshd.HasExited) { Thread.Sleep(100); }
            }
        }

        private static void Run(string file, string args, string input = null)
        {
            // Standard input is always redirected so that input, when given, can be fed to the
            // tool.
            var p = Process.Start(new ProcessStartInfo(file, args) { UseShellExecute = false, RedirectStandardInput = true });
            p.StandardInput.Write(input);
            // Closing standard input gives the tool end of input, so it doesn't wait for more.
            p.StandardInput.Close();
            p.WaitForExit();
            // A non-zero exit throws with the command line, which stops the fixture setup.
            if (p.ExitCode != 0) throw new Exception(file + " " + args + ": exit " + p.ExitCode);
        }

        public void Dispose()
        {
            if (!sshd.HasExited) sshd.Kill();
            // Waiting for sshd to end comes before userdel, so the user is no longer in use.
            sshd.WaitForExit();
            Run("userdel", User);
            Directory.Delete(Dir, true);
        }
    }

    public class SftpTests : IClassFixture<SshServer>
    {
        private readonly SshServer server;

        public SftpTests(SshServer server) { this.server = server; }

        private SFTPClass Connect(string password)
        {
            // The fixture's port travels in the host string; the tests expect the connection to
            // reach it even though 22 is passed separately.
            var sftp = new SFTPClass("127.0.0.1:" + server.Port, server.User, password, 22);
            sftp.Connect();
            return sftp;
        }

        [Fact]
        public void UploadListDownloadDeleteKeepBytes()
        {
            var sftp = Connect(server.Password);
            Assert.True(sftp.Connected);
            var local = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            var bytes = new byte[100000];
            new Random(7).NextBytes(bytes);
            File.WriteAllBytes(local, bytes);

            // Mkdir gets the path without its leading slash, while DirExist is asked with the
            // absolute path.
            sftp.Mkdir(server.Dir.TrimStart('/') + "/bids");
            Assert.True(sftp.DirExist(server.Dir + "/bids"));
            Assert.False(sftp.DirExist(server.Dir + "/none"));
            // Relative paths such as bids resolve against the user's home, which is Dir.
            sftp.Put(local, "bids/商务标.zip");
            // The listing filters by extension and returns bare file names.
            Assert.Equal(new[] { "商务标.zip" }, sftp.GetFileList("bids", "zip").ToArray());
            sftp.Get("bids/商务标.zip", local + ".back");
            Assert.Equal(bytes, File.ReadAllBytes(local + ".back"));
            sftp.Delete("bids/商务标.zip");
            Assert.Empty(sftp.GetFileList("bids", "zip"));
            // Fetching a deleted file throws APiException.
            Assert.Throws<APiException>(() => sftp.Get("bids/商务标.zip", local + ".back"));
            sftp.Disconnect();
            Assert.False(sftp.Connected);
            File.Delete(local);
            File.Delete(local + ".back");
        }

        [Fact]
        public void WrongPasswordThrowsApiExceptionPromptly()
        {
            var clock = Stopwatch.StartNew();
            Assert.Throws<APiException>(() => Connect("wrong"));
            // A rejected password must fail within 15 seconds rather than hang.
            Assert.True(clock.Elapsed < TimeSpan.FromSeconds(15));
        }
    }
}
