/*
 * Starts the app and holds lookups that other screens read through static members. On the first
 * resume in a process, the launcher activity registers crash reporting for two package names and
 * loads the Bible XML asset into a static element. It then resets out-of-range saved book, chapter
 * and verse values, fills the book name lists indexed by book number, hooks the
 * unhandled-exception handlers, runs first-run setup and starts the screen chosen by static
 * routing flags. Static helpers write default preferences, seed the recent list, replace digits
 * with another numeral set, and map book numbers to names and chapter counts and back. Unhandled
 * exceptions are flattened into one text and sent to Google Analytics as a view name.
 */
using System;
using Android.Content;
using Android.Text;
using Android.Text.Method;
using Android.Util;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Graphics;
using Android.Graphics.Drawables;
using System.Collections.Generic;
using Android.Runtime;
using Android.Content.PM;
using System.Linq;
using System.Text;
using Android.Preferences;
using Android.Media;
using Android.Graphics.Drawables.Shapes;
using Android.App;
using Android.Webkit;
using Android.Support.V7.App;
using Android.Content.Res;
using Plugin.GoogleAnalytics;
using HockeyApp.Android.Metrics;
using System.Xml.Linq;
using HockeyApp.Android;
[assembly: UsesPermission(Android.Manifest.Permission.ReadPhoneState)]
[assembly: UsesPermission(Android.Manifest.Permission.ReadExternalStorage)]
[assembly: UsesPermission(Android.Manifest.Permission.WriteExternalStorage)]
[assembly: UsesPermission(Android.Manifest.Permission.WakeLock)]
[assembly: UsesPermission(Android.Manifest.Permission.WriteSettings)]
[assembly: UsesPermission("android.permission.INTERNET")]
namespace content
{
    /// <summary>
    /// Marks this activity as the launcher entry with a splash theme. NoHistory removes it from the
    /// back stack once another activity replaces it, and SingleTop makes Android reuse an instance
    /// already at the top of the task instead of creating a second one.
    /// </summary>
    [Activity(Theme = "@style/MyTheme.Splash", MainLauncher = true, NoHistory = true, LaunchMode = Android.Content.PM.LaunchMode.SingleTop)]
    public class App : Android.App.Activity
    {

		/// <summary>
		/// Default shared preferences for the whole app, fetched once when the class is first used.
		/// The saved reading position, the recent list and the values placed in crash reports are
		/// read and written through this object. defaultOnlySettings and firstLoadAlgo fetch the
		/// same default preferences again into a local, so all of them reach the same stored keys.
		/// </summary>
		public static ISharedPreferences save = PreferenceManager.GetDefaultSharedPreferences(Android.App.Application.Context);

        /// <summary>
        /// Localized full book names indexed by book number. OnResume first adds the filler "Empty"
        /// at index 0 and then books 1 to 66, so bookNamesArray[40] holds what getBookName(40)
        /// returned. The capacity of 67 matches that 1 + 66 layout.
        /// </summary>
        public static List<string> bookNamesArray = new List<string>(67);
        /// <summary>
        /// Short book names with the same layout as bookNamesArray: a filler at index 0, then books
        /// 1 to 66 from getBookNameShorts.
        /// </summary>
        public static List<string> shortBookNamesArray = new List<string>(67);
        /// <summary>
        /// OnResume fills this with 180 "Empty" strings at indices 0 to 179, so code can assign by
        /// index in that range without growing the list. Any index of 180 or more is out of range.
        /// </summary>
        public static List<string> currentVerseArrayForSearch = new List<string>(180);
        /// <summary>
        /// Root element of the Bible XML read from the app assets during the first OnResume; it
        /// stays null until that load step has run.
        /// </summary>
        public static XElement xDocBible;

        public static string melvalioEmailAddress = "contact@bible-reader.example";
        /// <summary>
        /// The query string ends with an empty Language= parameter, so a language value has to be
        /// appended to this string before it is used as a full address.
        /// </summary>
        public static readonly string infoWebPage = "http://www.bible-reader.example/pages/contactUs.aspx?Language=";
        /// <summary>
        /// Has no file extension, so it reads as a prefix to be completed rather than a full file
        /// address.
        /// </summary>
        public static readonly string verseOfDayXmlFile = "http://www.bible-reader.example/Content/verseofday/VerseOfDay";
        public static readonly string xmlLink = "http://www.app-links.example/bible/android/AndroidAllApps.xml";
        public static readonly string youTubeChannelLink = "https://www.youtube.com/channel/YOUTUBE_CHANNEL_ID";
        public static readonly string website = "http://www.bible-reader.example/pages/main.aspx";
        /// <summary>
        /// Tracker ID that exceptionHandler passes to the Google Analytics tracker manager when it
        /// reports an error.
        /// </summary>
        public static readonly string googleAnalyticsID = "UA-XXXXXXXX-1";
        public static readonly string googleAnalyticsError = "UA-XXXXXXXX-2";

        /// <summary>
        /// SDK level as the string Build.VERSION.Sdk gives, for example "21"; refreshed on every
        /// OnResume, not only the first.
        /// </summary>
        public static string androidSDKVersion;
        /// <summary>
        /// Set during the first OnResume only: true when the display width in density-independent
        /// pixels is above 500, false otherwise.
        /// </summary>
        public static bool isTablet;

        /// <summary>
        /// Display size in physical pixels, refreshed on every OnResume, so after a rotation the
        /// next resume stores the new width and height.
        /// </summary>
        public static int screenWidth;
        public static int screenHeight;

        /// <summary>
        /// Process-wide guard for the once-only startup in OnResume. Being static, it survives when
        /// the launcher activity is created again in the same process, so the XML load, list
        /// filling and handler subscriptions happen once; it goes back to false only when the
        /// process restarts.
        /// </summary>
        public static bool wasAppLoadedBefore = false;

        public static readonly int fontSizeMinValue = 10;
        /// <summary>
        /// Routing flags read by OnResume after setup to pick the first screen. They are checked in
        /// a fixed order (one-year plan, search, settings, playlist, notes), so when several are
        /// true the earliest in that order wins; nothing in this class clears them.
        /// </summary>
        public static bool goToSettingsDirectly = false;
        public static bool goToSearchDirectly = false;
        public static bool goToBibleOneYearDirectly = false;
        public static bool goToPlaylistDirectly = false;
        public static bool goToNotesListDirectly = false;

        /// <summary>
        /// Subscribed to AppDomain.UnhandledException in OnResume. It forwards the domain event to
        /// the shared logger with the Android argument left null, so that report carries the
        /// Android-side Null marker.
        /// </summary>
        void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            exceptionHandler(e, null);
        }

        /// <summary>
        /// Builds one error report from whichever event is non-null and sends it to Google
        /// Analytics. Each handler fills only one argument: the Android path passes ee, the domain
        /// path passes e. The absent one adds a "!!... = Null!!" marker, so the report still shows
        /// which path ran. Present values are wrapped in "**" markers and absent ones in "!!"
        /// markers, all concatenated into one string.
        /// </summary>
        void exceptionHandler(UnhandledExceptionEventArgs e, RaiseThrowableEventArgs ee)
        {
            string error = "";
            // Fixed build label placed in every report next to the language query from myClass.
            string currentMelvalio = "04-14-2018";
            // Context for the report: the language query from myClass, the build label, then the
            // saved book, chapter and verse keys. These are read with empty defaults, so a key
            // that was never saved leaves "Book=" or "Chapter=" with nothing after it.
            string toLog = "Android - " + content.myClass.myClass.webLanQuery + " " + currentMelvalio + " - Book=" + save.GetString("selectedBook", "") + "-Chapter=" + save.GetString("selectedChapter", "") + "-Verse=" + save.GetString("selectedVerse", "");

            // The Android event wraps the thrown object as a .NET exception. Each part is tested
            // on its own, so one null field does not hide the others in the text.
            if (ee != null && ee.Exception != null)
            {
                error += "**e.Exception=" + ee.Exception + "**";
                // Inner exception, source and stack trace each add either their string form or a
                // Null marker, keeping the report shape the same whatever the exception holds.
                if (ee.Exception.InnerException != null)
                {
                    error += "**e.Exception.InnerException=" + ee.Exception.InnerException + "**";
                }
                else
                {
                    error += "!!e.Exception.InnerException = Null!!";
                }
                if (ee.Exception.Source != null)
                {
                    error += "**e.Exception.Source=" + ee.Exception.Source + "**";
                }
                else
                {
                    error += "!!e.Exception.Source = Null!!";
                }
                if (ee.Exception.StackTrace != null)
                {
                    error += "**e.Exception.StackTrace=" + ee.Exception.StackTrace + "**";
                }
                else
                {
                    error += "!!e.Exception.StackTrace = Null!!";
                }
                // HResult is an int and cannot be null. A negative value is logged with the same
                // Null marker used for absent fields, so only zero or positive codes appear as
                // numbers.
                if (ee.Exception.HResult > -1)
                {
                    error += "**e.Exception.HResult=" + ee.Exception.HResult + "**";
                }
                else
                {
                    error += "!!e.Exception.HResult = Null!!";
                }
                if (ee.Exception.Message != null)
                {
                    error += "**e.Exception.Message=" + ee.Exception.Message + "**";
                }
                else
                {
                    error += "!!e.Exception.Message = Null!!";
                }
            }
            else
            {
                // Reached from the domain path, where ee is null, or when the Android event holds
                // no exception.
                error += "!!e.Exception = Null!!";
            }

            // The domain event carries an object rather than an Exception, so it is appended
            // through its string form. IsTerminating, which shows whether the runtime was about to
            // end the process, is added only when that object is non-null.
            if (e != null && e.ExceptionObject != null)
            {
                error += "**e.ExceptionObject=" + e.ExceptionObject + "**";
                error += "**e.IsTerminating=" + e.IsTerminating + "**";
            }
            else
            {
                error += "!!e.ExceptionObject = Null!!";
            }

            // Reporting sits in a try with an empty catch, so a failure to build the tracker or
            // send the view never throws out of the handler while another exception is already
            // being handled.
            try
            {
                // A new tracker manager is built for every report rather than kept in a field. The
                // ID is googleAnalyticsID and the app name is taken from myClass.screenNamePaid.
                var tracker = new Plugin.GoogleAnalytics.TrackerManager(new Plugin.GoogleAnalytics.PlatformInfoProvider()).GetTracker(googleAnalyticsID);
                tracker.AppName = content.myClass.myClass.screenNamePaid;
                // The whole report goes into one view name: a fixed prefix, the English Bible
                // label from myClass, the context text and the flattened error text.
                tracker.SendView("Error - Android:  - " + content.myClass.myClass.bibleInEnglish + " - " + toLog + " - " + error);
            }
            catch
            {
            }
        }

