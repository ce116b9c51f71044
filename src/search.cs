/*
 * Searches the verses of App.xDocBible for a typed phrase and lists each hit as a button showing
 * its reference and text. The last search text and the whole-word choice are kept in the
 * preference store and restored when the page opens. A tap on the search button builds an escaped,
 * case-insensitive pattern, optionally bounded by word edges. It then clears the old results, adds
 * a row per match and shows the count.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Widget;

namespace content {
    [Activity(Label = "", MainLauncher = false, NoHistory = false, ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class search : Android.Support.V7.App.AppCompatActivity
    {
        EditText searchTextBox;
        CheckBox searchWholeWord;
        TextView searchFoundText;
        TableLayout searchResultsStackPanel;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView (Resource.Layout.searchPage);

            searchTextBox           = FindViewById<EditText>(Resource.Id.searchTextBox);
            searchTextBox.Text      = App.save.GetString("searchPageTextBoxTextSave","");

            searchWholeWord         = FindViewById<CheckBox>(Resource.Id.searchWholeWord);
            searchWholeWord.Text    = myClass.myClass.searchWholeWord;
            // Any stored value but "Whole" leaves the box unchecked; with nothing stored it starts
            // checked.
            searchWholeWord.Checked = App.save.GetString("searchWholeOrPartial","Whole") == "Whole";
            searchWholeWord.Click  += searchWholeWord_Click;

            Button searchButton     = FindViewById<Button>(Resource.Id.searchButton);
            searchButton.Text       = myClass.myClass.searchText;
            searchButton.Click     += searchButton_Click;

            searchFoundText         = FindViewById<TextView>(Resource.Id.searchFoundText);
            searchResultsStackPanel = FindViewById<TableLayout>(Resource.Id.searchResultsStackPanel);
        }
        void searchWholeWord_Click(object sender, EventArgs e){
            App.save.Edit().PutString("searchWholeOrPartial", searchWholeWord.Checked ? "Whole" : "Partial").Commit();
        }
        /// <summary>
        /// Lists each verse of the Bible that holds the text, case ignored, as a whole word or as
        /// part of one.
        /// </summary>
        void searchButton_Click(object sender, EventArgs e){
            string text = searchTextBox.Text.Trim();
            // The trimmed text is saved before the length check, so even a too-short entry comes
            // back next time.
            App.save.Edit().PutString("searchPageTextBoxTextSave",text).Commit();
            // A blank or one-character entry only shows a toast; the previous results stay on
            // screen, since they are cleared further down.
            if(text.Length < 2){
                App.messageToast(myClass.myClass.searchEnterMoreCharacters1);
                return;
            }
            // Escaping makes regex characters in the query match literally, so "1.5" looks for a
            // period rather than any character.
            string pattern = Regex.Escape(text);
            if(searchWholeWord.Checked == true){
                // Word boundaries at both ends: "love" then matches in "love," but not in "loved".
                pattern = @"\b" + pattern + @"\b";
            }
            Regex finder = new Regex(pattern, RegexOptions.IgnoreCase);

            searchResultsStackPanel.RemoveAllViews();
            int found = 0;
            // Verses come in document order; each.Value joins all the text inside the verse
            // element.
            foreach(XElement verse in App.xDocBible.Descendants("verse").Where(each => finder.IsMatch(each.Value))){
                // The reference comes from the number attributes of the verse, its parent chapter
                // and that chapter's parent book.
                string book    = (string)verse.Parent.Parent.Attribute("number");
                string chapter = (string)verse.Parent.Attribute("number");
                string number  = (string)verse.Attribute("number");

                Button verseButton  = new Button(this);
                verseButton.Text    = App.getBookName(Convert.ToInt32(book)) + " " + chapter + ":" + number + " " + verse.Value;
                verseButton.Tag     = book + ":" + chapter + ":" + number;
                verseButton.Click  += verseButton_Click;

                TableRow verseTableRow = new TableRow(this);
                verseTableRow.AddView(verseButton);
                searchResultsStackPanel.AddView(verseTableRow);
                found = found + 1;
            }
            searchFoundText.Text = myClass.myClass.searchFound + " " + found.ToString();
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
