// Stand-in of Android.App: activities, the application, dialogs and the attributes the app uses.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;

namespace Android.App
{
    public class Activity : Context
    {
        View contentView;

        public Intent Intent { get; set; }
        public Window Window { get; } = new Window();
        public Application Application => (Application)Application.Context;

        protected internal virtual void OnCreate(Bundle savedInstanceState) { }
        protected internal virtual void OnResume() { }
        protected internal virtual void OnActivityResult(int requestCode, Result resultCode, Intent data) { }

        public virtual void OnBackPressed() => Finish();

        public void Finish() => Host.Finish(this);

        public void SetContentView(int layoutResID) => contentView = Host.Inflate(this, layoutResID);

        public View ContentView => contentView;

        public T FindViewById<T>(int id) where T : View => (T)contentView?.FindViewById(id);

        /// <summary>Only the picker is started for a result: it waits for the phone's pick or cancel.</summary>
        public void StartActivityForResult(Intent intent, int requestCode)
        {
            // Only records the caller and request code. Android would also start the activity the
            // intent names; here the picker's answer comes later through Host.Pick.
            Host.pickingActivity = this;
            Host.pickRequestCode = requestCode;
        }
    }

    public class Application : Context
    {
        public static Context Context { get; } = new Application();
    }

    public enum Result { Canceled = 0, Ok = -1 }

    public class Dialog
    {
        internal readonly List<KeyValuePair<string, EventHandler<DialogClickEventArgs>>> buttons = new List<KeyValuePair<string, EventHandler<DialogClickEventArgs>>>();

        public View View { get; private set; }
        public IEnumerable<string> Buttons { get { foreach (var button in buttons) { yield return button.Key; } } }

        public void SetView(View view) => View = view;
        public void Show() => Host.Dialogs.Add(this);
        public void Cancel() => Host.Dialogs.Remove(this);

        internal void Press(string text)
        {
            foreach (var button in buttons)
            {
                if (button.Key == text)
                {
                    Cancel();
                    button.Value?.Invoke(this, new DialogClickEventArgs());
                }
            }
        }
    }

    public class DialogClickEventArgs : EventArgs { }

    public class AlertDialog : Dialog
    {
        public class Builder
        {
            readonly AlertDialog dialog = new AlertDialog();

            /// <summary>
            /// The context is ignored here, while Android's builder uses it to create the dialog.
            /// </summary>
            public Builder(Context context) { }

            public Builder SetNegativeButton(string text, EventHandler<DialogClickEventArgs> handler) => Add(text, handler);
            public Builder SetNeutralButton(string text, EventHandler<DialogClickEventArgs> handler) => Add(text, handler);

            Builder Add(string text, EventHandler<DialogClickEventArgs> handler)
            {
                dialog.buttons.Add(new KeyValuePair<string, EventHandler<DialogClickEventArgs>>(text, handler));
                return this;
            }

            public Builder SetView(View view)
            {
                dialog.SetView(view);
                return this;
            }

            public AlertDialog Create() => dialog;

            public AlertDialog Show()
            {
                dialog.Show();
                return dialog;
            }
        }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
        public string Theme { get; set; }
        public bool MainLauncher { get; set; }
        public bool NoHistory { get; set; }
        public LaunchMode LaunchMode { get; set; }
        public ScreenOrientation ScreenOrientation { get; set; }
    }

    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public sealed class UsesPermissionAttribute : Attribute
    {
        public UsesPermissionAttribute(string name) { Name = name; }
        public string Name { get; }
    }
}