        //-------------------------

        void AndroidEnvironment_UnhandledExceptionRaiser(object sender, RaiseThrowableEventArgs e)
        {
            // The domain argument is null here, so the report carries the domain-side Null marker
            // after the Android exception details.
            exceptionHandler(null, e);
            // Marks the throwable handled after it has been logged, so the Android runtime treats
            // it as dealt with instead of passing it on as a crash.
            e.Handled = true;
        }

        //-------------------------

        protected override void OnResume()
        {
            // These three values are refreshed on every resume, including later resumes where the
            // startup block below is skipped.
            androidSDKVersion = Build.VERSION.Sdk;
			screenWidth = this.Resources.DisplayMetrics.WidthPixels;
            screenHeight = this.Resources.DisplayMetrics.HeightPixels;

            // Everything inside this block runs once per process; wasAppLoadedBefore is set to
            // true near its end.
            if (wasAppLoadedBefore == false)
            {
                // Crash reporting, metrics and usage tracking are registered only for these two
                // package names, each with its own app ID. Any other package name skips HockeyApp
                // completely.
                if (content.myClass.myClass.packageName == "russian.russian")
                {
                    HockeyApp.Android.CrashManager.Register(this.Application, "HOCKEYAPP_APP_ID_1");
                    MetricsManager.Register(this.Application, "HOCKEYAPP_APP_ID_1");
                    MetricsManager.EnableUserMetrics();
                    HockeyApp.Android.Tracking.StartUsage(this);
                }
                else if (content.myClass.myClass.packageName == "hindi.hindi")
                {
                    HockeyApp.Android.CrashManager.Register(this.Application, "HOCKEYAPP_APP_ID_2");
                    MetricsManager.Register(this.Application, "HOCKEYAPP_APP_ID_2");
                    MetricsManager.EnableUserMetrics();
                    HockeyApp.Android.Tracking.StartUsage(this);
                }

                // Reads the whole Bible asset named by myClass.bibleXmlLink into memory. The using
                // block closes the asset stream once XElement.Load returns, because the parsed
                // element no longer needs it. A missing asset or malformed XML throws here, before
                // the exception handlers below are subscribed.
                using (System.IO.Stream bibleStream = this.Assets.Open(content.myClass.myClass.bibleXmlLink))
                {
                    xDocBible = XElement.Load(bibleStream);
                }
                // The index-0 fillers go in first, so every later Add puts book N at index N.
                bookNamesArray.Add("Empty");
                shortBookNamesArray.Add("Empty");

                // Saved position strings default to "1" when a key is absent, so a fresh install
                // passes the range checks below without a write.
                string bookText = save.GetString("selectedBook", "1");
                string chapterText = save.GetString("selectedChapter", "1");
                string verseText = save.GetString("selectedVerse", "1");

                int lastOpenBook;
                int.TryParse(bookText, out lastOpenBook);

				int lastOpenChapter;
                int.TryParse(chapterText, out lastOpenChapter);

				int lastOpenVerse;
                int.TryParse(verseText, out lastOpenVerse);

                // Each saved value is parsed again and range-checked. A non-number or a value
                // outside 1..66 resets the stored book to "40". For example, a stored "70" or
                // "abc" becomes "40", while "12" is kept. Only the stored preference changes; the
                // local variables are not used after these checks.
                if ((int.TryParse(bookText, out lastOpenBook) == false) || (lastOpenBook > 66) || (lastOpenBook < 1))
                {
                    save.Edit().PutString("selectedBook", "40").Commit();
                }
                // Chapter bounds are 1..150. 150 is the largest count getChapterCount returns
                // (book 19), and the same bound is applied whatever book is saved. For example,
                // chapter 100 is kept even with book 1 saved, and chapter 0 or 151 becomes "1".
                if ((int.TryParse(chapterText, out lastOpenChapter) == false) || (lastOpenChapter > 150) || (lastOpenChapter < 1))
                {
                    save.Edit().PutString("selectedChapter", "1").Commit();
                }
                // Verse bounds are 1..176. An unparsable value or one outside that range resets
                // the stored verse to "1".
                if ((int.TryParse(verseText, out lastOpenVerse) == false) || (lastOpenVerse > 176) || (lastOpenVerse < 1))
                {
                    save.Edit().PutString("selectedVerse", "1").Commit();
                }

                // Fills indices 1 to 66 from the localized name lookups. The lists keep the string
                // references the myClass fields hold at this moment, so reassigning those fields
                // later does not change the lists.
                for (int eachBook = 1; eachBook <= 66; eachBook++)
                {
                    bookNamesArray.Add(getBookName(eachBook));
                    shortBookNamesArray.Add(getBookNameShorts(eachBook));
                }

                // Adds 180 entries, giving indices 0 to 179, each holding "Empty".
                for (int each = 1; each <= 180; each++)
                {
                    currentVerseArrayForSearch.Add("Empty");
                }

                // Subscribing inside the once-only block attaches each handler a single time.
                // Subscribing on every resume would add another handler each time and send
                // repeated reports for one crash.
                AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;
                AndroidEnvironment.UnhandledExceptionRaiser += AndroidEnvironment_UnhandledExceptionRaiser;

                wasAppLoadedBefore = true;
                // Same tablet test as in defaultOnlySettings: pixel width divided by density,
                // truncated to an int. Example: 1080 px at density 2.625 gives 411, so not a
                // tablet; 1600 px at density 2 gives 800, a tablet. Exactly 500 counts as not a
                // tablet.
                int displayWidth = Android.App.Application.Context.Resources.DisplayMetrics.WidthPixels;
                int dipWidth = (int)(displayWidth / Android.App.Application.Context.Resources.DisplayMetrics.Density);

                if (dipWidth > 500)
                {
                    isTablet = true;
                }
                else
                {
                    isTablet = false;
                }

                // First-run setup runs after the book lists are built and the saved position has
                // been checked. On later launches it returns without writing, because its marker
                // key is already stored.
                firstLoadAlgo();

                // Picks one target screen. The flags are checked in this order, and verseSelector
                // is the fallback when none of them is true.
                Intent myIntent;
                if (goToBibleOneYearDirectly == true)
                {
                    myIntent = new Intent(Android.App.Application.Context, typeof(bibleOneYear));
                }
                else if (goToSearchDirectly == true)
                {
                    myIntent = new Intent(Android.App.Application.Context, typeof(search));
                }
                else if (goToSettingsDirectly == true)
                {
                    myIntent = new Intent(Android.App.Application.Context, typeof(settings));
                }
                else if (goToPlaylistDirectly == true)
                {
                    myIntent = new Intent(Android.App.Application.Context, typeof(playList));
                }
                else if (goToNotesListDirectly == true)
                {
                    myIntent = new Intent(Android.App.Application.Context, typeof(notesList));
                }
                else
                {
                    myIntent = new Intent(Android.App.Application.Context, typeof(verseSelector));
                }

                // ClearTop closes any activities above an existing instance of the target in the
                // task instead of stacking a new copy on them. The Exit extra is passed as false
                // to the started screen.
                myIntent.SetFlags(ActivityFlags.ClearTop);
                myIntent.PutExtra("Exit", false);
                // Because this activity is declared NoHistory, Android drops it from the back
                // stack once the new screen takes over, so Back does not return to the splash.
                StartActivity(myIntent);
            }
            // The base call comes last, after the next screen has already been started. On resumes
            // after the first, it is the only step besides refreshing the size and SDK fields.
            base.OnResume();
        }

        //-------------------------

        public static void messageToast(string message)
        {
            // Uses the application context, so it can be called from static code with no activity
            // at hand. Like any toast, it has to be called on a thread with a Looper, usually the
            // UI thread.
            Android.Widget.Toast.MakeText(Android.App.Application.Context, message, ToastLength.Short).Show();
        }

        //-------------------------

        public static string ConvertToEasternArabicNumerals(string input)
        {
            // Each digit becomes a two-byte UTF-8 sequence whose first byte stays 0xD9 and whose
            // second byte is 160 plus the digit's value. That sequence is decoded back into one
            // char, and every other character is copied unchanged. One decoder and one byte array
            // are reused for the whole loop.
            var utf8 = new UTF8Encoding();
            var decoder = utf8.GetDecoder();
            var stringBuilder = new StringBuilder();
            // Receives the single char decoded for each digit.
            var charBuffer = new char[1];
            var bytes = new byte[] { 0xD9, 160 };
            foreach (char key in input.ToCharArray())
            {
                // char.IsDigit accepts any Unicode decimal digit, not only '0' to '9', and
                // GetNumericValue gives its value 0 to 9. The second byte therefore stays between
                // 160 and 169, within byte range for Convert.ToByte. Example: '7' sets it to 167.
                if (char.IsDigit(key))
                {
                    bytes[1] = Convert.ToByte(160 + char.GetNumericValue(key));
                    // The two bytes form a complete sequence, so the decoder writes exactly one
                    // char to charBuffer[0] and holds no partial bytes over to the next digit.
                    decoder.GetChars(bytes, 0, 2, charBuffer, 0);
                    stringBuilder.Append(charBuffer[0]);
                }
                else
                {
                    // Separators such as '/' or ':' pass through unchanged, which keeps the layout
                    // createRecentDefault builds around the converted numbers.
                    stringBuilder.Append(key);
                }
            }
            // An empty input returns an empty string; a null input throws at ToCharArray before
            // anything is built.
            return stringBuilder.ToString();
        }

