using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using System.Xml.Linq;
using Android.App;
using Android.Widget;
using Plugin.GoogleAnalytics;
using Xunit;
using static content.Tests.TestPhone;

namespace content.Tests
{
    public class BibleOneYearTests
    {
        [Fact]
        public void TodaysReadingsFromThePlanServer_AreListed_AndAPassageOpensInTheReader()
        {
            var plan = XDocument.Load(Path.Combine(AppContext.BaseDirectory, "planserver", "ReadBibleInOneYearPortuguese.xml"));
            // The month element is named in English and the day is taken by position, so day 1 is
            // at index 0. Each reading becomes book, chapter, from, to, and the int cast throws if
            // an attribute is missing.
            var readings = plan.Root.Element(App.getEnglishMonthText(DateTime.Now.Month)).Elements("day").ElementAt(DateTime.Now.Day - 1).Elements()
                .Select(r => new[] { "book", "chapter", "from", "to" }.Select(name => (int)r.Attribute(name)).ToArray()).ToArray();
            var phone = FirstRun();

            var screen = phone.Run("tap Bíblia em 1 Ano");
            Assert.Contains("titleTextMain: Bíblia em 1 Ano\n", screen);
            Assert.Contains("currentDayTextBlock: " + myClass.myClass.getProperMonthText(DateTime.Now.Month) + " " + DateTime.Now.Day + "\n", screen);
            // Each title is the book name, the chapter, a colon, then from-to; chapter 6, verses 3
            // to 5 gives "name 6:3-5".
            var titles = readings.Select(r => App.getBookName(r[0]) + " " + r[1] + ":" + r[2] + "-" + r[3]).ToArray();
            // Each row's first child is expected to be the reading's button; a first child that is
            // not a Button drops out through OfType.
            var buttons = View<TableLayout>(Resource.Id.booksStackPanel).Children.Select(row => ((TableRow)row).Children[0]).OfType<Button>();
            Assert.Equal(titles, buttons.Select(button => button.Text));

            var last = readings.Last();
            phone.Run("tap " + titles.Last());
            // Passage rows are read as the first TextView of each TableRow. Row 0 is the title and
            // row 1 is skipped; each later row starts with the bracketed verse number and the
            // reference, up to its first comma.
            var shown = View<TableLayout>(Resource.Id.bibleContentStackPanel).Children.OfType<TableRow>().Select(row => row.Children[0]).OfType<TextView>()
                .Select(view => view.Text).ToArray();
            Assert.Equal(titles.Last(), shown[0]);
            // For verses 3 to 5, Range(3, 3) yields 3, 4 and 5, so exactly one row per verse of
            // the reading is expected, in order.
            Assert.Equal(Enumerable.Range(last[2], last[3] - last[2] + 1).Select(verse => "[" + verse + "] " + App.getBookName(last[0]) + " " + last[1] + ":" + verse + ","),
                shown.Skip(2).Select(text => text.Substring(0, text.IndexOf(',') + 1)));

            // Scoping the tap to bibleContentStackPanel picks the passage title; the unscoped text
            // could match the reading's button first.
            phone.Run("tap " + titles.Last() + " in bibleContentStackPanel");
            Assert.Equal(new[] { "verseSelector" }, Host.Activities.Select(a => a.GetType().Name));
            // Opening the passage leaves the reader as the only activity, at the reading's book,
            // chapter and first verse.
            Assert.Equal(new[] { last[0], last[1], last[2] }.Select(n => n.ToString()), new[] { Stored("selectedBook"), Stored("selectedChapter"), Stored("selectedVerse") });

            // Going back from a one-year page opened again from the reader returns to the reader.
            phone.Run("tap Bíblia em 1 Ano");
            phone.Run("back");
            Assert.Equal("verseSelector", Page);
        }

