using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Talvebex.FileUpLoad;
using Xunit;

namespace tenderApp.Tests
{
    using FileUpLoad = Talvebex.FileUpLoad.FileUpLoad;

    /// <summary>004 Talvebex.FileUpLoad sending a file in 1000-byte pieces to the upload stand-in.</summary>
    public class TalvebexUpLoadTests
    {
        private readonly string url = Servers.Talvebex;
        private readonly byte[] data = new byte[3500];
        private readonly List<string> events = new List<string>();
        private readonly ManualResetEventSlim ended = new ManualResetEventSlim();

        public TalvebexUpLoadTests()
        {
            new Random(9).NextBytes(data);
            FileUpLoad.IsAbort = false; // static: one abort stops every later upload in the process
        }

        private static string Held(string uppath) => Path.Combine(Servers.TalvebexFolder, uppath, "bid.bin");

        private void UpLoad(string uppath, bool isContinue, long abortAt = -1, int shortenTo = -1, string at = null)
        {
            string local = Path.Combine(Path.GetTempPath(), "talvebex-" + uppath + ".bin");
            File.WriteAllBytes(local, data);
            var up = new FileUpLoad(at ?? url, uppath, new FileInfo(local)) { SingleUpLoadSize = 1000 };
            if (shortenTo >= 0) File.WriteAllBytes(local, data.Take(shortenTo).ToArray());
            up.UpLoadBegin += (s, e) => events.Add("begin " + e.UpLoadedSize + "/" + e.FileSize);
            up.UpLoading += (s, e) =>
            {
                events.Add("piece " + e.UpLoadedSize);
                if (e.UpLoadedSize == abortAt) up.Abort();
            };
            up.UpLoadCompleted += (s, e) => { events.Add("completed"); ended.Set(); };
            up.UpLoadAborted += (s, e) => { events.Add("aborted"); ended.Set(); };
            // From a pool thread, so the client raises its replies there and not on xunit's context;
            // a second call while it runs starts nothing.
            Task.Run(() => { up.UpLoad(isContinue, "bid.bin"); up.UpLoad(isContinue, "bid.bin"); }).Wait();
            Assert.True(ended.Wait(10000));
        }

        [Fact]
        public void FileArrivesWholeWithEventsInOrder()
        {
            UpLoad("whole", false);
            // UpLoadedSize counts whole pieces, so the last one overshoots to 4000.
            Assert.Equal(new[] { "begin 0/3500", "piece 1000", "piece 2000", "piece 3000", "piece 4000", "completed" }, events);
            Assert.Equal(data, File.ReadAllBytes(Held("whole")));
        }

        [Fact]
        public void ResumeSendsOnlyTheRest()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Held("resume")));
            File.WriteAllBytes(Held("resume"), data.Take(2000).ToArray());
            UpLoad("resume", true);
            Assert.Equal(new[] { "begin 2000/3500", "piece 3000", "piece 4000", "completed" }, events);
            Assert.Equal(data, File.ReadAllBytes(Held("resume")));
        }

        [Fact]
        public void HeldFileCompletesAndAShortenedFileSendsOnlyWhatItHas()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Held("held")));
            File.WriteAllBytes(Held("held"), data);
            UpLoad("held", true);
            Assert.Equal(new[] { "begin 3500/3500", "completed" }, events);

            // The file loses its last 1000 bytes after the uploader has taken its size.
            events.Clear();
            ended.Reset();
            UpLoad("shortened", false, shortenTo: 2500);
            Assert.Equal("completed", events.Last());
            Assert.Equal(data.Take(2500), File.ReadAllBytes(Held("shortened")));
        }

        [Fact]
        public void AbortStopsTheUpload()
        {
            UpLoad("abort", false, abortAt: 1000);
            Thread.Sleep(1000); // long enough for the remaining pieces, had they gone on
            Assert.Equal(new[] { "begin 0/3500", "piece 1000", "aborted" }, events);
            Assert.True(new FileInfo(Held("abort")).Length < data.Length);

            // No server at the address: the ready request fails and the upload is aborted.
            events.Clear();
            ended.Reset();
            FileUpLoad.IsAbort = false;
            UpLoad("down", false, at: "http://127.0.0.1:" + (int.Parse(Common.Config.GetAppConfig("talvebex.port")) + 7) + "/UpLoadService");
            Assert.Equal(new[] { "aborted" }, events);
        }
    }
}