        //-------------------------

        public static void defaultOnlySettings(Boolean forceDefaultLoad)
        {
            // With forceDefaultLoad true, every guarded group below is rewritten. With false, only
            // the groups whose first key is absent are filled, so values already stored stay. The
            // writes after the groups happen on every call either way.
            ISharedPreferences sp = PreferenceManager.GetDefaultSharedPreferences(Android.App.Application.Context);

            // The single | evaluates both operands, but the result is the same as with ||. Each
            // group is keyed on one entry, here the alpha channel, so if that key exists the group
            // is skipped even when its other keys are absent.
            if ((sp.Contains("settingsButtonForegroundA") == false) | (forceDefaultLoad == true))
            {
                // Colours are stored in two forms: separate A, R, G and B strings, and one
                // "#AARRGGBB" string. The two forms are written independently, so changing one of
                // them here does not change the other.
                sp.Edit().PutString("settingsButtonForegroundA", "255").Commit();
                sp.Edit().PutString("settingsButtonForegroundR", "192").Commit();
                sp.Edit().PutString("settingsButtonForegroundG", "35").Commit();
                sp.Edit().PutString("settingsButtonForegroundB", "0").Commit();
                sp.Edit().PutString("settingsButton", "#FFFF3D3D").Commit();
            }
            // Verse text colour: all channels except alpha are 0, matching the hex value written
            // with them.
            if ((sp.Contains("settingsVerseForegroundA") == false) | (forceDefaultLoad == true))
            {
                sp.Edit().PutString("settingsVerseForegroundA", "255").Commit();
                sp.Edit().PutString("settingsVerseForegroundR", "0").Commit();
                sp.Edit().PutString("settingsVerseForegroundG", "0").Commit();
                sp.Edit().PutString("settingsVerseForegroundB", "0").Commit();
                sp.Edit().PutString("settingsVerse", "#FF000000").Commit();
            }
            // Page background: all four channels 255, matching the hex value written with them.
            if ((sp.Contains("settingsBackgroundColorA") == false) | (forceDefaultLoad == true))
            {
                sp.Edit().PutString("settingsBackgroundColorA", "255").Commit();
                sp.Edit().PutString("settingsBackgroundColorR", "255").Commit();
                sp.Edit().PutString("settingsBackgroundColorG", "255").Commit();
                sp.Edit().PutString("settingsBackgroundColorB", "255").Commit();
                sp.Edit().PutString("settingsBackground", "#FFFFFFFF").Commit();
            }
            // The pane background group has channel keys only, with no hex companion key.
            if ((sp.Contains("settingsPaneBackgroundColorA") == false) | (forceDefaultLoad == true))
            {
                sp.Edit().PutString("settingsPaneBackgroundColorA", "255").Commit();
                sp.Edit().PutString("settingsPaneBackgroundColorR", "255").Commit();
                sp.Edit().PutString("settingsPaneBackgroundColorG", "255").Commit();
                sp.Edit().PutString("settingsPaneBackgroundColorB", "255").Commit();
            }
            // Application bar colour group; its channel keys and the settingsAppBar hex key are
            // separate writes.
            if ((sp.Contains("settingsApplicationBarColorA") == false) | (forceDefaultLoad == true))
            {
                sp.Edit().PutString("settingsApplicationBarColorA", "255").Commit();
                sp.Edit().PutString("settingsApplicationBarColorR", "0").Commit();
                sp.Edit().PutString("settingsApplicationBarColorG", "0").Commit();
                sp.Edit().PutString("settingsApplicationBarColorB", "0").Commit();
                sp.Edit().PutString("settingsAppBar", "#FFFFFFFF").Commit();
            }
            // Audio speed and end-of-audio behaviour share one guard keyed on audioSpeedRate, so
            // if that key exists, audioLoadOnAudioEnd is not written here either.
            if ((sp.Contains("audioSpeedRate") == false) | (forceDefaultLoad == true))
            {
                sp.Edit().PutString("audioSpeedRate", "1").Commit();
                sp.Edit().PutString("audioLoadOnAudioEnd", "No").Commit();
            }
            // Highlight colour, stored only as channel strings with no hex key.
            if ((sp.Contains("highlightTempSaveColorA") == false) | (forceDefaultLoad == true))
            {
                sp.Edit().PutString("highlightTempSaveColorA", "255").Commit();
                sp.Edit().PutString("highlightTempSaveColorR", "0").Commit();
                sp.Edit().PutString("highlightTempSaveColorG", "0").Commit();
                sp.Edit().PutString("highlightTempSaveColorB", "255").Commit();
            }
            // Font families and weights are stored as names. The weight value "Normal" is one of
            // the exact names fontWeightPosition maps; other spellings would fall to Italic there.
            if ((sp.Contains("settingsVerseTextFontFamily") == false) | (forceDefaultLoad == true))
            {
                sp.Edit().PutString("settingsVerseTextFontFamily", "SegoeUiLight").Commit();
                sp.Edit().PutString("settingsVerseNumberFontFamily", "SegoeUiLight").Commit();
                sp.Edit().PutString("settingsVerseTextFontWeight", "Normal").Commit();
                sp.Edit().PutString("settingsVerseNumberFontWeight", "Normal").Commit();
            }
            // Background image settings; the opacity is stored as an int, unlike most settings
            // here, which are strings.
            if ((sp.Contains("settingsImageValue") == false) | (forceDefaultLoad == true))
            {
                sp.Edit().PutString("settingsImageValue", "Color").Commit();
                sp.Edit().PutString("settingsBackgroundImage", "1").Commit();
                sp.Edit().PutInt("settingsBackgroundImageOpacity", 255).Commit();
            }
            // This guard also resets the most-used flags. Every book from 1 to 66 is set to "No",
            // then books 18 and 44 to "Yes", so after this group runs exactly two books are
            // marked.
            if ((sp.Contains("settingsApplicationBarOpacity") == false) | (forceDefaultLoad == true))
            {
                sp.Edit().PutInt("settingsApplicationBarOpacity", 200).Commit();
                for (int index = 1; index <= 66; index++)
                {
                    sp.Edit().PutString("mostUsedBook=" + index, "No").Commit();
                }
                sp.Edit().PutString("mostUsedBook=18", "Yes").Commit();
                sp.Edit().PutString("mostUsedBook=44", "Yes").Commit();
            }
            // From here on the values are written unconditionally, so any call, forced or not,
            // resets them. This includes user-facing values such as showVerseList, the search mode
            // and both font sizes.
            sp.Edit().PutString("showOldOrNewTestament", "New").Commit();
            sp.Edit().PutString("keepScreenOn", "true").Commit();
            sp.Edit().PutString("showVerseList", "No").Commit();
            sp.Edit().PutString("reloadNextChapterAudioSave", "Yes").Commit();
            sp.Edit().PutString("searchWholeOrPartial", "Whole").Commit();
            sp.Edit().PutInt("settingsButtonFont", 32).Commit();
            sp.Edit().PutInt("settingsVerseFont", 20).Commit();

            // Build.VERSION.Sdk is compared as a string. SDK "21" gets -30; "19" and every other
            // level get -20, so the middle branch gives the same value as the else branch.
            if (Build.VERSION.Sdk == "21")
            {
                sp.Edit().PutInt("settingsButtonMarginBottom", -30).Commit();
            }
            else if (Build.VERSION.Sdk == "19")
            {
                sp.Edit().PutInt("settingsButtonMarginBottom", -20).Commit();
            }
            else
            {
                sp.Edit().PutInt("settingsButtonMarginBottom", -20).Commit();
            }

			// On a display wider than 500 dp, the margin is overwritten with 0, whatever value the
			// SDK branch chose.
			int displayWidth = Android.App.Application.Context.Resources.DisplayMetrics.WidthPixels;
            int dipWidth = (int)(displayWidth / Android.App.Application.Context.Resources.DisplayMetrics.Density);
            if (dipWidth > 500)
            {
                sp.Edit().PutInt("settingsButtonMarginBottom", 0).Commit();
            }

            sp.Edit().PutInt("toolBarHeight", 100).Commit();
            sp.Edit().PutInt("settingsVerseMarginBottom", 60).Commit();
            // The playlist state keys are both reset to "No" on every call.
            sp.Edit().PutString("isPlaylistPageMediaEnded", "No").Commit();
            sp.Edit().PutString("isPlaylistPageAudio", "No").Commit();
            sp.Edit().PutString("dayOrNightOpacity", "day").Commit();
            // keepScreenOn was already written as "true" above; this later write leaves "false"
            // stored when the method returns.
            sp.Edit().PutString("keepScreenOn", "false").Commit();
            sp.Edit().PutString("settingsSpaceLenght", "      ").Commit();
            sp.Edit().PutString("killAudioMessage", "No").Commit();
            sp.Edit().PutString("showRecentLockScreen", "No").Commit();
            sp.Edit().PutString("audioPlayerSource", "").Commit();
			sp.Edit().PutString("showOneYearLockScreen", "No").Commit();
			sp.Edit().PutString("showLTETopSave", "Yes").Commit();
			sp.Edit().PutString("showAppIconsTransparentOrSolidSave", "transparent").Commit();
        }

