/*
 * Checks the captcha generator and the update check without any UI. ValidCode must render an image
 * that System.Drawing can decode and draw a new numeric code on each call. Updater must classify
 * the version written to update.xml against its own CurrentVersion.
 */
using System;
using System.Drawing;
using System.IO;
using AutoUpdater;
using tenderApp.app_code;
using Xunit;

namespace tenderApp.Tests
{
    /// <summary>What Login's start rests on outside WPF: the captcha and the update check.</summary>
    public class StartupTests
    {
        [Fact]
        public void CaptchaIsAReadableImageWithANewFiveDigitCodeEachTime()
        {
            var valid = new ValidCode(5, ValidCode.CodeType.Number);
            using (var image = Image.FromStream(valid.CreateCheckCodeImage()))
                Assert.True(image.Width > 50 && image.Height > 20);
            string first = valid.CheckCode;
            Assert.Matches("^[0-9]{5}$", first);
            valid.CreateCheckCodeImage();
            valid.CreateCheckCodeImage();
            Assert.Matches("^[0-9]{5}$", valid.CheckCode);
            Assert.NotEqual(first, valid.CheckCode);
        }

        [Fact]
        public void UpdateCheckComparesWithUpdateXml()
        {
            // The test relies on the update.xml written under Servers.Updates being the file the
            // check fetches through Servers.UpdatesUrl, in the folder named after CallExeName.
            string folder = Servers.Updates;
            Directory.CreateDirectory(Path.Combine(folder, "tenderApp"));
            Constants.RemoteUrl = Servers.UpdatesUrl;
            Updater.Instance.CallExeName = "tenderApp";
            Updater.Instance.CurrentVersion = new Version("1.2.0");

            // Each call rewrites update.xml, so every assertion sees only the versions it passed
            // in.
            UpdateStatus Check(string version, string min)
            {
                File.WriteAllText(Path.Combine(folder, "tenderApp", "update.xml"),
                    "<UpdateInfo><AppName>tenderApp</AppName><AppVersion>" + version + "</AppVersion><RequiredMinVersion>" + min +
                    "</RequiredMinVersion><Desc>新版本</Desc></UpdateInfo>");
                return Updater.CheckAppUpdateStatus();
            }

            // With CurrentVersion 1.2.0: 1.3.0 with a minimum of 1.0.0 is an optional update; the
            // same version with no minimum is none; a minimum of 1.3.0 above the current version
            // forces the update.
            Assert.Equal(UpdateStatus.NewVersion, Check("1.3.0", "1.0.0"));
            Assert.Equal(UpdateStatus.NoUpdate, Check("1.2.0", ""));
            Assert.Equal(UpdateStatus.MustUpdate, Check("1.3.0", "1.3.0"));
            // getAppVersion reports the CurrentVersion set above, not the version read from
            // update.xml.
            Assert.Equal("1.2.0", Updater.getAppVersion());
        }
    }
}
