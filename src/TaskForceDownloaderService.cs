/*
 * Configures the expansion downloader service for this game by reusing the public key and salt
 * held on Activity1 and naming the alarm receiver class the service schedules.
 */
using Android.App;
using Android.Content;
using ExpansionDownloader.Service;

namespace TaskForce
{
    [Service]
    public class TaskForceDownloaderService : DownloaderService
    {
        protected override string PublicKey{get {return Activity1.Base64PublicKey;} }
        protected override byte[] Salt{get {return Activity1.Salt;}}
        protected override string AlarmReceiverClassName
        {get {return "taskforce.TaskForceAlarmReceiver";}}
    }
}