        //-------------------------

        public static void firstLoadAlgo()
        {
            // Runs first-install setup once per marker key. The key comes from
            // myClass.setAppsFirstLoadNumber(), so if that method returns a different key, an
            // existing install treats its next launch as a first load.
            ISharedPreferences sp = PreferenceManager.GetDefaultSharedPreferences(Android.App.Application.Context);
            string firstLoadKey = content.myClass.myClass.setAppsFirstLoadNumber();
            // An absent key reads as the empty string, and that is the only value that starts
            // setup; any stored text, not just "Has Been Saved", skips it.
            if (sp.GetString(firstLoadKey, "") == "")
            {
                // The marker is written before everything else. If a later step throws, setup is
                // still not repeated on the next launch.
                sp.Edit().PutString(firstLoadKey, "Has Been Saved").Commit();
                // These first-run flags start in their not-yet-shown states, and the volume starts
                // as the string "1".
                sp.Edit().PutString("clickHereImageShown", "No").Commit();
                sp.Edit().PutString("noInternetConnection", "Show").Commit();
                sp.Edit().PutString("volume", "1").Commit();
                sp.Edit().PutString("recentListFirstLoadWasShown", "No").Commit();
                sp.Edit().PutString("bookmarkListFirstLoadWasShown", "No").Commit();
                sp.Edit().PutString("appCrashesReloadedPage", "no").Commit();
                // Seeds the stored server link from myClass.hardLinkToServer.
                sp.Edit().PutString("urlLinkSave", content.myClass.myClass.hardLinkToServer).Commit();
                // createRecentDefault reads monthDayYearOrder, arabicNumerals and testamentHolder.
                // Whatever defaultAll stores under those keys, which it calls first, decides the
                // time format and whether recent slots 2 and 3 are created.
                content.myClass.myClass.defaultAll();

                createRecentDefault();
            }
        }

        //-------------------------

        public static void createRecentDefault()
        {
            /*clears all recents*/
            for (int index = 1; index <= 31; index++)
            {
                // Clears slots 1 to 31 of the four parallel recent keys; the book, chapter, verse
                // and time at one index belong together. A failure on any write stops the loop,
                // and the remaining slots are left as they were.
                try
                {
                    save.Edit().PutString("recentBook" + index, "").Commit();
                    save.Edit().PutString("recentChapter" + index, "").Commit();
                    save.Edit().PutString("recentVerse" + index, "").Commit();
                    save.Edit().PutString("recentTime" + index, "").Commit();
                }
                catch
                {
                    break;
                }
            }

            // One timestamp is shared by every seeded entry. Its layout depends on saved
            // preferences checked in order: "English" wins over "YMD", and both win over the
            // numeral setting.
            string createTime = "";

            if (save.GetString("monthDayYearOrder", "") == "English")
            {
                // Month/day/year with a 12-hour clock and an AM/PM marker; date parts are not
                // zero-padded. Example: 14:07 gives "02:07" followed by the current culture's
                // afternoon designator, which is empty in cultures that have none.
                createTime = DateTime.Now.Month + "/" + DateTime.Now.Day + "/" + DateTime.Now.Year + "  ->  " + DateTime.Now.ToString("hh:mm tt");
            }
            else if (save.GetString("monthDayYearOrder", "") == "YMD")
            {
                // Year/month/day with the 12-hour "hh:mm" format and no AM/PM marker, so 14:07 and
                // 02:07 both show as "02:07".
                createTime = DateTime.Now.Year + "/" + DateTime.Now.Month + "/" + DateTime.Now.Day + "  ->  " + DateTime.Now.ToString("hh:mm");
            }
            else if (save.GetString("arabicNumerals", "") == "Yes")
            {
                // Day/month/year with each number converted separately. Hours and minutes are the
                // 24-hour values without padding, so 14:07 becomes "14" and "7" before conversion.
                createTime = ConvertToEasternArabicNumerals(DateTime.Now.Day + "") + "/" + ConvertToEasternArabicNumerals(DateTime.Now.Month + "") + "/" + ConvertToEasternArabicNumerals(DateTime.Now.Year + "") + "  ->  " + ConvertToEasternArabicNumerals(DateTime.Now.Hour + "") + ":" + ConvertToEasternArabicNumerals(DateTime.Now.Minute + "");
            }
            else
            {
                // Default layout: day/month/year with the 12-hour "hh:mm" format and no AM/PM
                // marker.
                createTime = DateTime.Now.Day + "/" + DateTime.Now.Month + "/" + DateTime.Now.Year + "  ->  " + DateTime.Now.ToString("hh:mm");
            }

            /*creates recents 2 and 3 on Old Testament Page*/
            if (save.GetString("testamentHolder", "") == "All")
            {
                // Slots 2 and 3 are filled only when testamentHolder is "All". Otherwise they stay
                // empty from the clearing loop, leaving gaps between the seeded slots 1, 4 and 5.
                save.Edit().PutString("recentBook2", "2").Commit();
                save.Edit().PutString("recentChapter2", "25").Commit();
                save.Edit().PutString("recentVerse2", "12").Commit();
                save.Edit().PutString("recentTime2", createTime).Commit();

                save.Edit().PutString("recentBook3", "18").Commit();
                save.Edit().PutString("recentChapter3", "31").Commit();
                save.Edit().PutString("recentVerse3", "6").Commit();
                save.Edit().PutString("recentTime3", createTime).Commit();
            }

            /*creates recents 1, 4 and 5 on New Testament Page*/
            save.Edit().PutString("recentBook1", "43").Commit();
            // Slots 1, 4 and 5 are set on every call. Like the saved position keys, the values are
            // strings, and the book numbers follow getBookName's 1..66 order.
            save.Edit().PutString("recentChapter1", "15").Commit();
            save.Edit().PutString("recentVerse1", "2").Commit();
            save.Edit().PutString("recentTime1", createTime).Commit();

            save.Edit().PutString("recentBook4", "43").Commit();
            save.Edit().PutString("recentChapter4", "3").Commit();
            save.Edit().PutString("recentVerse4", "1").Commit();
            // Each seeded slot gets the same createTime, so all of them show the same moment.
            save.Edit().PutString("recentTime4", createTime).Commit();

            save.Edit().PutString("recentBook5", "60").Commit();
            save.Edit().PutString("recentChapter5", "1").Commit();
            save.Edit().PutString("recentVerse5", "6").Commit();
            save.Edit().PutString("recentTime5", createTime).Commit();
        }

        #region getBookName
        //-------------------------