        [Fact]
        public async Task OnAStalledNetwork_ThePageAnswersWhileThePlanLoads_AndAFailedLoadShowsTheError()
        {
            var phone = FirstRun();
            // A listener that accepts a connection and waits stands in for a stalled network. The
            // proxy points at it and is restored in finally, so later tests reach the plan server
            // again.
            var stalled = new TcpListener(IPAddress.Loopback, 0);
            stalled.Start();
            var proxy = HttpClient.DefaultProxy;
            HttpClient.DefaultProxy = new WebProxy("http://127.0.0.1:" + ((IPEndPoint)stalled.LocalEndpoint).Port);
            try
            {
                // Run blocks until the screen can be answered, so the tap runs on the thread pool
                // while the test plays the network.
                var tapped = Task.Run(() => phone.Run("tap Bíblia em 1 Ano"));
                // Waiting up to 10 seconds for the app's request ensures the download has started
                // before the main loop is probed.
                using (var request = await stalled.AcceptTcpClientAsync().WaitAsync(TimeSpan.FromSeconds(10)))
                {
                    var answered = new TaskCompletionSource<string>();
                    // This callback is posted while the download still hangs. If it runs within 5
                    // seconds the loop was not blocked, and it records the page then on top.
                    Host.Post(() => answered.SetResult(Page));
                    var unblocked = await Task.WhenAny(answered.Task, Task.Delay(TimeSpan.FromSeconds(5))) == answered.Task;
                    var reader = new StreamReader(request.GetStream());
                    // The request's header lines are read up to the blank line before a 503 is
                    // written, which makes the load fail.
                    while (reader.ReadLine() != "") { }
                    request.GetStream().Write(Encoding.ASCII.GetBytes("HTTP/1.1 503 Service Unavailable\r\nContent-Length: 0\r\nConnection: close\r\n\r\n"));
                    Assert.True(unblocked, "the main loop is blocked by the download");
                    Assert.Equal("bibleOneYear", await answered.Task);
                }
                // The failed load is expected to show the error dialog, and booksStackPanel keeps
                // a single child, with no reading rows added.
                Assert.Contains("-- dialog --\n  TextView: " + myClass.myClass.scheduleReadBibleError, await tapped);
                Assert.Single(View<TableLayout>(Resource.Id.booksStackPanel).Children);
            }
            finally
            {
                HttpClient.DefaultProxy = proxy;
                stalled.Stop();
            }
        }

        [Fact]
        public void OwnImageGone_TheColourAndAMessageShow_AndThePageOpens()
        {
            FirstRun();
            // The image setting names the user's own image while none is present. No tracker
            // report is expected; the page opens with the image11Error message, and the setting
            // falls back to "Color".
            Store("settingsImageValue", "Your");
            TrackerManager.SentViews.Clear();
            var phone = Restart();

            var screen = phone.Run("tap Bíblia em 1 Ano");
            Assert.Empty(TrackerManager.SentViews);
            Assert.Contains("titleTextMain: Bíblia em 1 Ano\n", screen);
            Assert.Contains(" - " + myClass.myClass.image11Error + "\n", screen);
            Assert.Equal("Color", Stored("settingsImageValue"));
        }

        [Fact]
        public void WithNoConnection_TheMessageShows_UntilTheSettingHidesIt()
        {
            FirstRun();
            var phone = Restart(offline: true);

            var screen = phone.Run("tap Bíblia em 1 Ano");
            // The dialog text holds a line break, which Phone.Screen prints as " / ".
            // booksStackPanel keeps one child, so no reading was listed.
            Assert.Contains("-- dialog --\n  TextView: Error: / Por favor, conecte-se a internet.\n  buttons: OK\n", screen);
            Assert.Single(View<TableLayout>(Resource.Id.booksStackPanel).Children);

            phone.Run("tap OK");
            phone.Run("back");
            phone.Run("tap Configurações");
            // Saving this setting stores "Hide", after which the page opens offline with no dialog
            // at all.
            phone.Run("tap noInternetConnectionSave");
            Assert.Equal("Hide", Stored("noInternetConnection"));
            phone.Run("back");
            phone.Run("tap Bíblia em 1 Ano");
            Assert.Equal("bibleOneYear", Page);
            Assert.Empty(Host.Dialogs);
        }
    }
}
