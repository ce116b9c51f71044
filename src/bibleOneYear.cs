/*
 * Shows the current day's Bible reading schedule and the text of a chosen reading. OnCreate reads
 * display settings from App.save, styles the background and header, then awaits loadXmlData, which
 * downloads this month's schedule into parallel arrays, before createDayCategorys turns today's
 * entries into buttons. A tapped button makes bookButton_Click rebuild the content panel:
 * createBook scans the bundled Bible XML and fills currentMonthVersesArray, and each non-empty
 * verse in the range becomes a row. Tapping that passage's title saves it as the selection and
 * opens verseSelector.
 */
using System;
using System.Xml;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;
using Android.Media;
using Android.Provider;
using Android.Net;
using Android.Database;
using Android.Text.Method;
using Android.Util;
using Android.Icu.Text;
using Android.Graphics;

namespace content {
    /// <summary>
    /// SingleTask keeps one instance of this activity in its task, and the screen stays in
    /// portrait.
    /// </summary>
    [Activity(Label = "", MainLauncher = false, LaunchMode=Android.Content.PM.LaunchMode.SingleTask, NoHistory = false, ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class bibleOneYear : Android.Support.V7.App.AppCompatActivity
    {
        Android.Graphics.TypefaceStyle buttonFontWeight, verseFontWeight;
        Android.Net.NetworkInfo activeConnection;
        Android.Net.ConnectivityManager connectivityManager;
        RelativeLayout mainLayout;
        TableLayout bibleContentStackPanel, booksStackPanel;
        TextView currentDayTextBlock, titleTextMain;
        string buttonFontFamily, verseFontFamily;
        int onScreenNotificationBarHeight;
        int verseFontSize, buttonFontSize;
        int buttonMarginBottom, verseMarginBottom;
        int appBarOpacity, backgroundOpacity;
        /// <summary>
        /// Order matters here: the schedule arrays must be filled by loadXmlData before
        /// createDayCategorys reads them, which the await guarantees.
        /// </summary>
        protected override async void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView (Resource.Layout.schedule);

            // Runs before the window flags are set, but it reads the same showLTETopSave
            // preference, so the stored bar height agrees with whether the status bar is hidden.
            getOnScreenSize();
            // "No" hides the status bar; any other value, including a missing key, forces it
            // visible.
            if (App.save.GetString("showLTETopSave", "Yes") == "No"){
                Window.SetFlags(Android.Views.WindowManagerFlags.Fullscreen, Android.Views.WindowManagerFlags.Fullscreen);
            }
            else{
                Window.SetFlags(Android.Views.WindowManagerFlags.ForceNotFullscreen, Android.Views.WindowManagerFlags.ForceNotFullscreen);
            }

            if (App.save.GetString("keepScreenOn","true") == "true"){Window.AddFlags(Android.Views.WindowManagerFlags.KeepScreenOn);}

            // The network state is captured once, so loadXmlData sees the connection as it was
            // when the activity was created.
            connectivityManager = (Android.Net.ConnectivityManager) this.GetSystemService ("connectivity");
            activeConnection = connectivityManager.ActiveNetworkInfo;

            buttonFontSize = App.save.GetInt("settingsButtonFont",10);
            verseFontSize = App.save.GetInt("settingsVerseFont",10);

            buttonFontWeight = App.fontWeightPosition(App.save.GetString("settingsVerseNumberFontWeight","Normal"));
            verseFontWeight = App.fontWeightPosition(App.save.GetString("settingsVerseTextFontWeight","Normal"));

            // The stored family name becomes an asset path, for example "Serif" gives
            // "fonts/Serif.ttf".
            buttonFontFamily = "fonts/"+App.save.GetString("settingsVerseNumberFontFamily","")+".ttf";
            verseFontFamily = "fonts/"+App.save.GetString("settingsVerseTextFontFamily","")+".ttf";

            buttonMarginBottom = App.save.GetInt("settingsButtonMarginBottom",0);
            verseMarginBottom  = App.save.GetInt("settingsVerseMarginBottom",0);

            verseColor = Android.Graphics.Color.ParseColor(App.save.GetString("settingsVerse","#FFFFFFFF"));
            buttonColor = Android.Graphics.Color.ParseColor(App.save.GetString("settingsButton","#FFFFFFFF"));
            appBarColor = Android.Graphics.Color.ParseColor(App.save.GetString("settingsAppBar","#FFFFFFFF"));
            backgroundColor = Android.Graphics.Color.ParseColor(App.save.GetString("settingsBackground","#FFFFFFFF"));
            appBarOpacity = App.save.GetInt("settingsApplicationBarOpacity",200);
            backgroundOpacity = App.save.GetInt("settingsBackgroundImageOpacity",255);


            mainLayout                 = FindViewById<RelativeLayout>(Resource.Id.mainLayout);

            // "Your" loads a user image file, "Our" loads a bundled asset image, and anything else
            // falls back to a plain color.
            if(App.save.GetString("settingsImageValue","") == "Your"){
                try{
                    var documentsPath      = System.IO.Path.Combine (System.Environment.GetFolderPath (System.Environment.SpecialFolder.ApplicationData),"11.jpg");
                    // CreateFromPath can return null for a missing or undecodable file, so null is
                    // turned into an exception to reach the same fallback as other failures.
                    mainLayout.Background = Android.Graphics.Drawables.Drawable.CreateFromPath(documentsPath) ?? throw new Java.IO.FileNotFoundException(documentsPath);
                }
                catch(Exception error){
                    // Resetting the preference to "Color" means later launches skip the failing
                    // image instead of showing the same error again.
                    App.save.Edit().PutString("settingsImageValue","Color").Commit();
                    mainLayout.SetBackgroundColor(backgroundColor);
                    messageDialogAlgo(error.Message + " - " + myClass.myClass.image11Error);
                }
            }
            else if(App.save.GetString("settingsImageValue","") == "Our"){
                try{
                    // The asset name comes from settingsBackgroundImage, for example "sky" opens
                    // "settingsimages/sky.jpg".
                    System.IO.Stream imageStream              = Assets.Open("settingsimages/"+App.save.GetString("settingsBackgroundImage","")+".jpg");
                    Android.Graphics.Drawables.Drawable image = Android.Graphics.Drawables.Drawable.CreateFromStream(imageStream, null);
                    imageStream.Dispose();
                     mainLayout.Background = image;
                }
                catch(Exception error){
                    App.save.Edit().PutString("settingsImageValue","Color").Commit();
                    mainLayout.SetBackgroundColor(backgroundColor);
                    messageDialogAlgo(error.Message + " - " + myClass.myClass.image11Error);
                }
            }
            else{
                mainLayout.SetBackgroundColor(backgroundColor);
            }

            // Runs after every branch, so the opacity setting (0 to 255, default 255 fully opaque)
            // applies to the image or to the color drawable alike.
            mainLayout.Background.Alpha = backgroundOpacity;


            TextView titleTextLine = FindViewById<TextView>(Resource.Id.titleTextLine);
            titleTextLine.SetBackgroundColor(buttonColor);
            titleTextLine.SetWidth(1);
            titleTextLine.SetPadding(0, 0, 0, 0);
            titleTextLine.SetHeight(2);

            titleTextMain = FindViewById<TextView>(Resource.Id.titleTextMain);
            // The title is one and a half times the button size using integer division, so 10
            // gives 15sp and 11 gives 16sp.
            titleTextMain.SetTextSize (Android.Util.ComplexUnitType.Sp,buttonFontSize + (buttonFontSize/2));
            titleTextMain.SetBackgroundColor(Android.Graphics.Color.Transparent);
            titleTextMain.SetTextColor(buttonColor);
            titleTextMain.SetTypeface(Android.Graphics.Typeface.CreateFromAsset(Assets, buttonFontFamily),buttonFontWeight);
            titleTextMain.Text = myClass.myClass.appBarSchedule;
            titleTextMain.SetWidth(1);
            titleTextMain.SetPadding(0, 0, 0, 0);

            currentDayTextBlock = FindViewById<TextView>(Resource.Id.currentDayTextBlock);
            currentDayTextBlock.SetTextSize (Android.Util.ComplexUnitType.Sp,buttonFontSize);
            currentDayTextBlock.SetBackgroundColor(Android.Graphics.Color.Transparent);
            currentDayTextBlock.SetTextColor(buttonColor);
            currentDayTextBlock.SetTypeface(Android.Graphics.Typeface.CreateFromAsset(Assets, buttonFontFamily),buttonFontWeight);
            // Shows the localized month name and day of month, for example month 3 and day 7 give
            // that month's text followed by " 7".
            currentDayTextBlock.Text = myClass.myClass.getProperMonthText(DateTime.Now.Month) +" "+ DateTime.Now.Day.ToString();
            currentDayTextBlock.SetWidth(1);
            currentDayTextBlock.SetPadding(0, 0, 0, 0);

            booksStackPanel      = FindViewById<TableLayout>(Resource.Id.booksStackPanel);
            bibleContentStackPanel = FindViewById<TableLayout>(Resource.Id.bibleContentStackPanel);
            
            await loadXmlData();
            createDayCategorys();
        }
        /// <summary>
        /// Downloads the schedule XML and flattens the current month into parallel arrays; failure
        /// or no connection leaves the arrays zeroed, so createDayCategorys adds no reading
        /// buttons.
        /// </summary>
        async System.Threading.Tasks.Task loadXmlData(){
            // A null network leads to the optional no-connection dialog, while a network that
            // exists but is not connected shows nothing.
            if(activeConnection != null){
                if(activeConnection.IsConnected == true){
                    try{
                        // counter is one ahead of the next free slot, so entries are stored
                        // 0-based at counter - 1; dayCounter starts at 1 to match day-of-month
                        // numbering.
                        int counter = 1;
                        int dayCounter = 1;
                        int dayContentCounter = 0;
                        XmlDocument xmlDoc = new XmlDocument();
                        // With no resolver, external DTDs and entities referenced by the
                        // downloaded document are not fetched.
                        xmlDoc.XmlResolver = null;
                        // Next(1,1000) gives 1 to 999; appending it makes the request URL vary
                        // between loads.
                        int random = randomizer.Next(1,1000);
                        // The blocking Load runs on a worker thread so the UI thread is free
                        // during the download.
                        await System.Threading.Tasks.Task.Run(() => xmlDoc.Load("http://www.bibleschedule.example/content/bibleoneyear/" + myClass.myClass.scheduleXmlFile + "?Random=" + random));

                        // Days are numbered by their order inside the month element, not by any
                        // attribute, so the first day node becomes day 1.
                        foreach (XmlNode day  in xmlDoc.SelectNodes(".//bible/" + App.getEnglishMonthText(DateTime.Now.Month) + "/day") ){
                            // Records where this day's entries begin, for example if day 1 held
                            // three readings (slots 0 to 2) then day 2 starts at 3.
                            currentMonthContents[dayCounter] = counter - 1;
                            
                            foreach (XmlNode verse in day) {
                                // Attributes are read by position, so the first four must be book,
                                // chapter, first verse and last verse in that order; a non-numeric
                                // value throws and ends in the error dialog.
                                monthBook[  counter - 1] = Convert.ToInt32(verse.Attributes.Item(0).Value);
                                monthChapter[ counter - 1] = Convert.ToInt32(verse.Attributes.Item(1).Value);
                                monthVerseFrom[ counter - 1] = Convert.ToInt32(verse.Attributes.Item(2).Value);
                                monthVerseTo[ counter - 1] = Convert.ToInt32(verse.Attributes.Item(3).Value);

                                // More than 200 readings in a month would overrun the 200-slot
                                // arrays; the exception lands in the catch below, leaving earlier
                                // entries filled.
                                counter            = counter +1;
                                dayContentCounter  = dayContentCounter + 1;
                            }
                            
                            // The count of readings for this day, used by createDayCategorys as
                            // its loop bound.
                            monthContentForCurrentDay[dayCounter] = dayContentCounter;

                            dayCounter            = dayCounter +1;
                            dayContentCounter  = 0;
                        }
                    }
                    catch(Exception error){
                        messageDialogAlgo(myClass.myClass.scheduleReadBibleError + error.ToString() + ":\n" + myClass.myClass.scheduleReadBibleError);
                    }
             	}
            }
            else{
                // The no-connection message appears only when the user has set
                // noInternetConnection to "Show".
                if(App.save.GetString("noInternetConnection","") == "Show"){
					messageDialogAlgo(myClass.myClass.errorText + ":\n" + myClass.myClass.noConnection);
                }
            }
        }
        //----------------------------------------------------------------
        void createBook(int book,int chapter, int verseFrom, int verseTo){
            bool finish = false;
            using (XmlReader reader = XmlReader.Create(Assets.Open(myClass.myClass.bibleXmlLink), new XmlReaderSettings { CloseInput = true }))
            {
                // Matching is by string, so the number attribute must equal book.ToString()
                // exactly.
                while (reader.ReadToFollowing("book") && finish == false)
                {
                    if (reader.GetAttribute("number") == book.ToString() && finish == false)
                    {
                        while (reader.ReadToFollowing("chapter") && finish == false)
                        {
                            if (reader.GetAttribute("number") == chapter.ToString() && finish == false)
                            {
                                int index = 1;
                                
                                // Clearing first keeps verses from a previously opened passage
                                // from appearing in this one.
                                Array.Clear(currentMonthVersesArray, 0, currentMonthVersesArray.Length);
                                while (reader.Read())
                                {
                                    // Only text-bearing nodes count; each one is taken as the next
                                    // verse, so the Nth text node in the chapter becomes verse N.
                                    if (reader.NodeType != XmlNodeType.Whitespace
                                        &&
                                        reader.NodeType != XmlNodeType.Element
                                        &&
                                        reader.NodeType != XmlNodeType.EndElement)
                                    {
                                        // The bound check drops verses 200 and above, since the
                                        // array has 200 slots and slot 0 is never used.
                                        if(index >= verseFrom && index <= verseTo && index < currentMonthVersesArray.Length){
                                            currentMonthVersesArray[index] = reader.Value;
                                        }
                                        index = index+1;

                                    }
                                    // An element numbered "1" after at least one verse marks the
                                    // start of the next sequence, so reading stops here instead of
                                    // running into following chapters.
                                    if(reader.GetAttribute("number") == "1" && index > 1){
                                        finish = true;
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
                reader.Dispose();
            }
        }
        /// <summary>
        /// Builds a separator row and a button row for each of today's readings, then one closing
        /// separator.
        /// </summary>
        void createDayCategorys(){
            // Subtracting 1 lets index + index1 with index1 from 1 hit the day's first entry; for
            // day 2 starting at slot 3 with three readings, slots 3, 4 and 5 are used.
            int index = currentMonthContents[DateTime.Now.Day]-1;

            for(int index1=1;index1<=monthContentForCurrentDay[DateTime.Now.Day];index1++){
                

                Button bookButton              = new Button(this);
                bookButton.Click              += new EventHandler(bookButton_Click);
                bookButton.Text                = App.getBookName(monthBook[index + index1]) + " " + monthChapter[index + index1].ToString()+":"+ monthVerseFrom[index + index1].ToString()+"-"+monthVerseTo[index + index1].ToString();
                // The Tag stores only the 1-based position within the day, and click handlers
                // recompute the array slot from today's start offset.
                bookButton.Tag                 = index1.ToString();
                bookButton.SetTextSize (Android.Util.ComplexUnitType.Sp,buttonFontSize);
                bookButton.SetTypeface(Android.Graphics.Typeface.CreateFromAsset(Assets, buttonFontFamily),buttonFontWeight);
                bookButton.Gravity             = Android.Views.GravityFlags.Left;
                bookButton.SetTextColor(buttonColor);
                bookButton.SetBackgroundColor(Color.Transparent);
                bookButton.SetWidth(1);
                bookButton.SetPadding(0, 0, 0, 0);

                TextView bookLine              = new TextView(this);
                bookLine.SetBackgroundColor(verseColor);
                bookLine.SetWidth(App.screenWidth - 40);
                bookLine.SetPadding(0, 0, 0, 0);
                bookLine.SetHeight(2);

                TableRow bookButtonTableRow    = new TableRow(this);
                bookButtonTableRow.AddView(bookButton);

                TableRow bookLineTableRow      = new TableRow(this);
                bookLineTableRow.AddView(bookLine);

                // The separator row is added before its button row, so every reading has a line
                // above it.
                booksStackPanel.AddView(bookLineTableRow);
                booksStackPanel.AddView(bookButtonTableRow);
            }

            // A final line closes the list beneath the last reading.
            TextView titleTextLine = new TextView(this);
            titleTextLine.SetBackgroundColor(verseColor);
            titleTextLine.SetWidth(App.screenWidth - 40);
            titleTextLine.SetPadding(0, 0, 0, 0);
            titleTextLine.SetHeight(2);
            TableRow titleTextLineTableRow = new TableRow(this);
            titleTextLineTableRow.AddView(titleTextLine);
            booksStackPanel.AddView(titleTextLineTableRow);
        }
        /// <summary>
        /// Replaces the content panel with a title button for the tapped reading and one selectable
        /// row per available verse.
        /// </summary>
        void bookButton_Click(object sender, EventArgs e){
            Button bookButton = (Button) sender;
            bibleContentStackPanel.RemoveAllViews();
            
            // Uses the same start-offset arithmetic as createDayCategorys, recomputed from the
            // current date at click time.
            int index = currentMonthContents[DateTime.Now.Day]-1;

            String fromVerse = monthVerseFrom[index + Convert.ToInt32(bookButton.Tag.ToString())].ToString();
			String toVerse = monthVerseTo[index + Convert.ToInt32(bookButton.Tag.ToString())].ToString();
			String chapter = monthChapter[index + Convert.ToInt32(bookButton.Tag.ToString())].ToString();
            
            Button chapterTextMain         = new Button(this);
            chapterTextMain.Click         += new EventHandler(ChapterTitle_Click);
            chapterTextMain.Text           = App.getBookName(monthBook[index + Convert.ToInt32(bookButton.Tag.ToString())]) + " " + chapter +":"+fromVerse +"-"+toVerse;
            // The title keeps the reading's position Tag so ChapterTitle_Click can locate the same
            // entry.
            chapterTextMain.Tag            = bookButton.Tag.ToString();
            chapterTextMain.SetTextSize (Android.Util.ComplexUnitType.Sp,buttonFontSize);
            chapterTextMain.SetTypeface(Android.Graphics.Typeface.CreateFromAsset(Assets, buttonFontFamily),buttonFontWeight);
            chapterTextMain.Gravity        = Android.Views.GravityFlags.Left;
            chapterTextMain.SetPadding(0, 0, 0, 0);

            chapterTextMain.SetTextColor(buttonColor);
            chapterTextMain.SetBackgroundColor(Android.Graphics.Color.Transparent);

            TextView bookLine              = new TextView(this);
            bookLine.SetBackgroundColor(buttonColor);
            bookLine.SetWidth(App.screenWidth - 40);
            bookLine.SetPadding(0, 0, 0, 0);
            bookLine.SetHeight(2);

            TableRow bookButtonTableRow    = new TableRow(this);
            bookButtonTableRow.AddView(chapterTextMain);

            TableRow bookLineTableRow      = new TableRow(this);
            bookLineTableRow.AddView(bookLine);
            // The 50-pixel bottom padding separates the title block from the verse rows.
            bookLineTableRow.SetPadding(0, 0, 0, 50);

            bibleContentStackPanel.AddView(bookButtonTableRow);
            bibleContentStackPanel.AddView(bookLineTableRow);

            // Must run before the loop below, since the loop reads the verses this call fills into
            // currentMonthVersesArray.
            createBook(monthBook[index + Convert.ToInt32(bookButton.Tag.ToString())],monthChapter[index + Convert.ToInt32(bookButton.Tag.ToString())],monthVerseFrom[index + Convert.ToInt32(bookButton.Tag.ToString())],monthVerseTo[index + Convert.ToInt32(bookButton.Tag.ToString())]);

            // One shared layout object gives every verse row the same width, screen width less 40
            // pixels.
            TableRow.LayoutParams globalLayoutParams    = new TableRow.LayoutParams(App.screenWidth - 40, ViewGroup.LayoutParams.WrapContent);           
            globalLayoutParams.Width                    = App.screenWidth - 40;

			// The range is clamped to the array, for example verses 5 to 12 give at most 8 rows
			// and a range ending at 250 stops at 199.
			for (int index1 = Math.Max(Convert.ToInt32(fromVerse), 0); index1 <= Math.Min(Convert.ToInt32(toVerse), currentMonthVersesArray.Length - 1); index1++)
            {
                // Verses not found in the chapter stay null after createBook and are skipped
                // rather than shown as empty rows.
                if(currentMonthVersesArray[index1] != "" && currentMonthVersesArray[index1] != null){
                    TextView verseNumber              = new TextView(this);
                    verseNumber.SetTextIsSelectable(true);
                    // Each row shows the verse number in brackets before its text, for example
                    // "[5] " and the verse.
                    verseNumber.Text                  = "["+index1.ToString()+"] "+currentMonthVersesArray[index1];
                    verseNumber.SetTextSize (Android.Util.ComplexUnitType.Sp,verseFontSize);
                    verseNumber.SetTypeface(Android.Graphics.Typeface.CreateFromAsset(Assets, verseFontFamily),verseFontWeight);
                    verseNumber.Gravity               = Android.Views.GravityFlags.Left;
                    verseNumber.SetPadding(0, 0, 10, 0);

                    verseNumber.SetTextColor(verseColor);
                    verseNumber.SetBackgroundColor(Android.Graphics.Color.Transparent);
                    verseNumber.LayoutParameters      = globalLayoutParams;

                    TableRow versesTableRow           = new TableRow(this);
                    versesTableRow.LayoutParameters   = globalLayoutParams;
                    versesTableRow.AddView(verseNumber);

                    bibleContentStackPanel.AddView(versesTableRow);
                }
			}
            // A transparent button a third of the screen tall leaves blank space below the last
            // verse.
            Button emptyButton             = new Button(this);
            emptyButton.SetHeight(App.screenHeight / 3);
            emptyButton.SetBackgroundColor(Android.Graphics.Color.Transparent);
            bibleContentStackPanel.AddView(emptyButton);

        }
        /// <summary>
        /// Saves the tapped reading's book, chapter and first verse in App.save, then opens
        /// verseSelector.
        /// </summary>
        public void ChapterTitle_Click(object sender, EventArgs e){
            Button currentButton = (Button) sender;
            int index = currentMonthContents[DateTime.Now.Day]-1;

            int book = monthBook[index + Convert.ToInt32(currentButton.Tag.ToString())];
            int chapter = monthChapter[index + Convert.ToInt32(currentButton.Tag.ToString())];
            int verse = monthVerseFrom[index + Convert.ToInt32(currentButton.Tag.ToString())];

            // Each key is committed separately, all three before the new activity starts.
            App.save.Edit().PutString("selectedBook",book.ToString()).Commit();
            App.save.Edit().PutString("selectedChapter",chapter.ToString()).Commit();
            App.save.Edit().PutString("selectedVerse",verse.ToString()).Commit();

            Intent verseSelectorPage   = new Intent (ApplicationContext, typeof (verseSelector));
            // ClearTop removes any activities above an existing verseSelector instead of stacking
            // a new copy on top of them.
            verseSelectorPage.AddFlags (ActivityFlags.ClearTop | ActivityFlags.ClearTask);
            StartActivity(verseSelectorPage);

        }
        /// <summary>
        /// The base method is not called, so Back does not finish this activity; instead
        /// verseSelector is brought to the front of the task.
        /// </summary>
        public override void OnBackPressed(){
            Intent verseSelectorPage   = new Intent (ApplicationContext, typeof (verseSelector));
            verseSelectorPage.AddFlags (ActivityFlags.ReorderToFront);
            StartActivity(verseSelectorPage);
        }



        void applicationBarBackward_Click(object sender, EventArgs e){

        }

        void applicationBarPlay_Click(object sender, EventArgs e){

        }

        void applicationBarForward_Click(object sender, EventArgs e){

        }

         /// <summary>
         /// Shows a message in an alert with a single OK button that only closes it.
         /// </summary>
         private void messageDialogAlgo(string title){
             var builder = new Android.App.AlertDialog.Builder(this);
             builder.SetNegativeButton(myClass.myClass.okText, delegate {return;});

             // The text sits in a scroll view so long messages, such as a full exception text,
             // stay readable.
             var scroll = new Android.Widget.ScrollView(this);
             scroll.SetPadding(30,30,30,0);

             var text = new Android.Widget.TextView(this);
             text.SetTextColor(Android.Graphics.Color.White);
             text.SetTextSize (Android.Util.ComplexUnitType.Sp, 18);
             text.Text = title;
             scroll.AddView(text);

             builder.SetView(scroll);
             builder.Show();
        } 
        /// <summary>
        /// Stores the status bar height in onScreenNotificationBarHeight, or 0 when the bar is
        /// hidden by showLTETopSave or Android has no such dimension.
        /// </summary>
        void getOnScreenSize(){
            int resourceId;
            int heightNavigationBar = 0;
            int heightStatusBar = 0;
            // The navigation bar height is read into a local only and is not stored in any field.
            resourceId = Resources.GetIdentifier("navigation_bar_height", "dimen", "android");
            if (resourceId > 0) {
                heightNavigationBar = Resources.GetDimensionPixelSize(resourceId);
            }

            resourceId = Resources.GetIdentifier("status_bar_height", "dimen", "android");
            if (resourceId > 0) {
                heightStatusBar = Resources.GetDimensionPixelSize(resourceId);
                if (App.save.GetString("showLTETopSave","Yes") == "No"){
                    onScreenNotificationBarHeight = 0;
                }
                else{
                    onScreenNotificationBarHeight = heightStatusBar;
                }


            }
            else{
                        onScreenNotificationBarHeight = 0;
           }
            }


        //----------------------------------------------------------------
		//----------------------------------------------------------------
        AlphaAnimation buttonClick  = new AlphaAnimation(1f,0.5f);
        /// <summary>
        /// Every color field starts transparent and is overwritten from settings in OnCreate.
        /// </summary>
        Color verseColor            = Color.Transparent;
		Color buttonColor           = Color.Transparent ;
        Color backgroundColor       = Color.Transparent ;
        Color appBarColor           = Color.Transparent ;
        Color buttonColorAlfaSet    = Color.Transparent;
        Random randomizer           = new Random();

		//----------------------
        string[] currentMonthVersesArray = new string[200];

        /// <summary>
        /// These four arrays run in parallel: one slot per reading in the month, 0-based in
        /// download order.
        /// </summary>
        int[] monthBook               = new int[200];
        int[] monthChapter            = new int[200];
        int[] monthVerseFrom          = new int[200];
        int[] monthVerseTo            = new int[200];
        //-------------
        int[] currentMonthContents    = new int[200];
        /// <summary>
        /// Indexed by day of month, each value is how many readings that day has; days with no data
        /// stay 0.
        /// </summary>
        int[] monthContentForCurrentDay  = new int[500];

    }
}
