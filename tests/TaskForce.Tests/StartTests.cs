/*
 * Checks game start-up: the start screens and the images packed in the archive, and the activity's
 * check of an expansion archive's presence and exact size before any download counts as done.
 */
using System;
using System.Collections.Generic;
using System.IO;
using ExpansionDownloader.Service;
using Xunit;

namespace TaskForce.Tests
{
    [Collection("Game")]
    public class StartTests
    {
        readonly GameFixture game;

        public StartTests(GameFixture game)
        {
            this.game = game;
        }

        [Fact]
        public void StartAddsTheSplashAndLoadsFromTheExpansionArchive()
        {
            game.Run(() =>
            {
                Assert.IsType<EducationalSotfwareSplashScreen>(Assert.Single(game.StartScreens));
                // The button images are packed in the expansion archive only.
                Assert.NotNull(game.ScreenManager.AButtonImage);
            });
        }

        [Fact]
        public void ExpansionCheckRefusesMissingOrWrongSizedArchiveAndNoDownloadCompletes()
        {
            // External storage is pointed at a new temp folder named with a GUID so no earlier
            // run's files are seen; the old value is kept for restoring.
            string storage = Path.Combine(Path.GetTempPath(), "taskforce-test-" + Guid.NewGuid().ToString("N"));
            string saved = Environment.GetEnvironmentVariable("TASKFORCE_EXTERNAL_STORAGE");
            Environment.SetEnvironmentVariable("TASKFORCE_EXTERNAL_STORAGE", storage);
            try
            {
                string obbdir = Path.Combine(storage, "Android", "obb", game.Activity.PackageName);
                Directory.CreateDirectory(obbdir);
                List<DownloadInfo> infoList = new List<DownloadInfo> { new DownloadInfo { FileName = "main.9.x.obb", TotalBytes = 1000 } };

                // The info asks for 1000 bytes: no file fails, a 999-byte file fails and leaves
                // ExpansionCompleted false, and only a file of exactly 1000 bytes passes.
                Assert.False(game.Activity.CheckExpansionFiles(infoList));
                File.WriteAllBytes(Path.Combine(obbdir, "main.9.x.obb"), new byte[999]);
                Assert.False(game.Activity.CheckExpansionFiles(infoList));
                Assert.False(game.Activity.ExpansionCompleted);

                File.WriteAllBytes(Path.Combine(obbdir, "main.9.x.obb"), new byte[1000]);
                Assert.True(game.Activity.CheckExpansionFiles(infoList));
            }
            finally
            {
                // Restoring the saved value, null included, and deleting the folder tree keep the
                // setting and the files from reaching other tests.
                Environment.SetEnvironmentVariable("TASKFORCE_EXTERNAL_STORAGE", saved);
                Directory.Delete(storage, true);
            }
        }
    }
}
