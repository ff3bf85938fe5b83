// Stands in for the Android host (Mono for Android): Log, Environment, Bundle, Context, Activity,
// Intent, BroadcastReceiver, PackageManager and the Service/BroadcastReceiver attributes.
using System;
using System.IO;
using System.Xml.Linq;

namespace Android.Util
{
    /// <summary>
    /// Writes to the console in logcat's form, e.g. "D/OBB: message".
    /// </summary>
    public static class Log
    {
        public static void Debug(string tag, string msg)
        {
            Console.WriteLine("D/" + tag + ": " + msg);
        }

        public static void Error(string tag, string msg)
        {
            Console.WriteLine("E/" + tag + ": " + msg);
        }
    }
}

namespace Android.OS
{
    public class Bundle
    {
    }

    public static class Environment
    {
        /// <summary>
        /// The folder named by TASKFORCE_EXTERNAL_STORAGE, else ~/.taskforce/sdcard.
        /// </summary>
        public static Java.IO.File ExternalStorageDirectory
        {
            get
            {
                string path = System.Environment.GetEnvironmentVariable("TASKFORCE_EXTERNAL_STORAGE");
                if (string.IsNullOrEmpty(path))
                    path = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.UserProfile), ".taskforce", "sdcard");
                return new Java.IO.File(path);
            }
        }
    }
}

namespace Android.Content
{
    public abstract class Context
    {
        /// <summary>
        /// The package attribute of Properties/AndroidManifest.xml beside the program, else in the
        /// current folder.
        /// </summary>
        public string PackageName
        {
            get
            {
                string manifest = Path.Combine(AppContext.BaseDirectory, "Properties", "AndroidManifest.xml");
                if (!File.Exists(manifest))
                    manifest = Path.Combine("Properties", "AndroidManifest.xml");
                return XDocument.Load(manifest).Root.Attribute("package").Value;
            }
        }
    }

    public class Intent
    {
    }

    public abstract class BroadcastReceiver
    {
        public abstract void OnReceive(Context context, Intent intent);
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class BroadcastReceiverAttribute : Attribute
    {
        public bool Exported { get; set; }
    }
}

namespace Android.Content.PM
{
    public abstract class PackageManager
    {
        public class NameNotFoundException : Exception
        {
            public void PrintStackTrace()
            {
                Console.Error.WriteLine(this);
            }
        }
    }
}

namespace Android.App
{
    /// <summary>
    /// Android's Activity. Current is the running activity, as MonoGame's Android Game.Activity
    /// gives it.
    /// </summary>
    public class Activity : Android.Content.Context
    {
        public static Activity Current { get; private set; }

        protected virtual void OnCreate(Android.OS.Bundle savedInstanceState)
        {
            Current = this;
        }

        /// <summary>
        /// How the host starts an activity: it calls OnCreate.
        /// </summary>
        internal void PerformCreate(Android.OS.Bundle savedInstanceState)
        {
            OnCreate(savedInstanceState);
        }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ServiceAttribute : Attribute
    {
    }
}
