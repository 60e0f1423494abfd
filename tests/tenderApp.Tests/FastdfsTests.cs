/*
 * Checks FastdfsUpload's round trip and its failure path. A seeded random file is uploaded, the id
 * it returns is downloaded to a second path and compared byte for byte, and a download by an
 * unknown id must throw APiException, leave no file and write the error to the day's log under
 * Log.path.
 */
using System;
using System.IO;
using Common.EcpApi;
using Common.Fastdfs;
using Xunit;

namespace tenderApp.Tests
{
    public class FastdfsTests
    {
        [Fact]
        public void UploadThenDownloadGivesTheSameBytes()
        {
            var local = Servers.InBase("fdfs-up.bin");
            var back = Servers.InBase("fdfs-back.bin");
            var bytes = new byte[100000];
            // A fixed seed makes the 100000 bytes the same on every run.
            new Random(8).NextBytes(bytes);
            File.WriteAllBytes(local, bytes);
            // Removing the target first ensures the comparison sees this download's bytes.
            File.Delete(back);

            var fdfs = new FastdfsUpload();
            fdfs.uploadFile(local, "bin", out var id);
            Assert.StartsWith("group1/M00/", id);
            fdfs.downloadFile(back, id);
            Assert.Equal(bytes, File.ReadAllBytes(back));
        }

        [Fact]
        public void UnknownIdThrowsLeavesNoFileAndLogsTheError()
        {
            var back = Servers.InBase("fdfs-none.pdf");
            File.Delete(back);

            Assert.Throws<APiException>(() => new FastdfsUpload().downloadFile(back, "group1/M00/00/00/none.pdf"));
            Assert.False(File.Exists(back));
            // The log file is named after today's date as yyyy-MM-dd.log.
            var log = File.ReadAllText(Path.Combine(Log.path, DateTime.Now.ToString("yyyy-MM-dd") + ".log"));
            Assert.Contains(back + ",download file failure, error code: 2", log);
        }
    }
}
