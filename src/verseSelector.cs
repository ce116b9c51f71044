/*
 * Draws one chapter of App.xDocBible as rows of verse numbers and verse texts, styled from the
 * preference store. Tapping the title opens a picker that steps from book to chapter to,
 * optionally, verse. The position lives in the preferences as selectedBook, selectedChapter and
 * selectedVerse; openAt and the picker write it, and loadSettings reads it back. A static flag
 * decides whether OnResume reloads style and position, so a return through goBack keeps the page
 * as it was. Toolbar buttons open the other pages above this one, and those pages come back
 * through openAt or goBack.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Graphics;

namespace content {
    [Activity(Label = "", MainLauncher = false, NoHistory = false, ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class verseSelector : Android.Support.V7.App.AppCompatActivity
    {
        /// <summary>
        /// Set when the page is created and by settings' restore defaults: the page then loads
        /// its style and position from the preferences as it resumes, and clears it.
        /// </summary>
        public static bool verseSelectorPage_FirstLoad_OrCameFromBibleOneYear = false;

        Android.Graphics.TypefaceStyle buttonFontWeight, verseFontWeight;
        RelativeLayout mainLayout;
        TableLayout versesStackPanel;
        Button titleTextMain;
        /// <summary>
        /// spaceHolder is put in front of every verse text; the font family fields hold asset paths
        /// for Typeface.CreateFromAsset.
        /// </summary>
        string buttonFontFamily, verseFontFamily, spaceHolder;
        int verseFontSize, buttonFontSize;
        int buttonMarginBottom, verseMarginBottom;
        /// <summary>
        /// The selected pair is the chapter drawn; the chosen pair holds the picker's book and
        /// chapter until a position is taken, so a half-finished pick changes neither the stored
        /// position nor the selected pair.
        /// </summary>
        int selectedBook, selectedChapter, chosenBook, chosenChapter;
        Color verseColor, buttonColor, backgroundColor;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView (Resource.Layout.verseSelectorPage);

            mainLayout       = FindViewById<RelativeLayout>(Resource.Id.mainLayout);
            versesStackPanel = FindViewById<TableLayout>(Resource.Id.versesStackPanel);
            titleTextMain    = FindViewById<Button>(Resource.Id.titleTextMain);
            // The title doubles as the way into the book picker.
            titleTextMain.Click += titleTextMain_Click;

            // These pages start on top of the reader with no flags, so the reader stays in the
            // back stack for goBack to reorder.
            pageButton(Resource.Id.appBarScheduleButton, myClass.myClass.appBarSchedule, typeof(bibleOneYear));
            pageButton(Resource.Id.appBarSearchButton, myClass.myClass.appBarSearch, typeof(search));
            pageButton(Resource.Id.appBarSettingsButton, myClass.myClass.appBarSettings, typeof(settings));
            pageButton(Resource.Id.appBarPlaylistButton, myClass.myClass.appBarPlaylist, typeof(playList));
            pageButton(Resource.Id.appBarNotesListButton, myClass.myClass.appBarNotesList, typeof(notesList));

            // Set last, so the OnResume that follows creation loads the settings and draws the
            // chapter.
            verseSelectorPage_FirstLoad_OrCameFromBibleOneYear = true;
        }
        protected override void OnResume()
        {
            base.OnResume();
            // The flag is cleared before loading, so later resumes, such as after goBack, leave
            // the views untouched until something sets it again.
            if(verseSelectorPage_FirstLoad_OrCameFromBibleOneYear == true){
                verseSelectorPage_FirstLoad_OrCameFromBibleOneYear = false;
                loadSettings();
                showChapter();
            }
        }
        /// <summary>
        /// Stores a position and opens the reader there, on a cleared task, as bibleOneYear's
        /// passage title does.
        /// </summary>
        public static void openAt(Activity page, string book, string chapter, string verse){
            // Stored as strings, the form loadSettings parses with Convert.ToInt32.
            App.save.Edit().PutString("selectedBook",book).Commit();
            App.save.Edit().PutString("selectedChapter",chapter).Commit();
            App.save.Edit().PutString("selectedVerse",verse).Commit();

            Intent verseSelectorPage   = new Intent (page.ApplicationContext, typeof (verseSelector));
            // ClearTask and ClearTop start a fresh reader on an emptied task, so the calling page
            // and any older pages are gone. The new instance's OnCreate and OnResume then draw the
            // stored position.
            verseSelectorPage.AddFlags (ActivityFlags.ClearTop | ActivityFlags.ClearTask);
            page.StartActivity(verseSelectorPage);
        }
        /// <summary>
        /// Back from a page that the reader opens: the reader comes to the front and the page is
        /// left.
        /// </summary>
        public static void goBack(Activity page){
            Intent verseSelectorPage   = new Intent (page.ApplicationContext, typeof (verseSelector));
            // ReorderToFront brings the existing reader forward instead of creating one, and
            // Finish then removes the calling page. Unless something has set the flag, the reader
            // keeps its views.
            verseSelectorPage.AddFlags (ActivityFlags.ReorderToFront);
            page.StartActivity(verseSelectorPage);
            page.Finish();
        }
        void pageButton(int id, string text, Type page){
            Button button = FindViewById<Button>(id);
            button.Text   = text;
            button.Click += delegate { StartActivity(new Intent(ApplicationContext, page)); };
        }
        void loadSettings(){
            buttonFontSize     = App.save.GetInt("settingsButtonFont",10);
            verseFontSize      = App.save.GetInt("settingsVerseFont",10);
            buttonFontWeight   = App.fontWeightPosition(App.save.GetString("settingsVerseNumberFontWeight","Normal"));
            verseFontWeight    = App.fontWeightPosition(App.save.GetString("settingsVerseTextFontWeight","Normal"));
            // A stored name N gives the asset path fonts/N.ttf.
            buttonFontFamily   = "fonts/"+App.save.GetString("settingsVerseNumberFontFamily","")+".ttf";
            verseFontFamily    = "fonts/"+App.save.GetString("settingsVerseTextFontFamily","")+".ttf";
            buttonMarginBottom = App.save.GetInt("settingsButtonMarginBottom",0);
            verseMarginBottom  = App.save.GetInt("settingsVerseMarginBottom",0);
            spaceHolder        = App.save.GetString("settingsSpaceLenght","");

            // Colors are stored as strings in the form Color.ParseColor reads; a string it cannot
            // parse throws here.
            verseColor      = Color.ParseColor(App.save.GetString("settingsVerse","#FFFFFFFF"));
            buttonColor     = Color.ParseColor(App.save.GetString("settingsButton","#FFFFFFFF"));
            backgroundColor = Color.ParseColor(App.save.GetString("settingsBackground","#FFFFFFFF"));

            // Positions are kept as strings by openAt and selectPosition, hence the conversion; a
            // value that is not a number throws FormatException.
            selectedBook    = Convert.ToInt32(App.save.GetString("selectedBook","43"));
            selectedChapter = Convert.ToInt32(App.save.GetString("selectedChapter","1"));

            // "Your" loads 11.jpg from the app data folder, "Our" loads the named image from
            // settingsimages in the assets, and any other value uses the background color.
            string imageValue = App.save.GetString("settingsImageValue","");
            try{
                if(imageValue == "Your"){
                    mainLayout.Background = Android.Graphics.Drawables.Drawable.CreateFromPath(System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData),"11.jpg"));
                }
                else if(imageValue == "Our"){
                    using (System.IO.Stream image = Assets.Open("settingsimages/"+App.save.GetString("settingsBackgroundImage","")+".jpg")){
                        mainLayout.Background = Android.Graphics.Drawables.Drawable.CreateFromStream(image, null);
                    }
                }
                else{
                    mainLayout.SetBackgroundColor(backgroundColor);
                }
            }
            catch(Exception error){
                // Any failure while loading the image switches the stored choice to "Color", so
                // the next load goes straight to the color. The error is shown in a toast.
                App.save.Edit().PutString("settingsImageValue","Color").Commit();
                mainLayout.SetBackgroundColor(backgroundColor);
                App.messageToast(error.Message + " - " + myClass.myClass.image11Error);
            }
            // The opacity, 0 to 255 with 255 fully opaque, is set on whichever background
            // resulted, the color one included.
            if(mainLayout.Background != null){
                mainLayout.Background.Alpha = App.save.GetInt("settingsBackgroundImageOpacity",255);
            }
        }
        /// <summary>
        /// The title and the stored chapter's verses, a row for each number and a row for each
        /// text, styled as the settings page previews them.
        /// </summary>
        void showChapter(){
            // Both typefaces are built once and shared by the title and every row.
            Typeface buttonTypeface = Typeface.CreateFromAsset(Assets, buttonFontFamily);
            Typeface verseTypeface  = Typeface.CreateFromAsset(Assets, verseFontFamily);

            titleTextMain.Text = App.getBookName(selectedBook) + " " + selectedChapter.ToString();
            titleTextMain.SetTextSize (Android.Util.ComplexUnitType.Sp,buttonFontSize);
            titleTextMain.SetTypeface(buttonTypeface,buttonFontWeight);
            titleTextMain.SetTextColor(buttonColor);
            titleTextMain.SetBackgroundColor(Color.Transparent);
            versesStackPanel.RemoveAllViews();

            // Two table rows per verse, number first, then text, each taking its bottom padding
            // from the margin settings.
            foreach(XElement verse in chapterVerses(selectedBook, selectedChapter)){
                TextView verseNumber = new TextView(this);
                verseNumber.Text     = (string)verse.Attribute("number");
                verseNumber.SetTextSize (Android.Util.ComplexUnitType.Sp,buttonFontSize);
                verseNumber.SetTypeface(buttonTypeface,buttonFontWeight);
                verseNumber.SetTextColor(buttonColor);
                verseNumber.SetPadding(0, 0, 0, buttonMarginBottom);

                TextView verseText   = new TextView(this);
                verseText.Text       = spaceHolder + verse.Value;
                verseText.SetTextSize (Android.Util.ComplexUnitType.Sp,verseFontSize);
                verseText.SetTypeface(verseTypeface,verseFontWeight);
                verseText.SetTextColor(verseColor);
                // A fixed width of screenWidth minus 20 makes long verses wrap inside the screen.
                verseText.SetWidth(App.screenWidth - 20);
                verseText.SetPadding(0, 0, 0, verseMarginBottom);

                addRow(verseNumber);
                addRow(verseText);
            }
        }
        /// <summary>
        /// Numbers are matched as strings, so book 43 matches only an attribute written exactly
        /// "43". No match gives an empty sequence and a page with just the title.
        /// </summary>
        static IEnumerable<XElement> chapterVerses(int book, int chapter){
            return App.xDocBible.Elements("book").Where(each => (string)each.Attribute("number") == book.ToString())
                .Elements("chapter").Where(each => (string)each.Attribute("number") == chapter.ToString())
                .Elements("verse");
        }
        void addRow(View view){
            TableRow row = new TableRow(this);
            row.AddView(view);
            versesStackPanel.AddView(row);
        }
        /// <summary>
        /// The value goes into Tag as a string; the click handlers parse it back with
        /// Convert.ToInt32.
        /// </summary>
        void addChoice(string text, int value, EventHandler click){
            Button choice = new Button(this);
            choice.Text   = text;
            choice.Tag    = value.ToString();
            choice.Click += click;
            choice.SetTextSize (Android.Util.ComplexUnitType.Sp,buttonFontSize);
            choice.SetTextColor(buttonColor);
            choice.SetBackgroundColor(Color.Transparent);
            addRow(choice);
        }
        /// <summary>
        /// The books to choose from; with both testaments, the one that showOldOrNewTestament
        /// names comes first.
        /// </summary>
        void titleTextMain_Click(object sender, EventArgs e){
            versesStackPanel.RemoveAllViews();
            // Books are numbered 1 to 66 and index App.bookNamesArray directly.
            IEnumerable<int> books = Enumerable.Range(1, 66);
            if(App.save.GetString("testamentHolder","") == "All" && App.save.GetString("showOldOrNewTestament","") == "New"){
                // Range(40, 27) gives 40 to 66 and Range(1, 39) gives 1 to 39, so the same 66
                // books come out with 40 to 66 first. Any other pair of settings keeps the order 1
                // to 66.
                books = Enumerable.Range(40, 27).Concat(Enumerable.Range(1, 39));
            }
            foreach(int book in books){
                addChoice(App.bookNamesArray[book], book, bookButton_Click);
            }
        }
        void bookButton_Click(object sender, EventArgs e){
            chosenBook = Convert.ToInt32(((Button)sender).Tag.ToString());
            versesStackPanel.RemoveAllViews();
            for(int chapter = 1; chapter <= App.getChapterCount(chosenBook); chapter++){
                addChoice(chapter.ToString(), chapter, chapterButton_Click);
            }
        }
        void chapterButton_Click(object sender, EventArgs e){
            chosenChapter = Convert.ToInt32(((Button)sender).Tag.ToString());
            int verseCount = chapterVerses(chosenBook, chosenChapter).Count();
            // The verse list is shown only when showVerseList is "Yes" and the chapter has verses
            // in the XML; otherwise the pick ends at verse 1.
            if(App.save.GetString("showVerseList","") == "Yes" && verseCount > 0){
                versesStackPanel.RemoveAllViews();
                for(int verse = 1; verse <= verseCount; verse++){
                    addChoice(verse.ToString(), verse, verseButton_Click);
                }
            }
            else{
                selectPosition(1);
            }
        }
        void verseButton_Click(object sender, EventArgs e){
            selectPosition(Convert.ToInt32(((Button)sender).Tag.ToString()));
        }
        void selectPosition(int verse){
            // The pick becomes the stored and selected position only here, once a verse is known.
            App.save.Edit().PutString("selectedBook",chosenBook.ToString()).Commit();
            App.save.Edit().PutString("selectedChapter",chosenChapter.ToString()).Commit();
            App.save.Edit().PutString("selectedVerse",verse.ToString()).Commit();
            selectedBook    = chosenBook;
            selectedChapter = chosenChapter;
            // Redraws with the style already loaded; preferences are not read again.
            showChapter();
        }
    }
}