        public static string getBookName(int bookOrder)
        {
            // Maps a book number from 1 to 66 to the localized full name held in myClass. Any
            // other number, such as 0 or 67, returns the empty string set here. Example: 40
            // returns myClass.matthewText. OnResume calls it for 1 to 66 to build bookNamesArray.
            string bookNameToReturn = "";
            if (bookOrder == 1)
            {
                bookNameToReturn = myClass.myClass.genesisText;
            }
            else if (bookOrder == 2)
            {
                bookNameToReturn = myClass.myClass.exodusText;
            }
            else if (bookOrder == 3)
            {
                bookNameToReturn = myClass.myClass.leviticusText;
            }
            else if (bookOrder == 4)
            {
                bookNameToReturn = myClass.myClass.numbersText;
            }
            else if (bookOrder == 5)
            {
                bookNameToReturn = myClass.myClass.deuteronomyText;
            }
            else if (bookOrder == 6)
            {
                bookNameToReturn = myClass.myClass.joshuaText;
            }
            else if (bookOrder == 7)
            {
                bookNameToReturn = myClass.myClass.judgesText;
            }
            else if (bookOrder == 8)
            {
                bookNameToReturn = myClass.myClass.ruthText;
            }
            else if (bookOrder == 9)
            {
                bookNameToReturn = myClass.myClass.samuel1Text;
            }
            else if (bookOrder == 10)
            {
                bookNameToReturn = myClass.myClass.samuel2Text;
            }
            else if (bookOrder == 11)
            {
                bookNameToReturn = myClass.myClass.kings1Text;
            }
            else if (bookOrder == 12)
            {
                bookNameToReturn = myClass.myClass.kings2Text;
            }
            else if (bookOrder == 13)
            {
                bookNameToReturn = myClass.myClass.chronicles1Text;
            }
            else if (bookOrder == 14)
            {
                bookNameToReturn = myClass.myClass.chronicles2Text;
            }
            else if (bookOrder == 15)
            {
                bookNameToReturn = myClass.myClass.ezraText;
            }
            else if (bookOrder == 16)
            {
                bookNameToReturn = myClass.myClass.nehemiahText;
            }
            else if (bookOrder == 17)
            {
                bookNameToReturn = myClass.myClass.estherText;
            }
            else if (bookOrder == 18)
            {
                bookNameToReturn = myClass.myClass.jobText;
            }
            else if (bookOrder == 19)
            {
                bookNameToReturn = myClass.myClass.psalmsText;
            }
            else if (bookOrder == 20)
            {
                bookNameToReturn = myClass.myClass.proverbsText;
            }
            else if (bookOrder == 21)
            {
                bookNameToReturn = myClass.myClass.ecclesiastesText;
            }
            else if (bookOrder == 22)
            {
                bookNameToReturn = myClass.myClass.songOfSolomonText;
            }
            else if (bookOrder == 23)
            {
                bookNameToReturn = myClass.myClass.isaiahText;
            }
            else if (bookOrder == 24)
            {
                bookNameToReturn = myClass.myClass.jeremiahText;
            }
            else if (bookOrder == 25)
            {
                bookNameToReturn = myClass.myClass.lamentationText;
            }
            else if (bookOrder == 26)
            {
                bookNameToReturn = myClass.myClass.ezekielText;
            }
            else if (bookOrder == 27)
            {
                bookNameToReturn = myClass.myClass.danielText;
            }
            else if (bookOrder == 28)
            {
                bookNameToReturn = myClass.myClass.hoseaText;
            }
            else if (bookOrder == 29)
            {
                bookNameToReturn = myClass.myClass.joelText;
            }
            else if (bookOrder == 30)
            {
                bookNameToReturn = myClass.myClass.amosText;
            }
            else if (bookOrder == 31)
            {
                bookNameToReturn = myClass.myClass.obadiahText;
            }
            else if (bookOrder == 32)
            {
                bookNameToReturn = myClass.myClass.jonahText;
            }
            else if (bookOrder == 33)
            {
                bookNameToReturn = myClass.myClass.micahText;
            }
            else if (bookOrder == 34)
            {
                bookNameToReturn = myClass.myClass.nahumText;
            }
            else if (bookOrder == 35)
            {
                bookNameToReturn = myClass.myClass.habakkukText;
            }
            else if (bookOrder == 36)
            {
                bookNameToReturn = myClass.myClass.zephaniahText;
            }
            else if (bookOrder == 37)
            {
                bookNameToReturn = myClass.myClass.haggaiText;
            }
            else if (bookOrder == 38)
            {
                bookNameToReturn = myClass.myClass.zechariahText;
            }
            else if (bookOrder == 39)
            {
                bookNameToReturn = myClass.myClass.malachiText;
            }
            else if (bookOrder == 40)
            {
                bookNameToReturn = myClass.myClass.matthewText;
            }
            else if (bookOrder == 41)
            {
                bookNameToReturn = myClass.myClass.markText;
            }
            else if (bookOrder == 42)
            {
                bookNameToReturn = myClass.myClass.lukeText;
            }
            else if (bookOrder == 43)
            {
                bookNameToReturn = myClass.myClass.johnText;
            }
            else if (bookOrder == 44)
            {
                bookNameToReturn = myClass.myClass.actsText;
            }
            else if (bookOrder == 45)
            {
                bookNameToReturn = myClass.myClass.romansText;
            }
            else if (bookOrder == 46)
            {
                bookNameToReturn = myClass.myClass.corinthians1Text;
            }
            else if (bookOrder == 47)
            {
                bookNameToReturn = myClass.myClass.corinthians2Text;
            }
            else if (bookOrder == 48)
            {
                bookNameToReturn = myClass.myClass.galatiansText;
            }
            else if (bookOrder == 49)
            {
                bookNameToReturn = myClass.myClass.ephesiansText;
            }
            else if (bookOrder == 50)
            {
                bookNameToReturn = myClass.myClass.philippiansText;
            }
            else if (bookOrder == 51)
            {
                bookNameToReturn = myClass.myClass.colossiansText;
            }
            else if (bookOrder == 52)
            {
                bookNameToReturn = myClass.myClass.thessalonians1Text;
            }
            else if (bookOrder == 53)
            {
                bookNameToReturn = myClass.myClass.thessalonians2Text;
            }
            else if (bookOrder == 54)
            {
                bookNameToReturn = myClass.myClass.timothy1Text;
            }
            else if (bookOrder == 55)
            {
                bookNameToReturn = myClass.myClass.timothy2Text;
            }
            else if (bookOrder == 56)
            {
                bookNameToReturn = myClass.myClass.titusText;
            }
            else if (bookOrder == 57)
            {
                bookNameToReturn = myClass.myClass.philemonText;
            }
            else if (bookOrder == 58)
            {
                bookNameToReturn = myClass.myClass.hebrewsText;
            }
            else if (bookOrder == 59)
            {
                bookNameToReturn = myClass.myClass.jamesText;
            }
            else if (bookOrder == 60)
            {
                bookNameToReturn = myClass.myClass.peter1Text;
            }
            else if (bookOrder == 61)
            {
                bookNameToReturn = myClass.myClass.peter2Text;
            }
            else if (bookOrder == 62)
            {
                bookNameToReturn = myClass.myClass.john1Text;
            }
            else if (bookOrder == 63)
            {
                bookNameToReturn = myClass.myClass.john2Text;
            }
            else if (bookOrder == 64)
            {
                bookNameToReturn = myClass.myClass.john3Text;
            }
            else if (bookOrder == 65)
            {
                bookNameToReturn = myClass.myClass.judeText;
            }
            else if (bookOrder == 66)
            {
                bookNameToReturn = myClass.myClass.revelationText;
            }
            // The myClass reference is returned as it is, so if that field is null, the result is
            // null rather than empty.
            return bookNameToReturn;
        }
        #endregion getBookName        

        /// <summary>
        /// Chapter count for each book number in the same 1..66 order as getBookName; numbers
        /// outside that range return 0. Example: 19 gives 150, the largest count and the same bound
        /// OnResume uses for a saved chapter, while 31, 57, 63, 64 and 65 give 1.
        /// </summary>
        public static int getChapterCount(int bookOrder)
        {
            int returnChapterCount = 0;
            if (bookOrder == 1)
            {
                returnChapterCount = 50;
            }
            else if (bookOrder == 2)
            {
                returnChapterCount = 40;
            }
            else if (bookOrder == 3)
            {
                returnChapterCount = 27;
            }
            else if (bookOrder == 4)
            {
                returnChapterCount = 36;
            }
            else if (bookOrder == 5)
            {
                returnChapterCount = 34;
            }
            else if (bookOrder == 6)
            {
                returnChapterCount = 24;
            }
            else if (bookOrder == 7)
            {
                returnChapterCount = 21;
            }
            else if (bookOrder == 8)
            {
                returnChapterCount = 4;
            }
            else if (bookOrder == 9)
            {
                returnChapterCount = 31;
            }
            else if (bookOrder == 10)
            {
                returnChapterCount = 24;
            }
            else if (bookOrder == 11)
            {
                returnChapterCount = 22;
            }
            else if (bookOrder == 12)
            {
                returnChapterCount = 25;
            }
            else if (bookOrder == 13)
            {
                returnChapterCount = 29;
            }
            else if (bookOrder == 14)
            {
                returnChapterCount = 36;
            }
            else if (bookOrder == 15)
            {
                returnChapterCount = 10;
            }
            else if (bookOrder == 16)
            {
                returnChapterCount = 13;
            }
            else if (bookOrder == 17)
            {
                returnChapterCount = 10;
            }
            else if (bookOrder == 18)
            {
                returnChapterCount = 42;
            }
            else if (bookOrder == 19)
            {
                returnChapterCount = 150;
            }
            else if (bookOrder == 20)
            {
                returnChapterCount = 31;
            }
            else if (bookOrder == 21)
            {
                returnChapterCount = 12;
            }
            else if (bookOrder == 22)
            {
                returnChapterCount = 8;
            }
            else if (bookOrder == 23)
            {
                returnChapterCount = 66;
            }
            else if (bookOrder == 24)
            {
                returnChapterCount = 52;
            }
            else if (bookOrder == 25)
            {
                returnChapterCount = 5;
            }
            else if (bookOrder == 26)
            {
                returnChapterCount = 48;
            }
            else if (bookOrder == 27)
            {
                returnChapterCount = 12;
            }
            else if (bookOrder == 28)
            {
                returnChapterCount = 14;
            }
            else if (bookOrder == 29)
            {
                returnChapterCount = 3;
            }
            else if (bookOrder == 30)
            {
                returnChapterCount = 9;
            }
            else if (bookOrder == 31)
            {
                returnChapterCount = 1;
            }
            else if (bookOrder == 32)
            {
                returnChapterCount = 4;
            }
            else if (bookOrder == 33)
            {
                returnChapterCount = 7;
            }
            else if (bookOrder == 34)
            {
                returnChapterCount = 3;
            }
            else if (bookOrder == 35)
            {
                returnChapterCount = 3;
            }
            else if (bookOrder == 36)
            {
                returnChapterCount = 3;
            }
            else if (bookOrder == 37)
            {
                returnChapterCount = 2;
            }
            else if (bookOrder == 38)
            {
                returnChapterCount = 14;
            }
            else if (bookOrder == 39)
            {
                returnChapterCount = 4;
            }
            else if (bookOrder == 40)
            {
                returnChapterCount = 28;
            }
            else if (bookOrder == 41)
            {
                returnChapterCount = 16;
            }
            else if (bookOrder == 42)
            {
                returnChapterCount = 24;
            }
            else if (bookOrder == 43)
            {
                returnChapterCount = 21;
            }
            else if (bookOrder == 44)
            {
                returnChapterCount = 28;
            }
            else if (bookOrder == 45)
            {
                returnChapterCount = 16;
            }
            else if (bookOrder == 46)
            {
                returnChapterCount = 16;
            }
            else if (bookOrder == 47)
            {
                returnChapterCount = 13;
            }
            else if (bookOrder == 48)
            {
                returnChapterCount = 6;
            }
            else if (bookOrder == 49)
            {
                returnChapterCount = 6;
            }
            else if (bookOrder == 50)
            {
                returnChapterCount = 4;
            }
            else if (bookOrder == 51)
            {
                returnChapterCount = 4;
            }
            else if (bookOrder == 52)
            {
                returnChapterCount = 5;
            }
            else if (bookOrder == 53)
            {
                returnChapterCount = 3;
            }
            else if (bookOrder == 54)
            {
                returnChapterCount = 6;
            }
            else if (bookOrder == 55)
            {
                returnChapterCount = 4;
            }
            else if (bookOrder == 56)
            {
                returnChapterCount = 3;
            }
            else if (bookOrder == 57)
            {
                returnChapterCount = 1;
            }
            else if (bookOrder == 58)
            {
                returnChapterCount = 13;
            }
            else if (bookOrder == 59)
            {
                returnChapterCount = 5;
            }
            else if (bookOrder == 60)
            {
                returnChapterCount = 5;
            }
            else if (bookOrder == 61)
            {
                returnChapterCount = 3;
            }
            else if (bookOrder == 62)
            {
                returnChapterCount = 5;
            }
            else if (bookOrder == 63)
            {
                returnChapterCount = 1;
            }
            else if (bookOrder == 64)
            {
                returnChapterCount = 1;
            }
            else if (bookOrder == 65)
            {
                returnChapterCount = 1;
            }
            else if (bookOrder == 66)
            {
                returnChapterCount = 22;
            }
            // Because unknown numbers give 0, a loop from 1 up to this count runs no iterations
            // for them.
            return returnChapterCount;
        }

