// Stand-in of the three libraries the app uses: Android Support v7 AppCompat (the activity base
// and its alert dialog), HockeyApp (its calls do nothing: the app makes them only in the russian
// and hindi builds) and Plugin.GoogleAnalytics (the tracker prints each view it is sent and keeps it).
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Views;

namespace Android.Support.V7.App
{
    public class AppCompatActivity : Activity { }

    public class AlertDialog : Dialog
    {
        public class Builder
        {
            readonly AlertDialog dialog = new AlertDialog();

            public Builder(Context context, int themeResId) { }

            public AlertDialog Create() => dialog;
        }
    }
}

namespace HockeyApp.Android
{
    public static class CrashManager
    {
        public static void Register(global::Android.App.Application application, string appId) { }
    }

    public static class Tracking
    {
        public static void StartUsage(global::Android.App.Activity activity) { }
    }
}

namespace HockeyApp.Android.Metrics
{
    public static class MetricsManager
    {
        public static void Register(global::Android.App.Application application, string appId) { }

        public static void EnableUserMetrics() { }
    }
}

namespace Plugin.GoogleAnalytics
{
    public class PlatformInfoProvider { }

    public interface ITracker
    {
        string AppName { get; set; }
        void SendView(string screenName);
    }

    public class TrackerManager
    {
        /// <summary>Every view sent, in order: tracker id, app name, text.</summary>
        public static readonly List<string> SentViews = new List<string>();

        public TrackerManager(PlatformInfoProvider platformInfoProvider) { }

        public ITracker GetTracker(string trackingId) => new Tracker(trackingId);

        sealed class Tracker : ITracker
        {
            readonly string trackingId;

            public Tracker(string trackingId) { this.trackingId = trackingId; }

            public string AppName { get; set; }

            public void SendView(string screenName)
            {
                var view = trackingId + " | " + AppName + " | " + screenName;
                SentViews.Add(view);
                Console.WriteLine("analytics view: " + view);
            }
        }
    }
}
