/*
 * Finds every chapter marked for the playlist by the shape of its preference key alone and sorts
 * them by book and chapter number. It adds one button row per chapter to the list layout it shares
 * with the notes page. A tap splits the button's "book:chapter" tag and opens the reader through
 * verseSelector.openAt. Back returns through verseSelector.goBack.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;

using Android.App;
using Android.OS;
using Android.Widget;

namespace content {
    [Activity(Label = "", MainLauncher = false, NoHistory = false, ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class playList : Android.Support.V7.App.AppCompatActivity
    {
        /// <summary>
        /// A button for each chapter stored as playlist{book}SelectedChapter{chapter}, in book and
        /// chapter order; a tap opens the reader there.
        /// </summary>
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView (Resource.Layout.listPage);

            FindViewById<TextView>(Resource.Id.titleTextMain).Text = myClass.myClass.appBarPlaylist;
            TableLayout listStackPanel = FindViewById<TableLayout>(Resource.Id.listStackPanel);

            // Only the key is looked at, never its stored value; e.g. playlist1SelectedChapter50
            // lists book 1, chapter 50.
            var chapters = App.save.All.Keys.Select(key => Regex.Match(key, @"^playlist(\d+)SelectedChapter(\d+)$")).Where(match => match.Success)
                .Select(match => new { book = Convert.ToInt32(match.Groups[1].Value), chapter = Convert.ToInt32(match.Groups[2].Value) })
                .OrderBy(each => each.book).ThenBy(each => each.chapter);
            foreach(var each in chapters){
                Button chapterButton  = new Button(this);
                chapterButton.Text    = App.getBookName(each.book) + " " + each.chapter.ToString();
                chapterButton.Tag     = each.book + ":" + each.chapter;
                chapterButton.Click  += chapterButton_Click;

                TableRow chapterTableRow = new TableRow(this);
                chapterTableRow.AddView(chapterButton);
                listStackPanel.AddView(chapterTableRow);
            }
        }
        void chapterButton_Click(object sender, EventArgs e){
            string[] position = ((Button)sender).Tag.ToString().Split(':');
            // The tag has no verse, so the reader is always opened at verse "1".
            verseSelector.openAt(this, position[0], position[1], "1");
        }
        public override void OnBackPressed(){
            verseSelector.goBack(this);
        }
    }
}
