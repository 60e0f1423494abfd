// Stand-in for the FastDFS client library fastdfs.client.net: only the members FastdfsUpload calls.
// No FastDFS server can be had here, so the storage server is a folder: ClientGlobal.init reads the
// client's conf file (key = value lines, # comments), whose store_path0 names the folder (relative to
// the conf file's folder) and group_name the group. A file id is "<group>/M00/XX/XX/<name>.<ext>",
// stored as <store_path0>/XX/XX/<name>.<ext>, its metadata beside it in <name>.<ext>-m.
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace fastdfs.client.net
{
    public static class ClientGlobal
    {
        internal static string group_name;
        internal static string store_path;

        public static void init(string conf_filename)
        {
            var conf = File.ReadAllLines(conf_filename)
                .Select(l => l.Trim()).Where(l => l.Length > 0 && !l.StartsWith("#") && l.Contains("="))
                .ToDictionary(l => l.Substring(0, l.IndexOf('=')).Trim(), l => l.Substring(l.IndexOf('=') + 1).Trim());
            if (!conf.TryGetValue("group_name", out var group) || !conf.TryGetValue("store_path0", out var path))
                throw new InvalidDataException(conf_filename + ": group_name and store_path0 are required");
            group_name = group;
            store_path = Path.Combine(Path.GetDirectoryName(Path.GetFullPath(conf_filename)), path);
        }
    }

    public class NameValuePair
    {
        public string Name, Value;

        public NameValuePair(string name, string value)
        {
            Name = name;
            Value = value;
        }
    }

    /// <summary>The tracker hands out the storage that ClientGlobal.init named.</summary>
    public class TrackerClient
    {
        public TrackerServer getConnection()
        {
            if (ClientGlobal.store_path == null)
                throw new InvalidOperationException("ClientGlobal.init has not been called");
            return new TrackerServer { Group = ClientGlobal.group_name, StorePath = ClientGlobal.store_path };
        }
    }

    public class TrackerServer
    {
        internal string Group, StorePath;
    }

    public class StorageServer
    {
    }

    /// <summary>Writes a downloaded file to localFile; the file is made when the first data comes.</summary>
    public class DownloadFileWriter
    {
        private readonly string localFile;
        private bool started;

        public DownloadFileWriter(string localFile)
        {
            this.localFile = localFile;
        }

        public int recv(long file_size, byte[] data, int bytes)
        {
            using (var fs = new FileStream(localFile, started ? FileMode.Append : FileMode.Create))
                fs.Write(data, 0, bytes);
            started = true;
            return 0;
        }
    }

    public class StorageClientEx
    {
        private const int ENOENT = 2, EINVAL = 22;
        private static readonly Regex remoteName = new Regex(@"^M00/([0-9A-F]{2})/([0-9A-F]{2})/([^/\\]+)$");
        private readonly TrackerServer tracker;

        /// <summary>The last error code (0: none), as errno values.</summary>
        public int ErrorCode { get; private set; }

        public StorageClientEx(TrackerServer trackerServer, StorageServer storageServer)
        {
            tracker = trackerServer;
        }

        /// <summary>Stores local_filename with its metadata; returns the file id "group/M00/XX/XX/name.ext".</summary>
        public string upload_file1(string local_filename, string file_ext_name, NameValuePair[] meta_list)
        {
            ErrorCode = 0;
            var name = Guid.NewGuid().ToString("N").ToUpperInvariant();
            var ext = (file_ext_name ?? "").TrimStart('.');
            var remote = "M00/" + name.Substring(0, 2) + "/" + name.Substring(2, 2) + "/" + name + (ext.Length > 0 ? "." + ext : "");
            var stored = StoredPath(remote);
            Directory.CreateDirectory(Path.GetDirectoryName(stored));
            File.Copy(local_filename, stored);
            File.WriteAllLines(stored + "-m", (meta_list ?? new NameValuePair[0]).Select(p => p.Name + "=" + p.Value));
            return tracker.Group + "/" + remote;
        }

        /// <summary>
        /// Hands download_bytes (0: all) of the stored file from file_offset to callback; 0 on success,
        /// else an error code (also in ErrorCode).
        /// </summary>
        public int download_file(string group_name, string remote_filename, long file_offset, long download_bytes, DownloadFileWriter callback)
        {
            ErrorCode = !remoteName.IsMatch(remote_filename ?? "") ? EINVAL
                : group_name != tracker.Group || !File.Exists(StoredPath(remote_filename)) ? ENOENT : 0;
            if (ErrorCode != 0)
                return ErrorCode;
            using (var fs = File.OpenRead(StoredPath(remote_filename)))
            {
                fs.Seek(file_offset, SeekOrigin.Begin);
                var left = download_bytes > 0 ? download_bytes : fs.Length - file_offset;
                var buffer = new byte[64 * 1024];
                int n;
                do
                {
                    n = fs.Read(buffer, 0, (int)Math.Min(buffer.Length, Math.Max(left, 0)));
                    callback.recv(fs.Length, buffer, n);
                    left -= n;
                } while (left > 0 && n > 0);
            }
            return 0;
        }

        private string StoredPath(string remote_filename)
        {
            var m = remoteName.Match(remote_filename);
            return Path.Combine(tracker.StorePath, m.Groups[1].Value, m.Groups[2].Value, m.Groups[3].Value);
        }
    }
}
