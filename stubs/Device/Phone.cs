// The phone that runs the app on the stand-in of Android: it launches the activity marked
// MainLauncher, shows the current screen as text and taps, slides, picks and types as a user would.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using Android.App;
using Android.Views;
using Android.Widget;
using Plugin.GoogleAnalytics;

namespace Device
{
    public sealed class Phone
    {
        int toastsShown;

        /// <summary>A new process on the phone: what the data folder holds is all that is kept.</summary>
        public Phone(bool offline = false)
        {
            Host.Reset();
            Host.Offline = offline;
        }

        public bool IsRunning => Host.Activities.Count > 0;

        public void Start()
        {
            var launcher = typeof(content.App).Assembly.GetTypes().First(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);
            Host.Launch(launcher);
        }

        /// <summary>Shown views: the open dialog's first, then the page's.</summary>
        public IEnumerable<View> Shown()
        {
            var roots = new List<View>();
            if (Host.Dialogs.Count > 0) { roots.Add(Host.Dialogs[Host.Dialogs.Count - 1].View); }
            if (Host.Top != null) { roots.Add(Host.Top.ContentView); }
            return roots.Where(root => root != null).SelectMany(Visible);
        }

        static IEnumerable<View> Visible(View view)
        {
            if (view.Visibility != ViewStates.Visible) { yield break; }
            yield return view;
            if (view is ViewGroup group)
            {
                foreach (var child in group.Children.ToList().SelectMany(Visible)) { yield return child; }
            }
        }

        /// <summary>"X", or "X in ID" for the views inside the one whose id name is ID.</summary>
        public View Find(string name)
        {
            var views = Shown();
            var at = name.LastIndexOf(" in ");
            var inside = at > 0 ? views.FirstOrDefault(v => Host.IdName(v) == name.Substring(at + 4)) : null;
            if (inside != null)
            {
                views = Visible(inside);
                name = name.Substring(0, at);
            }
            return views.FirstOrDefault(v => Host.IdName(v) == name || (v as TextView)?.Text == name || v.Tag?.ToString() == name)
                ?? views.FirstOrDefault(v => v is TextView text && text.Text.Contains(name));
        }

        /// <summary>Runs one command as a user, then answers with the screen.</summary>
        public string Run(string command)
        {
            var words = command.Trim().Split(' ', 3);
            var verb = words[0];
            var target = words.Length > 1 ? words[1] : "";
            var value = words.Length > 2 ? words[2] : "";
            var rest = words.Length > 1 ? command.Trim().Substring(verb.Length + 1) : "";
            var dialog = Host.Dialogs.LastOrDefault();
            if (verb == "tap" && dialog != null && dialog.Buttons.Contains(rest))
            {
                Host.Tap(dialog, rest);
            }
            else if (verb == "tap" && rest != "")
            {
                var view = Find(rest);
                if (view == null) { return "No such view: " + rest + "\n"; }
                Host.Tap(view);
            }
            else if (verb == "seek" && Find(target) is SeekBar bar)
            {
                Host.Slide(bar, int.Parse(value));
            }
            else if (verb == "select" && Find(target) is Spinner spinner)
            {
                Host.Choose(spinner, int.Parse(value));
            }
            else if (verb == "type" && Find(target) is EditText box)
            {
                Host.Post(() => box.Text = value);
                Host.RunUntilIdle();
            }
            else if (verb == "back")
            {
                Host.Back();
            }
            else if (((verb == "pick" && rest != "") || verb == "cancel") && Host.IsPicking)
            {
                Host.Pick(verb == "pick" ? rest : null);
            }
            else
            {
                return "Can't do that here: " + command + "\n";
            }
            return Screen();
        }

        public string Screen()
        {
            var screen = new StringBuilder();
            if (!IsRunning)
            {
                return "The app has closed.\n";
            }
            screen.AppendLine("== " + Host.Top.GetType().Name + " ==");
            Describe(screen, Host.Top.ContentView);
            foreach (var dialog in Host.Dialogs)
            {
                screen.AppendLine("-- dialog --");
                Describe(screen, dialog.View);
                screen.AppendLine("  buttons: " + string.Join(" | ", dialog.Buttons));
            }
            foreach (var toast in Host.Toasts.Skip(toastsShown))
            {
                screen.AppendLine("toast: " + toast);
            }
            toastsShown = Host.Toasts.Count;
            return screen.ToString();
        }

        static void Describe(StringBuilder screen, View root)
        {
            foreach (var view in root == null ? Enumerable.Empty<View>() : Visible(root))
            {
                var id = Host.IdName(view);
                string shows;
                if (view is CompoundButton box) { shows = (box.Checked ? "[x] " : "[ ] ") + box.Text; }
                else if (view is TextView text && text.Text != "") { shows = text.Text; }
                else if (view is SeekBar bar) { shows = bar.Progress + "/" + bar.Max; }
                else if (view is Spinner spinner) { shows = (spinner.SelectedView as TextView)?.Text; }
                else if (view is ViewGroup) { continue; }
                else { shows = view.Tag?.ToString(); }
                if (id != null || !string.IsNullOrEmpty(shows))
                {
                    screen.AppendLine("  " + view.GetType().Name + (id != null ? " " + id : "") + ": " + shows?.Replace("\n", " / "));
                }
            }
        }
    }
}