        #region getBookNumber
        //-------------------------

        public static int getBookNumber(string bookName)
        {
            // Reverse of getBookName: compares the text with each localized name in book order,
            // using ordinal string equality, so differences in case or spacing do not match. The
            // first match wins, so if two books share the same text, the lower number is returned.
            // Unknown text returns 0, and passing 0 to getBookName gives the empty string.
            int bookNumberToReturn = 0;
            if (bookName == myClass.myClass.genesisText)
            {
                bookNumberToReturn = 1;
            }
            else if (bookName == myClass.myClass.exodusText)
            {
                bookNumberToReturn = 2;
            }
            else if (bookName == myClass.myClass.leviticusText)
            {
                bookNumberToReturn = 3;
            }
            else if (bookName == myClass.myClass.numbersText)
            {
                bookNumberToReturn = 4;
            }
            else if (bookName == myClass.myClass.deuteronomyText)
            {
                bookNumberToReturn = 5;
            }
            else if (bookName == myClass.myClass.joshuaText)
            {
                bookNumberToReturn = 6;
            }
            else if (bookName == myClass.myClass.judgesText)
            {
                bookNumberToReturn = 7;
            }
            else if (bookName == myClass.myClass.ruthText)
            {
                bookNumberToReturn = 8;
            }
            else if (bookName == myClass.myClass.samuel1Text)
            {
                bookNumberToReturn = 9;
            }
            else if (bookName == myClass.myClass.samuel2Text)
            {
                bookNumberToReturn = 10;
            }
            else if (bookName == myClass.myClass.kings1Text)
            {
                bookNumberToReturn = 11;
            }
            else if (bookName == myClass.myClass.kings2Text)
            {
                bookNumberToReturn = 12;
            }
            else if (bookName == myClass.myClass.chronicles1Text)
            {
                bookNumberToReturn = 13;
            }
            else if (bookName == myClass.myClass.chronicles2Text)
            {
                bookNumberToReturn = 14;
            }
            else if (bookName == myClass.myClass.ezraText)
            {
                bookNumberToReturn = 15;
            }
            else if (bookName == myClass.myClass.nehemiahText)
            {
                bookNumberToReturn = 16;
            }
            else if (bookName == myClass.myClass.estherText)
            {
                bookNumberToReturn = 17;
            }
            else if (bookName == myClass.myClass.jobText)
            {
                bookNumberToReturn = 18;
            }
            else if (bookName == myClass.myClass.psalmsText)
            {
                bookNumberToReturn = 19;
            }
            else if (bookName == myClass.myClass.proverbsText)
            {
                bookNumberToReturn = 20;
            }
            else if (bookName == myClass.myClass.ecclesiastesText)
            {
                bookNumberToReturn = 21;
            }
            else if (bookName == myClass.myClass.songOfSolomonText)
            {
                bookNumberToReturn = 22;
            }
            else if (bookName == myClass.myClass.isaiahText)
            {
                bookNumberToReturn = 23;
            }
            else if (bookName == myClass.myClass.jeremiahText)
            {
                bookNumberToReturn = 24;
            }
            else if (bookName == myClass.myClass.lamentationText)
            {
                bookNumberToReturn = 25;
            }
            else if (bookName == myClass.myClass.ezekielText)
            {
                bookNumberToReturn = 26;
            }
            else if (bookName == myClass.myClass.danielText)
            {
                bookNumberToReturn = 27;
            }
            else if (bookName == myClass.myClass.hoseaText)
            {
                bookNumberToReturn = 28;
            }
            else if (bookName == myClass.myClass.joelText)
            {
                bookNumberToReturn = 29;
            }
            else if (bookName == myClass.myClass.amosText)
            {
                bookNumberToReturn = 30;
            }
            else if (bookName == myClass.myClass.obadiahText)
            {
                bookNumberToReturn = 31;
            }
            else if (bookName == myClass.myClass.jonahText)
            {
                bookNumberToReturn = 32;
            }
            else if (bookName == myClass.myClass.micahText)
            {
                bookNumberToReturn = 33;
            }
            else if (bookName == myClass.myClass.nahumText)
            {
                bookNumberToReturn = 34;
            }
            else if (bookName == myClass.myClass.habakkukText)
            {
                bookNumberToReturn = 35;
            }
            else if (bookName == myClass.myClass.zephaniahText)
            {
                bookNumberToReturn = 36;
            }
            else if (bookName == myClass.myClass.haggaiText)
            {
                bookNumberToReturn = 37;
            }
            else if (bookName == myClass.myClass.zechariahText)
            {
                bookNumberToReturn = 38;
            }
            else if (bookName == myClass.myClass.malachiText)
            {
                bookNumberToReturn = 39;
            }
            else if (bookName == myClass.myClass.matthewText)
            {
                bookNumberToReturn = 40;
            }
            else if (bookName == myClass.myClass.markText)
            {
                bookNumberToReturn = 41;
            }
            else if (bookName == myClass.myClass.lukeText)
            {
                bookNumberToReturn = 42;
            }
            else if (bookName == myClass.myClass.johnText)
            {
                bookNumberToReturn = 43;
            }
            else if (bookName == myClass.myClass.actsText)
            {
                bookNumberToReturn = 44;
            }
            else if (bookName == myClass.myClass.romansText)
            {
                bookNumberToReturn = 45;
            }
            else if (bookName == myClass.myClass.corinthians1Text)
            {
                bookNumberToReturn = 46;
            }
            else if (bookName == myClass.myClass.corinthians2Text)
            {
                bookNumberToReturn = 47;
            }
            else if (bookName == myClass.myClass.galatiansText)
            {
                bookNumberToReturn = 48;
            }
            else if (bookName == myClass.myClass.ephesiansText)
            {
                bookNumberToReturn = 49;
            }
            else if (bookName == myClass.myClass.philippiansText)
            {
                bookNumberToReturn = 50;
            }
            else if (bookName == myClass.myClass.colossiansText)
            {
                bookNumberToReturn = 51;
            }
            else if (bookName == myClass.myClass.thessalonians1Text)
            {
                bookNumberToReturn = 52;
            }
            else if (bookName == myClass.myClass.thessalonians2Text)
            {
                bookNumberToReturn = 53;
            }
            else if (bookName == myClass.myClass.timothy1Text)
            {
                bookNumberToReturn = 54;
            }
            else if (bookName == myClass.myClass.timothy2Text)
            {
                bookNumberToReturn = 55;
            }
            else if (bookName == myClass.myClass.titusText)
            {
                bookNumberToReturn = 56;
            }
            else if (bookName == myClass.myClass.philemonText)
            {
                bookNumberToReturn = 57;
            }
            else if (bookName == myClass.myClass.hebrewsText)
            {
                bookNumberToReturn = 58;
            }
            else if (bookName == myClass.myClass.jamesText)
            {
                bookNumberToReturn = 59;
            }
            else if (bookName == myClass.myClass.peter1Text)
            {
                bookNumberToReturn = 60;
            }
            else if (bookName == myClass.myClass.peter2Text)
            {
                bookNumberToReturn = 61;
            }
            else if (bookName == myClass.myClass.john1Text)
            {
                bookNumberToReturn = 62;
            }
            else if (bookName == myClass.myClass.john2Text)
            {
                bookNumberToReturn = 63;
            }
            else if (bookName == myClass.myClass.john3Text)
            {
                bookNumberToReturn = 64;
            }
            else if (bookName == myClass.myClass.judeText)
            {
                bookNumberToReturn = 65;
            }
            else if (bookName == myClass.myClass.revelationText)
            {
                bookNumberToReturn = 66;
            }
            // For a name taken from bookNamesArray, the result equals that name's list index,
            // because both follow the same 1..66 order, as long as the myClass fields have not
            // been reassigned since OnResume filled the list.
            return bookNumberToReturn;
        }
        #endregion getBookNumber        

        #region getBookNameShorts
        //-------------------------

