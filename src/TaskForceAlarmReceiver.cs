/*
 * Handles alarm broadcasts by asking the expansion downloader library to start
 * TaskForceDownloaderService if a download is still required. A missing package name is caught and
 * its stack trace printed instead of escaping the receiver.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using ExpansionDownloader.Service;

namespace TaskForce
{
    [BroadcastReceiver(Exported=false)]
    public class TaskForceAlarmReceiver : BroadcastReceiver
    {
        public override void OnReceive(Context context, Intent intent)
        {
            try
            {
                // The library compares the package state itself and only starts the service when
                // needed, so repeated alarms are harmless here.
                DownloaderService.StartDownloadServiceIfRequired(context, intent, typeof(TaskForceDownloaderService));
            }
            catch (PackageManager.NameNotFoundException e)
            {
                e.PrintStackTrace();
            }
        }
    }
}
