// Stands in for the APK expansion downloader (ExpansionDownloader.Service) and the licence
// verification library (LicenseVerificationLibrary.Policy). There is no licence server here: every
// licence check is refused, so no download is ever started and none completes.
using System;
using Android.Content;
using Android.Util;
using LicenseVerificationLibrary.Policy;

namespace LicenseVerificationLibrary.Policy
{
    public class ApkExpansionPolicy
    {
        public enum ExpansionFileType
        {
            MainFile,
        }
    }
}

namespace ExpansionDownloader.Service
{
    public class DownloadInfo
    {
        public string FileName { get; set; }
        public long TotalBytes { get; set; }
        public ApkExpansionPolicy.ExpansionFileType ExpansionFileType { get; set; }
    }

    public abstract class DownloaderService
    {
        protected abstract string PublicKey { get; }
        protected abstract byte[] Salt { get; }
        protected abstract string AlarmReceiverClassName { get; }

        /// <summary>
        /// The download needs the licence server's answer first, and that answer is always a
        /// refusal, so no service is started.
        /// </summary>
        public static void StartDownloadServiceIfRequired(Context context, Intent intent, Type serviceType)
        {
            Log.Error("LVL", "licence refused, no download for " + context.PackageName);
        }
    }
}
