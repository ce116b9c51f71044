using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using Android.App;
using content;
using Device;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace content.Tests
{
    /// <summary>
    /// Starts the app as the phone program does, each test on a new phone with an empty data
    /// folder; the plan server's stand-in answers on 127.0.0.1 through HTTP's proxy setting.
    /// </summary>
    static class TestPhone
    {
        static readonly PlanServer.PlanServer server = new PlanServer.PlanServer();

        static TestPhone()
        {
            HttpClient.DefaultProxy = new WebProxy(server.Address);
        }

        public static Phone FirstRun(bool offline = false)
        {
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Directory.CreateTempSubdirectory().FullName);
            return Restart(offline);
        }

        /// <summary>A new process on the same phone: the app's statics as they start, then set as asked.</summary>
        public static Phone Restart(bool offline = false, Action set = null)
        {
            App.wasAppLoadedBefore = false;
            App.goToBibleOneYearDirectly = App.goToSearchDirectly = App.goToSettingsDirectly = false;
            App.goToPlaylistDirectly = App.goToNotesListDirectly = false;
            App.bookNamesArray.Clear();
            App.shortBookNamesArray.Clear();
            App.currentVerseArrayForSearch.Clear();
            set?.Invoke();
            var phone = new Phone(offline);
            phone.Start();
            return phone;
        }

        public static string Stored(string key) => App.save.GetString(key, null);

        public static void Store(string key, string value) => App.save.Edit().PutString(key, value).Commit();

        public static T View<T>(int id) where T : Android.Views.View => Host.Top.FindViewById<T>(id);

        public static string Page => Host.Top?.GetType().Name;
    }
}
