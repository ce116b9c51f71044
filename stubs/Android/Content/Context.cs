// Stand-in of Android.Content: the context, intents and the shared preferences' interfaces.
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content.Res;

namespace Android.Content
{
    public abstract class Context
    {
        public AssetManager Assets { get; } = new AssetManager();
        public Resources Resources { get; } = new Resources();
        public ContentResolver ContentResolver { get; } = new ContentResolver();
        public Context ApplicationContext => Application.Context;

        /// <summary>"connectivity" answers a connected network unless the phone is offline.</summary>
        public object GetSystemService(string name)
        {
            // Any name other than "connectivity" gives null in this stub, while Android also
            // returns services for other names, such as the window or audio services.
            return name == "connectivity" ? new Android.Net.ConnectivityManager() : null;
        }

        /// <summary>The activity starts after the current event, as on a phone.</summary>
        public void StartActivity(Intent intent) => Host.Post(() => Host.StartNow(intent));
    }

    public class ContentResolver { }

    [Flags]
    public enum ActivityFlags
    {
        ClearTask = 0x8000,
        ReorderToFront = 0x20000,
        ClearTop = 0x4000000,
    }

    public class Intent
    {
        public const string ActionPick = "android.intent.action.PICK";
        public const string ActionChooser = "android.intent.action.CHOOSER";

        readonly Dictionary<string, object> extras = new Dictionary<string, object>();

        public Intent() { }
        public Intent(Context packageContext, System.Type type) { Component = type; }

        public System.Type Component { get; }
        public ActivityFlags Flags { get; private set; }
        public string Action { get; private set; }
        public string Type { get; private set; }
        public Android.Net.Uri Data { get; set; }

        public Intent AddFlags(ActivityFlags flags) { Flags |= flags; return this; }
        public Intent SetFlags(ActivityFlags flags) { Flags = flags; return this; }
        public Intent SetAction(string action) { Action = action; return this; }
        public Intent SetType(string type) { Type = type; return this; }
        public Intent PutExtra(string name, bool value) { extras[name] = value; return this; }

        /// <summary>
        /// The title is dropped here, while Android's CreateChooser also stores it as the chooser's
        /// title extra.
        /// </summary>
        public static Intent CreateChooser(Intent target, string title)
        {
            var chooser = new Intent().SetAction(ActionChooser);
            chooser.extras["android.intent.extra.INTENT"] = target;
            return chooser;
        }
    }

    public interface ISharedPreferences
    {
        IDictionary<string, object> All { get; }
        bool Contains(string key);
        string GetString(string key, string defValue);
        int GetInt(string key, int defValue);
        ISharedPreferencesEditor Edit();
    }

    public interface ISharedPreferencesEditor
    {
        ISharedPreferencesEditor PutString(string key, string value);
        ISharedPreferencesEditor PutInt(string key, int value);
        bool Commit();
    }
}

namespace Android.Content.PM
{
    public enum LaunchMode { SingleTop = 1, SingleTask = 2 }

    public enum ScreenOrientation { Portrait = 1 }
}
