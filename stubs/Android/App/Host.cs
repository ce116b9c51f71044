// Stand-in of the Android host: the main loop, the activity stack, the layout inflater, the shown
// dialogs and toasts and the pending picker. The phone program (stubs/Device) drives it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Xml.Linq;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace Android.App
{
    public static class Host
    {
        static readonly Queue<Action> queue = new Queue<Action>();
        static readonly LoopContext loopContext = new LoopContext();
        static int operations;

        /// <summary>The back stack, the top activity last.</summary>
        public static readonly List<Activity> Activities = new List<Activity>();
        public static readonly List<Dialog> Dialogs = new List<Dialog>();
        public static readonly List<string> Toasts = new List<string>();
        public static bool Offline;
        internal static Activity pickingActivity;
        internal static int pickRequestCode;

        public static Activity Top => Activities.Count > 0 ? Activities[Activities.Count - 1] : null;
        public static bool IsPicking => pickingActivity != null;

        /// <summary>A new process: nothing running, preferences read again from the data folder.</summary>
        public static void Reset()
        {
            lock (queue) { queue.Clear(); }
            Activities.Clear();
            Dialogs.Clear();
            Toasts.Clear();
            Offline = false;
            pickingActivity = null;
            AndroidEnvironment.ClearHandlers();
            Android.Preferences.PreferenceManager.Reload();
        }

        public static void Launch(Type mainActivity)
        {
            Post(() => StartNow(new Intent(Application.Context, mainActivity)));
            RunUntilIdle();
        }

        public static void Post(Action action)
        {
            lock (queue) { queue.Enqueue(action); }
        }

        /// <summary>Runs what the main loop holds, and what awaits post to it, until nothing is left.</summary>
        public static void RunUntilIdle()
        {
            var deadline = DateTime.UtcNow.AddSeconds(10);
            while (true)
            {
                Action next = null;
                lock (queue)
                {
                    if (queue.Count > 0) { next = queue.Dequeue(); }
                }
                if (next != null)
                {
                    Dispatch(next);
                }
                else if (Volatile.Read(ref operations) == 0 || DateTime.UtcNow > deadline)
                {
                    return;
                }
                else
                {
                    Thread.Sleep(10);
                }
            }
        }

        /// <summary>An exception goes to AndroidEnvironment.UnhandledExceptionRaiser; unhandled, the app crashes.</summary>
        static void Dispatch(Action action)
        {
            var previous = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(loopContext);
            try
            {
                action();
            }
            catch (Exception error)
            {
                if (!AndroidEnvironment.Raise(error))
                {
                    ExceptionDispatchInfo.Capture(error).Throw();
                }
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(previous);
            }
        }

        // User input, each as one event of the main loop.
        public static void Tap(View view) { Post(() => view.PerformClick()); RunUntilIdle(); }
        public static void Slide(SeekBar bar, int progress) { Post(() => bar.SetProgress(progress, true)); RunUntilIdle(); }
        public static void Choose(Spinner spinner, int position) { Post(() => spinner.SetSelection(position)); RunUntilIdle(); }

        public static void Tap(Dialog dialog, string button)
        {
            Post(() => dialog.Press(button));
            RunUntilIdle();
        }

        public static void Back()
        {
            Post(() =>
            {
                if (Dialogs.Count > 0) { Dialogs[Dialogs.Count - 1].Cancel(); }
                else { Top?.OnBackPressed(); }
            });
            RunUntilIdle();
        }

        /// <summary>Answers the pending picker: a file's path, or null for a cancel.</summary>
        public static void Pick(string path)
        {
            var activity = pickingActivity;
            pickingActivity = null;
            Post(() =>
            {
                Intent data = null;
                if (path != null)
                {
                    data = new Intent();
                    data.Data = Android.Net.Uri.Parse(Path.GetFullPath(path));
                }
                activity.OnActivityResult(pickRequestCode, path != null ? Result.Ok : Result.Canceled, data);
            });
            RunUntilIdle();
        }

        internal static void StartNow(Intent intent)
        {
            var previous = Top;
            var flags = intent.Flags;
            if ((flags & ActivityFlags.ClearTask) != 0)
            {
                // ClearTask empties the stack on its own here, while Android applies it only
                // together with NewTask. Removed activities also get no further lifecycle calls.
                Activities.Clear();
            }
            else if ((flags & ActivityFlags.ClearTop) != 0)
            {
                var index = Activities.FindIndex(a => a.GetType() == intent.Component);
                if (index >= 0) { Activities.RemoveRange(index, Activities.Count - index); }
            }
            else if ((flags & ActivityFlags.ReorderToFront) != 0)
            {
                var existing = Activities.FirstOrDefault(a => a.GetType() == intent.Component);
                if (existing != null)
                {
                    LeaveNoHistory(previous);
                    Activities.Remove(existing);
                    Activities.Add(existing);
                    // Only OnResume runs on the reordered activity; Android would also deliver the
                    // new intent to it and pause the page it leaves.
                    existing.OnResume();
                    return;
                }
            }
            LeaveNoHistory(previous);
            var activity = (Activity)Activator.CreateInstance(intent.Component);
            activity.Intent = intent;
            Activities.Add(activity);
            activity.OnCreate(null);
            activity.OnResume();
        }

        static void LeaveNoHistory(Activity previous)
        {
            var attribute = previous?.GetType().GetCustomAttribute<ActivityAttribute>();
            if (attribute != null && attribute.NoHistory) { Activities.Remove(previous); }
        }

        internal static void Finish(Activity activity)
        {
            Post(() =>
            {
                var wasTop = Top == activity;
                Activities.Remove(activity);
                if (wasTop) { Top?.OnResume(); }
            });
        }

        // Resources: Resources/layout/NAME.axml under the app's output, ids from its Resource class.
        static Type ResourceClass(Assembly app, string kind)
        {
            return app.GetTypes().First(t => t.Name == kind && t.DeclaringType != null && t.DeclaringType.Name == "Resource");
        }

        static string NameOf(Assembly app, string kind, int value)
        {
            return ResourceClass(app, kind).GetFields().FirstOrDefault(f => (int)f.GetValue(null) == value)?.Name;
        }

        public static string IdName(View view)
        {
            return view.Id == View.NoId ? null : NameOf(view.Context.GetType().Assembly, "Id", view.Id);
        }

        internal static View Inflate(Context context, int layoutId)
        {
            var app = context.GetType().Assembly;
            var file = Path.Combine(AppContext.BaseDirectory, "Resources", "layout", NameOf(app, "Layout", layoutId) + ".axml");
            var ids = ResourceClass(app, "Id").GetFields().ToDictionary(f => f.Name, f => (int)f.GetValue(null));
            return Build(context, XDocument.Load(file).Root, ids);
        }

        static readonly XNamespace android = "http://schemas.android.com/apk/res/android";

        static View Build(Context context, XElement element, Dictionary<string, int> ids)
        {
            var type = typeof(View).Assembly.GetTypes().First(t => t.Namespace == "Android.Widget" && t.Name == element.Name.LocalName);
            var view = (View)Activator.CreateInstance(type, context);
            var id = (string)element.Attribute(android + "id");
            if (id != null) { view.Id = ids[id.Substring(id.IndexOf('/') + 1)]; }
            var text = (string)element.Attribute(android + "text");
            if (text != null) { ((TextView)view).Text = text; }
            var visibility = (string)element.Attribute(android + "visibility");
            if (visibility != null) { view.Visibility = (ViewStates)Enum.Parse(typeof(ViewStates), visibility, true); }
            var max = (string)element.Attribute(android + "max");
            if (max != null) { ((SeekBar)view).Max = int.Parse(max); }
            // Only the id, text, visibility and max attributes are read. Every view gets
            // wrap-content size whatever its layout width and height say, unlike Android's
            // inflater.
            view.LayoutParameters = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
            foreach (var child in element.Elements())
            {
                ((ViewGroup)view).AddView(Build(context, child, ids));
            }
            return view;
        }

        /// <summary>Posts the continuations of awaits to the main loop and counts async void work.</summary>
        sealed class LoopContext : SynchronizationContext
        {
            public override void Post(SendOrPostCallback d, object state) => Host.Post(() => d(state));
            public override void Send(SendOrPostCallback d, object state) => d(state);
            public override void OperationStarted() => Interlocked.Increment(ref operations);
            public override void OperationCompleted() => Interlocked.Decrement(ref operations);
        }
    }
}