        public static string getBookNameShorts(int bookOrder)
        {
            // Same 1..66 mapping as getBookName, but to the short names in myClass; numbers
            // outside that range return the empty string. OnResume uses it to fill
            // shortBookNamesArray.
            string bookNameToReturn = "";
            if (bookOrder == 1)
            {
                bookNameToReturn = myClass.myClass.shortGenesis;
            }
            else if (bookOrder == 2)
            {
                bookNameToReturn = myClass.myClass.shortExodus;
            }
            else if (bookOrder == 3)
            {
                bookNameToReturn = myClass.myClass.shortLeviticus;
            }
            else if (bookOrder == 4)
            {
                bookNameToReturn = myClass.myClass.shortNumbers;
            }
            else if (bookOrder == 5)
            {
                bookNameToReturn = myClass.myClass.shortDeuteronomy;
            }
            else if (bookOrder == 6)
            {
                bookNameToReturn = myClass.myClass.shortJoshua;
            }
            else if (bookOrder == 7)
            {
                bookNameToReturn = myClass.myClass.shortJudges;
            }
            else if (bookOrder == 8)
            {
                bookNameToReturn = myClass.myClass.shortRuth;
            }
            else if (bookOrder == 9)
            {
                bookNameToReturn = myClass.myClass.shortSamuel1;
            }
            else if (bookOrder == 10)
            {
                bookNameToReturn = myClass.myClass.shortSamuel2;
            }
            else if (bookOrder == 11)
            {
                bookNameToReturn = myClass.myClass.shortKings1;
            }
            else if (bookOrder == 12)
            {
                bookNameToReturn = myClass.myClass.shortKings2;
            }
            else if (bookOrder == 13)
            {
                bookNameToReturn = myClass.myClass.shortChronicles1;
            }
            else if (bookOrder == 14)
            {
                bookNameToReturn = myClass.myClass.shortChronicles2;
            }
            else if (bookOrder == 15)
            {
                bookNameToReturn = myClass.myClass.shortEzra;
            }
            else if (bookOrder == 16)
            {
                bookNameToReturn = myClass.myClass.shortNehemiah;
            }
            else if (bookOrder == 17)
            {
                bookNameToReturn = myClass.myClass.shortEsther;
            }
            else if (bookOrder == 18)
            {
                bookNameToReturn = myClass.myClass.shortJob;
            }
            else if (bookOrder == 19)
            {
                bookNameToReturn = myClass.myClass.shortPsalms;
            }
            else if (bookOrder == 20)
            {
                bookNameToReturn = myClass.myClass.shortProverbs;
            }
            else if (bookOrder == 21)
            {
                bookNameToReturn = myClass.myClass.shortEcclesiastes;
            }
            else if (bookOrder == 22)
            {
                bookNameToReturn = myClass.myClass.shortSongOfSolomon;
            }
            else if (bookOrder == 23)
            {
                bookNameToReturn = myClass.myClass.shortIsaiah;
            }
            else if (bookOrder == 24)
            {
                bookNameToReturn = myClass.myClass.shortJeremiah;
            }
            else if (bookOrder == 25)
            {
                bookNameToReturn = myClass.myClass.shortLamentation;
            }
            else if (bookOrder == 26)
            {
                bookNameToReturn = myClass.myClass.shortEzekiel;
            }
            else if (bookOrder == 27)
            {
                bookNameToReturn = myClass.myClass.shortDaniel;
            }
            else if (bookOrder == 28)
            {
                bookNameToReturn = myClass.myClass.shortHosea;
            }
            else if (bookOrder == 29)
            {
                bookNameToReturn = myClass.myClass.shortJoel;
            }
            else if (bookOrder == 30)
            {
                bookNameToReturn = myClass.myClass.shortAmos;
            }
            else if (bookOrder == 31)
            {
                bookNameToReturn = myClass.myClass.shortObadiah;
            }
            else if (bookOrder == 32)
            {
                bookNameToReturn = myClass.myClass.shortJonah;
            }
            else if (bookOrder == 33)
            {
                bookNameToReturn = myClass.myClass.shortMicah;
            }
            else if (bookOrder == 34)
            {
                bookNameToReturn = myClass.myClass.shortNahum;
            }
            else if (bookOrder == 35)
            {
                bookNameToReturn = myClass.myClass.shortHabakkuk;
            }
            else if (bookOrder == 36)
            {
                bookNameToReturn = myClass.myClass.shortZephaniah;
            }
            else if (bookOrder == 37)
            {
                bookNameToReturn = myClass.myClass.shortHaggai;
            }
            else if (bookOrder == 38)
            {
                bookNameToReturn = myClass.myClass.shortZechariah;
            }
            else if (bookOrder == 39)
            {
                bookNameToReturn = myClass.myClass.shortMalachi;
            }
            else if (bookOrder == 40)
            {
                bookNameToReturn = myClass.myClass.shortMatthew;
            }
            else if (bookOrder == 41)
            {
                bookNameToReturn = myClass.myClass.shortMark;
            }
            else if (bookOrder == 42)
            {
                bookNameToReturn = myClass.myClass.shortLuke;
            }
            else if (bookOrder == 43)
            {
                bookNameToReturn = myClass.myClass.shortJohn;
            }
            else if (bookOrder == 44)
            {
                bookNameToReturn = myClass.myClass.shortActs;
            }
            else if (bookOrder == 45)
            {
                bookNameToReturn = myClass.myClass.shortRomans;
            }
            else if (bookOrder == 46)
            {
                bookNameToReturn = myClass.myClass.shortCorinthians1;
            }
            else if (bookOrder == 47)
            {
                bookNameToReturn = myClass.myClass.shortCorinthians2;
            }
            else if (bookOrder == 48)
            {
                bookNameToReturn = myClass.myClass.shortGalatians;
            }
            else if (bookOrder == 49)
            {
                bookNameToReturn = myClass.myClass.shortEphesians;
            }
            else if (bookOrder == 50)
            {
                bookNameToReturn = myClass.myClass.shortPhilippians;
            }
            else if (bookOrder == 51)
            {
                bookNameToReturn = myClass.myClass.shortColossians;
            }
            else if (bookOrder == 52)
            {
                bookNameToReturn = myClass.myClass.shortThessalonians1;
            }
            else if (bookOrder == 53)
            {
                bookNameToReturn = myClass.myClass.shortThessalonians2;
            }
            else if (bookOrder == 54)
            {
                bookNameToReturn = myClass.myClass.shortTimothy1;
            }
            else if (bookOrder == 55)
            {
                bookNameToReturn = myClass.myClass.shortTimothy2;
            }
            else if (bookOrder == 56)
            {
                bookNameToReturn = myClass.myClass.shortTitus;
            }
            else if (bookOrder == 57)
            {
                bookNameToReturn = myClass.myClass.shortPhilemon;
            }
            else if (bookOrder == 58)
            {
                bookNameToReturn = myClass.myClass.shortHebrews;
            }
            else if (bookOrder == 59)
            {
                bookNameToReturn = myClass.myClass.shortJames;
            }
            else if (bookOrder == 60)
            {
                bookNameToReturn = myClass.myClass.shortPeter1;
            }
            else if (bookOrder == 61)
            {
                bookNameToReturn = myClass.myClass.shortPeter2;
            }
            else if (bookOrder == 62)
            {
                bookNameToReturn = myClass.myClass.shortJohn1;
            }
            else if (bookOrder == 63)
            {
                bookNameToReturn = myClass.myClass.shortJohn2;
            }
            else if (bookOrder == 64)
            {
                bookNameToReturn = myClass.myClass.shortJohn3;
            }
            else if (bookOrder == 65)
            {
                bookNameToReturn = myClass.myClass.shortJude;
            }
            else if (bookOrder == 66)
            {
                bookNameToReturn = myClass.myClass.shortRevelations;
            }
            // As in getBookName, a null myClass field comes back as null rather than empty.
            return bookNameToReturn;
        }
        #endregion getBookNameShorts        

        //-------------------------


        //-------------------------

