using System.Collections.Generic;
using System.IO;
using Android.App;
using Android.Content;
using Android.OS;
using ExpansionDownloader.Service;

namespace TaskForce
{
    /// <summary>
    /// The launcher activity: it creates the game and runs it, and checks the expansion files.
    /// </summary>
    public class Activity1 : Activity
    {
        /// <summary>
        /// The licence key is not held here, so the licence check stays in force and refuses.
        /// </summary>
        public static string Base64PublicKey = "";
        public static byte[] Salt = new byte[20];

        /// <summary>
        /// Set when the downloader reports the expansion files downloaded. No download is ever
        /// granted, so it stays false.
        /// </summary>
        public bool ExpansionCompleted;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            new GameStateManagementGame().Run();
        }

        /// <summary>
        /// True when each file is in &lt;external storage&gt;/Android/obb/&lt;package&gt;/ with its
        /// TotalBytes. Otherwise the download service is asked for and false returned.
        /// </summary>
        public bool CheckExpansionFiles(List<DownloadInfo> infoList)
        {
            string obbdir = Path.Combine(Android.OS.Environment.ExternalStorageDirectory.AbsolutePath, "Android", "obb", PackageName);
            foreach (DownloadInfo info in infoList)
            {
                FileInfo file = new FileInfo(Path.Combine(obbdir, info.FileName));
                if (!file.Exists || file.Length != info.TotalBytes)
                {
                    DownloaderService.StartDownloadServiceIfRequired(this, new Intent(), typeof(TaskForceDownloaderService));
                    return false;
                }
            }
            return true;
        }
    }
}
