/*
 * Checks the app's start-up. It covers the values a first run stores and the reader page it opens,
 * and the repair of a stored book, chapter and verse that are out of range. It also checks which
 * page each goTo…Directly flag opens, and that an exception in a page is reported through the
 * tracker while the app keeps running.
 */
using System.Linq;
using Android.App;
using Android.Widget;
using Plugin.GoogleAnalytics;
using Xunit;
using static content.Tests.TestPhone;

namespace content.Tests
{
    public class AppTests
    {
        [Fact]
        public void FirstRun_WritesTheDefaultsAndOpensTheReaderOnJohn3()
        {
            var phone = FirstRun();

            // A first run is expected to write these defaults to storage; the playlist entry's
            // value is its own key.
            Assert.Equal("Has Been Saved", Stored("Load_07"));
            Assert.Equal("43", Stored("selectedBook"));
            Assert.Equal("playlist45SelectedChapter6", Stored("playlist45SelectedChapter6"));
            Assert.Equal("15", Stored("recentChapter1"));
            // The highlight colour is stored with one key per channel, read here in the order A,
            // R, G, B: alpha 255, red 0, green 0, blue 255.
            Assert.Equal(new[] { "255", "0", "0", "255" }, new[] { "A", "R", "G", "B" }.Select(part => Stored("highlightTempSaveColor" + part)));
            Assert.Equal(67, App.bookNamesArray.Count);
            // Book numbers index the name arrays directly: 45 is the book the other tests show as
            // Romanos, and 43, the stored default, is João.
            Assert.Equal("Rom", App.shortBookNamesArray[45]);
            // The first run is expected to end with the reader as the only activity, showing João
            // 3 with the text of verse 6.
            Assert.Equal(new[] { "verseSelector" }, Host.Activities.Select(a => a.GetType().Name));
            var screen = phone.Screen();
            Assert.Contains("titleTextMain: João 3\n", screen);
            Assert.Contains("João 3:6, texto de exemplo", screen);
        }

        [Fact]
        public void StoredPositionOutOfRange_IsRepairedBeforeThePageOpens()
        {
            FirstRun();
            // A book of 99, a chapter that is not a number and a verse of 177 are written before a
            // new start. All three are expected back at Mateus 1:1 (book 40), and the reader opens
            // there.
            Store("selectedBook", "99");
            Store("selectedChapter", "x");
            Store("selectedVerse", "177");
            var phone = Restart();

            Assert.Equal(new[] { "40", "1", "1" }, new[] { Stored("selectedBook"), Stored("selectedChapter"), Stored("selectedVerse") });
            Assert.Contains("titleTextMain: Mateus 1\n", phone.Screen());

            // The values 66, 150 and 176 are expected to survive a restart exactly as stored.
            Store("selectedBook", "66");
            Store("selectedChapter", "150");
            Store("selectedVerse", "176");
            Restart();
            Assert.Equal(new[] { "66", "150", "176" }, new[] { Stored("selectedBook"), Stored("selectedChapter"), Stored("selectedVerse") });
        }

        /// <summary>
        /// Each row sets its own flag and goToNotesListDirectly as well, and expects its own page
        /// as the only activity. So every other flag must win over notesList, and the notesList row
        /// sets the same flag twice.
        /// </summary>
        [Theory]
        [InlineData("goToBibleOneYearDirectly", "bibleOneYear")]
        [InlineData("goToSearchDirectly", "search")]
        [InlineData("goToSettingsDirectly", "settings")]
        [InlineData("goToPlaylistDirectly", "playList")]
        [InlineData("goToNotesListDirectly", "notesList")]
        public void GoToFlag_OpensItsPage_TheFirstInOrderWinning(string flag, string page)
        {
            FirstRun();
            Restart(set: () =>
            {
                // GetField finds only public fields, so each flag must stay a public static field
                // of App; otherwise this line throws on the null it returns.
                typeof(App).GetField(flag).SetValue(null, true);
                App.goToNotesListDirectly = true;
            });

            Assert.Equal(new[] { page }, Host.Activities.Select(a => a.GetType().Name));
        }

        [Fact]
        public void ExceptionInAPage_IsSentThroughTheTrackerWithThePosition_AndTheRunGoesOn()
        {
            FirstRun();
            // A verse colour that cannot be read makes the page fail on opening. Clearing
            // SentViews first leaves only this run's report to check.
            Store("settingsVerse", "no colour");
            TrackerManager.SentViews.Clear();
            var phone = Restart();

            var report = Assert.Single(TrackerManager.SentViews);
            Assert.StartsWith("UA-XXXXXXXX-1 | Portuguese Paid | Error - Android:", report);
            // The report carries the position the first run stored, book 43, chapter 3, verse 1,
            // and the exception's message.
            Assert.Contains("Book=43-Chapter=3-Verse=1", report);
            Assert.Contains("Unknown color", report);
            Assert.Equal("verseSelector", Page);

            // After the report the reader stays on top and its Playlist button still works.
            phone.Run("tap Playlist");
            Assert.Equal("playList", Page);
        }
    }
}
