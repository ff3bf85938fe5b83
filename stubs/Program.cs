// Stands in for the Android host's part of starting the app: it creates the launcher activity,
// Activity1, and starts it.
namespace Android.App
{
    static class Program
    {
        static void Main()
        {
            new TaskForce.Activity1().PerformCreate(null);
        }
    }
}
