/*
 * Gathers every note from the preference store by matching each key's shape and pulls the book,
 * chapter and verse numbers out of the key. It lays the notes out in reference order, two table
 * rows each: a button naming the verse, then the note's text. Each button carries its position as
 * a "book:chapter:verse" tag. The click handler splits that tag and hands it to
 * verseSelector.openAt, and Back goes to the reader through verseSelector.goBack.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;

using Android.App;
using Android.OS;
using Android.Widget;

namespace content {
    [Activity(Label = "", MainLauncher = false, NoHistory = false, ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class notesList : Android.Support.V7.App.AppCompatActivity
    {
        /// <summary>
        /// An entry for each note stored as notes{book}SelectedChapter{chapter}Verse{verse}: the
        /// verse and the note; a tap opens the reader at that verse.
        /// </summary>
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView (Resource.Layout.listPage);

            FindViewById<TextView>(Resource.Id.titleTextMain).Text = myClass.myClass.appBarNotesList;
            TableLayout listStackPanel = FindViewById<TableLayout>(Resource.Id.listStackPanel);

            // The pattern is anchored at both ends, so only keys of exactly that shape count; e.g.
            // notes43SelectedChapter3Verse16 gives book 43, chapter 3, verse 16. The numbers are
            // sorted as integers, so book 2 comes before book 10.
            var notes = App.save.All.Keys.Select(key => Regex.Match(key, @"^notes(\d+)SelectedChapter(\d+)Verse(\d+)$")).Where(match => match.Success)
                .Select(match => new { key = match.Value, book = Convert.ToInt32(match.Groups[1].Value), chapter = Convert.ToInt32(match.Groups[2].Value), verse = Convert.ToInt32(match.Groups[3].Value) })
                .OrderBy(each => each.book).ThenBy(each => each.chapter).ThenBy(each => each.verse);
            foreach(var each in notes){
                Button verseButton  = new Button(this);
                verseButton.Text    = App.getBookName(each.book) + " " + each.chapter.ToString() + ":" + each.verse.ToString();
                // The tag holds numbers, not the book name shown in Text, so the click handler can
                // pass them straight on.
                verseButton.Tag     = each.book + ":" + each.chapter + ":" + each.verse;
                verseButton.Click  += verseButton_Click;

                TextView noteText   = new TextView(this);
                noteText.Text       = App.save.GetString(each.key,"");

                TableRow verseTableRow = new TableRow(this);
                verseTableRow.AddView(verseButton);
                TableRow noteTableRow  = new TableRow(this);
                noteTableRow.AddView(noteText);
                listStackPanel.AddView(verseTableRow);
                listStackPanel.AddView(noteTableRow);
            }
        }
        void verseButton_Click(object sender, EventArgs e){
            string[] position = ((Button)sender).Tag.ToString().Split(':');
            verseSelector.openAt(this, position[0], position[1], position[2]);
        }
        public override void OnBackPressed(){
            verseSelector.goBack(this);
        }
    }
}