        public static string getEnglishBibleName(int bookOrder)
        {
            // Returns fixed English book names that do not depend on the localized myClass fields,
            // so the result is the same whatever language the app displays. 0 or any number
            // outside 1..66 returns the empty string.
            string bookNameToReturn = "";

            // The English fields are static readonly and are set during type initialization, so
            // they already hold their text before any call to this method.
            if (bookOrder == 1) { bookNameToReturn = genesisEnglishText; }
            else if (bookOrder == 2) { bookNameToReturn = exodusEnglishText; }
            else if (bookOrder == 3) { bookNameToReturn = leviticusEnglishText; }
            else if (bookOrder == 4) { bookNameToReturn = numbersEnglishText; }
            else if (bookOrder == 5) { bookNameToReturn = deuteronomyEnglishText; }
            else if (bookOrder == 6) { bookNameToReturn = joshuaEnglishText; }
            else if (bookOrder == 7) { bookNameToReturn = judgesEnglishText; }
            else if (bookOrder == 8) { bookNameToReturn = ruthEnglishText; }
            else if (bookOrder == 9) { bookNameToReturn = samuel1EnglishText; }
            else if (bookOrder == 10) { bookNameToReturn = samuel2EnglishText; }

            else if (bookOrder == 11) { bookNameToReturn = kings1EnglishText; }
            else if (bookOrder == 12) { bookNameToReturn = kings2EnglishText; }
            else if (bookOrder == 13) { bookNameToReturn = chronicles1EnglishText; }
            else if (bookOrder == 14) { bookNameToReturn = chronicles2EnglishText; }
            else if (bookOrder == 15) { bookNameToReturn = ezraEnglishText; }
            else if (bookOrder == 16) { bookNameToReturn = nehemiahEnglishText; }
            else if (bookOrder == 17) { bookNameToReturn = estherEnglishText; }
            else if (bookOrder == 18) { bookNameToReturn = jobEnglishText; }
            else if (bookOrder == 19) { bookNameToReturn = psalmsEnglishText; }
            else if (bookOrder == 20) { bookNameToReturn = proverbsEnglishText; }

            else if (bookOrder == 21) { bookNameToReturn = ecclesiastesEnglishText; }
            else if (bookOrder == 22) { bookNameToReturn = songOfSolomonEnglishText; }
            else if (bookOrder == 23) { bookNameToReturn = isaiahEnglishText; }
            else if (bookOrder == 24) { bookNameToReturn = jeremiahEnglishText; }
            else if (bookOrder == 25) { bookNameToReturn = lamentationsEnglishText; }
            else if (bookOrder == 26) { bookNameToReturn = ezekielEnglishText; }
            else if (bookOrder == 27) { bookNameToReturn = danielEnglishText; }
            else if (bookOrder == 28) { bookNameToReturn = hoseaEnglishText; }
            else if (bookOrder == 29) { bookNameToReturn = joelEnglishText; }
            else if (bookOrder == 30) { bookNameToReturn = amosEnglishText; }

            else if (bookOrder == 31) { bookNameToReturn = obadiahEnglishText; }
            else if (bookOrder == 32) { bookNameToReturn = jonahEnglishText; }
            else if (bookOrder == 33) { bookNameToReturn = micahEnglishText; }
            else if (bookOrder == 34) { bookNameToReturn = nahumEnglishText; }
            else if (bookOrder == 35) { bookNameToReturn = habakkukEnglishText; }
            else if (bookOrder == 36) { bookNameToReturn = zephaniahEnglishText; }
            else if (bookOrder == 37) { bookNameToReturn = haggaiEnglishText; }
            else if (bookOrder == 38) { bookNameToReturn = zechariahEnglishText; }
            else if (bookOrder == 39) { bookNameToReturn = malachiEnglishText; }
            else if (bookOrder == 40) { bookNameToReturn = matthewEnglishText; }

            else if (bookOrder == 41) { bookNameToReturn = markEnglishText; }
            else if (bookOrder == 42) { bookNameToReturn = lukeEnglishText; }
            else if (bookOrder == 43) { bookNameToReturn = johnEnglishText; }
            else if (bookOrder == 44) { bookNameToReturn = actsEnglishText; }
            else if (bookOrder == 45) { bookNameToReturn = romansEnglishText; }
            else if (bookOrder == 46) { bookNameToReturn = corinthians1EnglishText; }
            else if (bookOrder == 47) { bookNameToReturn = corinthians2EnglishText; }
            else if (bookOrder == 48) { bookNameToReturn = galatiansEnglishText; }
            else if (bookOrder == 49) { bookNameToReturn = ephesiansEnglishText; }
            else if (bookOrder == 50) { bookNameToReturn = philippiansEnglishText; }

            else if (bookOrder == 51) { bookNameToReturn = colossiansEnglishText; }
            else if (bookOrder == 52) { bookNameToReturn = thessalonians1EnglishText; }
            else if (bookOrder == 53) { bookNameToReturn = thessalonians2EnglishText; }
            else if (bookOrder == 54) { bookNameToReturn = timothy1EnglishText; }
            else if (bookOrder == 55) { bookNameToReturn = timothy2EnglishText; }
            else if (bookOrder == 56) { bookNameToReturn = titusEnglishText; }
            else if (bookOrder == 57) { bookNameToReturn = philemonEnglishText; }
            else if (bookOrder == 58) { bookNameToReturn = hebrewsEnglishText; }
            else if (bookOrder == 59) { bookNameToReturn = jamesEnglishText; }
            else if (bookOrder == 60) { bookNameToReturn = peter1EnglishText; }

            else if (bookOrder == 61) { bookNameToReturn = peter2EnglishText; }
            else if (bookOrder == 62) { bookNameToReturn = john1EnglishText; }
            else if (bookOrder == 63) { bookNameToReturn = john2EnglishText; }
            else if (bookOrder == 64) { bookNameToReturn = john3EnglishText; }
            else if (bookOrder == 65) { bookNameToReturn = judeEnglishText; }
            else if (bookOrder == 66) { bookNameToReturn = revelationEnglishText; }

            // Example: 46 returns "1 Corinthians", with the ordinal first, as in the field values
            // below.
            return bookNameToReturn;
        }

        //------------------------- '''''''''''''hard coded for English'''''''''''''

        public static readonly string genesisEnglishText = "Genesis";
        /// <summary>
        /// Being readonly, these names cannot be reassigned after type initialization, unlike the
        /// myClass fields that the localized lookups read.
        /// </summary>
        public static readonly string exodusEnglishText = "Exodus";
        public static readonly string leviticusEnglishText = "Leviticus";
        public static readonly string numbersEnglishText = "Numbers";
        public static readonly string deuteronomyEnglishText = "Deuteronomy";
        public static readonly string joshuaEnglishText = "Joshua";
        public static readonly string judgesEnglishText = "Judges";
        public static readonly string ruthEnglishText = "Ruth";
        public static readonly string samuel1EnglishText = "1 Samuel";
        public static readonly string samuel2EnglishText = "2 Samuel";

        public static readonly string kings1EnglishText = "1 Kings";
        public static readonly string kings2EnglishText = "2 Kings";
        public static readonly string chronicles1EnglishText = "1 Chronicles";
        public static readonly string chronicles2EnglishText = "2 Chronicles";
        public static readonly string ezraEnglishText = "Ezra";
        public static readonly string nehemiahEnglishText = "Nehemiah";
        public static readonly string estherEnglishText = "Esther";
        public static readonly string jobEnglishText = "Job";
        public static readonly string psalmsEnglishText = "Psalms";
        public static readonly string proverbsEnglishText = "Proverbs";

        public static readonly string ecclesiastesEnglishText = "Ecclesiastes";
        public static readonly string songOfSolomonEnglishText = "Song of Solomon";
        public static readonly string isaiahEnglishText = "Isaiah";
        public static readonly string jeremiahEnglishText = "Jeremiah";
        public static readonly string lamentationsEnglishText = "Lamentations";
        public static readonly string ezekielEnglishText = "Ezekiel";
        public static readonly string danielEnglishText = "Daniel";
        public static readonly string hoseaEnglishText = "Hosea";
        public static readonly string joelEnglishText = "Joel";
        public static readonly string amosEnglishText = "Amos";

        public static readonly string obadiahEnglishText = "Obadiah";
        public static readonly string jonahEnglishText = "Jonah";
        public static readonly string micahEnglishText = "Micah";
        public static readonly string nahumEnglishText = "Nahum";
        public static readonly string habakkukEnglishText = "Habakkuk";
        public static readonly string zephaniahEnglishText = "Zephaniah";
        public static readonly string haggaiEnglishText = "Haggai";
        public static readonly string zechariahEnglishText = "Zechariah";
        public static readonly string malachiEnglishText = "Malachi";
        public static readonly string matthewEnglishText = "Matthew";

        public static readonly string markEnglishText = "Mark";
        public static readonly string lukeEnglishText = "Luke";
        public static readonly string johnEnglishText = "John";
        public static readonly string actsEnglishText = "Acts";
        public static readonly string romansEnglishText = "Romans";
        public static readonly string corinthians1EnglishText = "1 Corinthians";
        public static readonly string corinthians2EnglishText = "2 Corinthians";
        public static readonly string galatiansEnglishText = "Galatians";
        public static readonly string ephesiansEnglishText = "Ephesians";
        public static readonly string philippiansEnglishText = "Philippians";

        public static readonly string colossiansEnglishText = "Colossians";
        public static readonly string thessalonians1EnglishText = "1 Thessalonians";
        public static readonly string thessalonians2EnglishText = "2 Thessalonians";
        public static readonly string timothy1EnglishText = "1 Timothy";
        public static readonly string timothy2EnglishText = "2 Timothy";
        public static readonly string titusEnglishText = "Titus";
        public static readonly string philemonEnglishText = "Philemon";
        public static readonly string hebrewsEnglishText = "Hebrews";
        public static readonly string jamesEnglishText = "James";
        public static readonly string peter1EnglishText = "1 Peter";

        public static readonly string peter2EnglishText = "2 Peter";
        public static readonly string john1EnglishText = "1 John";
        public static readonly string john2EnglishText = "2 John";
        public static readonly string john3EnglishText = "3 John";
        public static readonly string judeEnglishText = "Jude";
        public static readonly string revelationEnglishText = "Revelation";

        //-------------------------

        public static Android.Graphics.TypefaceStyle fontWeightPosition(string weightName)
        {
            // Maps a stored weight name to a TypefaceStyle. "Normal", "Bold" and "BoldItalic" must
            // match exactly, including case. Every other value, including "Italic", a misspelling,
            // the empty string or null, falls to Italic. The initial Normal is always replaced by
            // one of the branches.
            Android.Graphics.TypefaceStyle style = Android.Graphics.TypefaceStyle.Normal;

            if (weightName == "Normal")
            {
                style = Android.Graphics.TypefaceStyle.Normal;
            }
            else if (weightName == "Bold")
            {
                style = Android.Graphics.TypefaceStyle.Bold;
            }
            else if (weightName == "BoldItalic")
            {
                style = Android.Graphics.TypefaceStyle.BoldItalic;
            }
            else
            {
                // Example: "bold" in lower case matches none of the names above and returns
                // Italic.
                style = Android.Graphics.TypefaceStyle.Italic;
            }
            return style;
        }

        //-------------------------

        public static string getEnglishMonthText(int toConvertMonth)
        {
            // Turns a month number from 1 to 12 into its English name, whatever the device
            // culture. Any other value, such as 0 or 13, returns the empty string. DateTime.Month
            // is always between 1 and 12, so passing it never gives the empty result.
            string monthText = "";
            if (toConvertMonth == 1)
            {
                monthText = "January";
            }
            else if (toConvertMonth == 2)
            {
                monthText = "February";
            }
            else if (toConvertMonth == 3)
            {
                monthText = "March";
            }
            else if (toConvertMonth == 4)
            {
                monthText = "April";
            }
            else if (toConvertMonth == 5)
            {
                monthText = "May";
            }
            else if (toConvertMonth == 6)
            {
                monthText = "June";
            }
            else if (toConvertMonth == 7)
            {
                monthText = "July";
            }
            else if (toConvertMonth == 8)
            {
                monthText = "August";
            }
            else if (toConvertMonth == 9)
            {
                monthText = "September";
            }
            else if (toConvertMonth == 10)
            {
                monthText = "October";
            }
            else if (toConvertMonth == 11)
            {
                monthText = "November";
            }
            else if (toConvertMonth == 12)
            {
                monthText = "December";
            }
            return monthText;
        }
    }
}
