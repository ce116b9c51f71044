/*
 * Covers the search, playlist and notes-list pages, which list found or stored items as TableRows
 * in a stack panel. A tapped item opens the reader at its position and leaves the reader as the
 * only activity. Going back from a page opened again from there returns to the reader.
 */
using System.Linq;
using Android.App;
using Android.Widget;
using Xunit;
using static content.Tests.TestPhone;

namespace content.Tests
{
    public class ListPagesTests
    {
        /// <summary>
        /// Reads a result list as the first child of each row, kept when it is a TextView; a child
        /// of the panel that is not a TableRow makes the cast throw.
        /// </summary>
        static string[] Results(int panel) => View<TableLayout>(panel).Children.Select(row => ((TableRow)row).Children[0]).OfType<TextView>().Select(view => view.Text).ToArray();

        [Fact]
        public void Search_ListsTheVersesFound_AndOpensTheReaderAtOne()
        {
            var phone = FirstRun();
            phone.Run("tap Pesquisa");
            // The search box is expected to start with this fixed text rather than empty.
            Assert.Contains("EditText searchTextBox: Текст здесь\n", phone.Screen());
            phone.Run("type searchTextBox caminho");
            var screen = phone.Run("tap searchButton");

            // Thirteen verses are expected for caminho. The first result joins the reference and
            // the verse text, and the search term is stored.
            Assert.Contains("searchFoundText: Encontrados 13\n", screen);
            Assert.Equal("Gênesis 1:3 Gênesis 1:3, texto de exemplo: um caminho reto.", Results(Resource.Id.searchResultsStackPanel)[0]);
            Assert.Equal("caminho", Stored("searchPageTextBoxTextSave"));

            // No row's text equals "Romanos 6:3", so Find falls back to the first TextView whose
            // text contains it. That row opens the reader at 45, 6, 3 as the only activity.
            phone.Run("tap Romanos 6:3");
            Assert.Equal(new[] { "verseSelector" }, Host.Activities.Select(a => a.GetType().Name));
            Assert.Equal(new[] { "45", "6", "3" }, new[] { Stored("selectedBook"), Stored("selectedChapter"), Stored("selectedVerse") });

            phone.Run("tap Pesquisa");
            phone.Run("back");
            Assert.Equal("verseSelector", Page);
        }

        [Fact]
        public void Search_WholeOrPartWords_CaseIgnored_AndNotUnderTwoLetters()
        {
            var phone = FirstRun();
            phone.Run("tap Pesquisa");
            // An upper-case term still finds the 13 whole-word matches, all ending in "a luz do
            // dia.", so case is ignored.
            phone.Run("type searchTextBox LUZ");
            phone.Run("tap searchButton");
            var whole = Results(Resource.Id.searchResultsStackPanel);
            Assert.Equal(13, whole.Length);
            Assert.All(whole, text => Assert.EndsWith("a luz do dia.", text));

            // Tapping the whole-word toggle stores "Partial". The same term then also matches
            // inside longer words such as "luzes", doubling the results to 26.
            phone.Run("tap searchWholeWord");
            Assert.Equal("Partial", Stored("searchWholeOrPartial"));
            phone.Run("tap searchButton");
            var partial = Results(Resource.Id.searchResultsStackPanel);
            Assert.Equal(26, partial.Length);
            Assert.Contains(partial, text => text.EndsWith("as luzes da manhã."));

            // A one-letter term shows a toast and leaves the earlier 26 results in place.
            phone.Run("type searchTextBox z");
            var screen = phone.Run("tap searchButton");
            Assert.Contains("toast: Digite mais caracteres na sua pesquisa.\n", screen);
            Assert.Equal(partial, Results(Resource.Id.searchResultsStackPanel));
        }

        [Fact]
        public void PlayList_ShowsTheStoredChaptersInOrder_AndOpensOne()
        {
            var phone = FirstRun();
            // The key holds book 19 and chapter 23, and the entry is expected in book order, ahead
            // of the other four, as Salmos 23.
            Store("playlist19SelectedChapter23", "playlist19SelectedChapter23");
            phone.Run("tap Playlist");
            Assert.Equal(new[] { "Salmos 23", "João 3", "Romanos 1", "Romanos 6", "1 Coríntios 2" }, Results(Resource.Id.listStackPanel));

            // Opening a chapter from the playlist stores verse 1 along with its book and chapter.
            var screen = phone.Run("tap Romanos 6");
            Assert.Contains("titleTextMain: Romanos 6\n", screen);
            Assert.Equal(new[] { "45", "6", "1" }, new[] { Stored("selectedBook"), Stored("selectedChapter"), Stored("selectedVerse") });

            phone.Run("tap Playlist");
            phone.Run("back");
            Assert.Equal("verseSelector", Page);
        }

        [Fact]
        public void NotesList_ShowsEachNoteWithItsVerse_AndOpensTheReaderThere()
        {
            var phone = FirstRun();
            // The key holds book 45, chapter 3 and verse 2, listed as Romanos 3:2. Each note's
            // text follows the row of its verse, after the João 3:5 note and its link.
            Store("notes45SelectedChapter3Verse2", "Outra nota");
            phone.Run("tap Lista de Notas");
            Assert.Equal(new[] { "João 3:5", "http://www.melvalio.com", "Romanos 3:2", "Outra nota" }, Results(Resource.Id.listStackPanel));

            // Tapping the verse row opens the reader at that book, chapter and verse.
            phone.Run("tap Romanos 3:2");
            Assert.Equal("verseSelector", Page);
            Assert.Equal(new[] { "45", "3", "2" }, new[] { Stored("selectedBook"), Stored("selectedChapter"), Stored("selectedVerse") });

            phone.Run("tap Lista de Notas");
            phone.Run("back");
            Assert.Equal("verseSelector", Page);
        }
    }
}
