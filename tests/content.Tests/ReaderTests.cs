/*
 * Drives the reader page. A tap on the title opens a chooser in versesStackPanel, where a book and
 * then a chapter, or a verse when the verse list is on, are picked as buttons. The chosen position
 * is stored and shown with the stored colour, spacing and font. The testament settings order the
 * books, each page button opens its page above the reader, and back from the reader alone closes
 * the app.
 */
using System.Linq;
using Android.App;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using Xunit;
using static content.Tests.TestPhone;

namespace content.Tests
{
    public class ReaderTests
    {
        /// <summary>
        /// The verses panel doubles as the chooser: books, chapters and verses are offered as
        /// Buttons, one per row, and Choices reads their texts in order.
        /// </summary>
        static string[] Choices() => View<TableLayout>(Resource.Id.versesStackPanel).Children
            .Select(row => ((TableRow)row).Children[0]).OfType<Button>().Select(button => button.Text).ToArray();

        [Fact]
        public void ChoosingABookAndAChapter_StoresAndShowsIt_InTheStoredStyle()
        {
            var phone = FirstRun();
            // A button colour and a verse prefix of two spaces are stored, and the app is
            // restarted before the reader is used.
            Store("settingsButton", "#FF0000FF");
            Store("settingsSpaceLenght", "  ");
            phone = Restart();

            phone.Run("tap titleTextMain");
            phone.Run("tap Romanos");
            // Choosing Romanos is expected to offer chapters 1 to 16.
            Assert.Equal(Enumerable.Range(1, 16).Select(n => n.ToString()), Choices());
            var screen = phone.Run("tap 6");

            Assert.Equal(new[] { "45", "6", "1" }, new[] { Stored("selectedBook"), Stored("selectedChapter"), Stored("selectedVerse") });
            Assert.Contains("titleTextMain: Romanos 6\n", screen);
            var rows = View<TableLayout>(Resource.Id.versesStackPanel).Children.Select(row => (TextView)((TableRow)row).Children[0]).ToArray();
            Assert.Equal("1", rows[0].Text);
            // The stored text #FF0000FF is taken as ARGB, alpha FF, red 00, green 00, blue FF, and
            // both sides are compared as packed ints.
            Assert.Equal(new Color(unchecked((int)0xFF0000FF)).ToArgb(), rows[0].CurrentTextColor.ToArgb());
            Assert.Equal(32, rows[0].TextSize);
            Assert.Equal(-20, rows[0].PaddingBottom);
            // The verse row is expected to start with the two stored spaces, then the reference
            // and the text.
            Assert.Equal("  Romanos 6:1, texto de exemplo: a luz do dia.", rows[1].Text);
            Assert.Equal(60, rows[1].PaddingBottom);
            Assert.Equal("fonts/SegoeUiLight.ttf", rows[1].Typeface.Asset);
        }

        [Fact]
        public void BookOrderFollowsTheTestamentSetting_AndTheVerseListIsOfferedWhenAsked()
        {
            var phone = FirstRun();
            phone.Run("tap titleTextMain");
            // By default the New Testament comes first: Mateus opens the list and Malaquias ends
            // it.
            Assert.Equal(new[] { "Mateus", "Marcos" }, Choices().Take(2));
            Assert.Equal("Malaquias", Choices().Last());

            // The setting is stored without a restart and is expected to apply the next time the
            // chooser opens.
            Store("showOldOrNewTestament", "Old");
            phone.Run("tap titleTextMain");
            Assert.Equal(new[] { "Gênesis", "Êxodo" }, Choices().Take(2));

            Store("showOldOrNewTestament", "New");
            // With testamentHolder set to OnlyNew, the list is expected to start at Gênesis
            // although showOldOrNewTestament says New.
            Store("testamentHolder", "OnlyNew");
            phone.Run("tap titleTextMain");
            Assert.Equal("Gênesis", Choices().First());

            // With showVerseList set to Yes, choosing a chapter offers its verses, six for João 15
            // here, and the chosen verse is stored.
            Store("showVerseList", "Yes");
            phone.Run("tap João");
            phone.Run("tap 15");
            Assert.Equal(new[] { "1", "2", "3", "4", "5", "6" }, Choices());
            var screen = phone.Run("tap 4");
            Assert.Equal(new[] { "43", "15", "4" }, new[] { Stored("selectedBook"), Stored("selectedChapter"), Stored("selectedVerse") });
            Assert.Contains("titleTextMain: João 15\n", screen);

            phone.Run("tap titleTextMain");
            phone.Run("tap Jó");
            // Jó 40 opens with its title but is expected to offer no verse choices.
            screen = phone.Run("tap 40");
            Assert.Contains("titleTextMain: Jó 40\n", screen);
            Assert.Empty(View<TableLayout>(Resource.Id.versesStackPanel).Children);
        }

        [Theory]
        [InlineData("Bíblia em 1 Ano", "bibleOneYear")]
        [InlineData("Pesquisa", "search")]
        [InlineData("Configurações", "settings")]
        [InlineData("Playlist", "playList")]
        [InlineData("Lista de Notas", "notesList")]
        public void EachPageButton_OpensItsPage(string button, string page)
        {
            var phone = FirstRun();
            phone.Run("tap " + button);
            // Each page is expected to open above the reader, which stays beneath it.
            Assert.Equal(new[] { "verseSelector", page }, Host.Activities.Select(a => a.GetType().Name));
        }

        [Fact]
        public void BackFromTheReader_LeavesTheApp()
        {
            var phone = FirstRun();
            // With the reader as the only activity, back closes the app.
            phone.Run("back");
            Assert.False(phone.IsRunning);
        }
    }
}
