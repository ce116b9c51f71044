/*
 * Shows a portrait settings page where the user changes how verses look and sets a few display and
 * audio options, with a live preview of two sample verses over the chosen background. createAll
 * reads stored values from App.save, builds the preview rows, sizes and labels the controls and
 * attaches handlers. It then calls getRGB before setInitialValues, so the background exists when
 * the restored opacity is applied to it. Most handlers update the preview and commit a preference
 * key at once. The four color buttons share one picker, and colorPickerButtonPressed tells the
 * selection handler which one opened it.
 */
#region

using System;
using System.IO;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Provider;
using Android.Runtime;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Widget;
using Java.Lang;
using System.Collections.Generic;
using Exception = Java.Lang.Exception;
using Orientation = Android.Widget.Orientation;
using Path = System.IO.Path;

#endregion

namespace content
{
    /// <summary>
    ///     Settings page.
    /// </summary>
    [Activity(Label = "", MainLauncher = false, LaunchMode = LaunchMode.SingleTask,
         NoHistory = false, ScreenOrientation = ScreenOrientation.Portrait)]
    public class settings : Activity
    {
        #region Variables

        /// <summary>
        /// Holds the run of spaces built by the space slider. The same string is stored under
        /// settingsSpaceLenght and put before each sample verse, so its length is the indent in
        /// characters.
        /// </summary>
        private string spaceHolder = "";

        private LinearLayout toolbarBottom;

        /// <summary>
        /// Set to true when leaving through the back button and to false when defaults are
        /// restored; this class only writes it.
        /// </summary>
        public static bool isSettingsPageRunning;
        /// <summary>
        /// Request code sent with the image picker intent; OnActivityResult handles a result only
        /// when its code matches this one.
        /// </summary>
        public static readonly int PickImageId = 10;
        /// <summary>
        /// Records which color button opened the picker: NumberColor, VerseColor, BackgroundColor
        /// or AppBarColor. colorPickerSelected_Click branches on it; with any other value, that
        /// handler only closes the dialog.
        /// </summary>
        private string colorPickerButtonPressed = "";

        private RelativeLayout mainLayout;
        /// <summary>
        /// Both are replaced each time the picker opens. alert is kept so the selection handler can
        /// close that same dialog with Cancel.
        /// </summary>
        private Android.Support.V7.App.AlertDialog.Builder builder;
        private Android.Support.V7.App.AlertDialog alert;

        private CheckBox showVerseListSave;
        private CheckBox showLTETopSave;
        private CheckBox noInternetConnectionSave;
        private CheckBox idleDetectionSave;
        private CheckBox showOldOrNewTestamentFirstSave;
        private CheckBox reloadNextChapterAudioSave;

        private ImageButton appBarButtonPrevious;
        private ImageButton appBarButtonPlay;
        private ImageButton appBarButtonNext;
        private ScrollView verseSampleScrollView;
        private ScrollView settingsImageList;
        private TableLayout versesTemplate;

        private TextView settingsVerseText1;
        private TextView settingsVerseText2;

        private TextView settingsVerseButton1;
        private TextView settingsVerseButton2;

        private TextView audioTitleTextName;
        private TextView audioSpeedTitle;
        private SeekBar settingsNumberButtonFontSizeSlider;
        private SeekBar settingsVerseButtonFontSizeSlider;

        private SeekBar settingsNumberButtonMarginSlider;
        private SeekBar settingsVerseButtonMarginSlider;

        private SeekBar settingsTextButtonSpaceSlider;

        private SeekBar settingsOpacitySlider;
        private SeekBar settingsApplicationBarOpacitySlider;
        private SeekBar audioSpeedSlider;

        /// <summary>
        /// Parsed from the saved hex strings in createAll. They give the starting colors of the
        /// preview text, the numbers and the bottom bar, and backgroundColor is also the fallback
        /// when a background image fails to load.
        /// </summary>
        private Color verseColor;
        private Color buttonColor;
        private Color backgroundColor;
        private Color appBarColor;

        #endregion

        #region Algo

        /// <summary>
        ///     On create method.
        /// </summary>
        /// <param name="bundle">the saved state.</param>
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.settingsPage);

            // Every view lookup in createAll needs the layout set on the line above, so this call
            // must stay after SetContentView.
            createAll();
        }

        /// <summary>
        ///     Back button normal.
        /// </summary>
        public override void OnBackPressed()
        {
            // The back button first closes the built-in image list if it is showing. Only when the
            // list is already hidden does it leave the page.
            if (settingsImageList.Visibility == ViewStates.Invisible)
            {
                isSettingsPageRunning = true;
                // Opens verseSelector with ClearTop and ClearTask, the same flags the reset path
                // in defaultButton_Click uses, after setting isSettingsPageRunning to true.
                var intent = new Intent(ApplicationContext, typeof(verseSelector));
                intent.AddFlags(ActivityFlags.ClearTop);
                intent.AddFlags(ActivityFlags.ClearTask);
                StartActivity(intent);
            }
            else
            {
                settingsImageList.Visibility = ViewStates.Invisible;
            }
        }

        /// <summary>
        ///     Used to create all the starting components.
        /// </summary>
        private void createAll()
        {
            // Each color is stored as a hex string, and all four keys share the same default
            // string. Color.ParseColor throws on a string it cannot read, so values stored here
            // must stay in a form it accepts.
            verseColor = Color.ParseColor(App.save.GetString("settingsVerse", "#FFFFFFFF"));
            buttonColor = Color.ParseColor(App.save.GetString("settingsButton", "#FFFFFFFF"));
            appBarColor = Color.ParseColor(App.save.GetString("settingsAppBar", "#FFFFFFFF"));
            backgroundColor = Color.ParseColor(App.save.GetString("settingsBackground", "#FFFFFFFF"));

            // Half the screen width in pixels is the base for the two-column grid of buttons and
            // pickers further down.
            var halfScreenWidth = App.screenWidth / 2;

            mainLayout = FindViewById<RelativeLayout>(Resource.Id.mainLayout);
            mainLayout.SetBackgroundColor(Color.Black);
            versesTemplate = FindViewById<TableLayout>(Resource.Id.versesTemplate);
            FindViewById<ScrollView>(Resource.Id.settingsScrollView).SetPadding(10, 0, 10, 0);
            verseSampleScrollView = FindViewById<ScrollView>(Resource.Id.verseSampleScrollView);
            // The preview gets a minimum height of a fifth of the screen, then a fixed height of a
            // quarter; the 200 passed to the constructor is replaced at once. On a 1920 pixel tall
            // screen that is a minimum of 384 and a height of 480.
            verseSampleScrollView.SetMinimumHeight(App.screenHeight / 5);
            verseSampleScrollView.SetPadding(10, 0, 10, 0);
            var layoutParameters = new TableRow.LayoutParams(ViewGroup.LayoutParams.MatchParent, 200);
            layoutParameters.Height = App.screenHeight / 4;
            verseSampleScrollView.LayoutParameters = layoutParameters;

            var defaultButton = FindViewById<Button>(Resource.Id.defaultButton);
            defaultButton.Text = myClass.myClass.settingsDefaultSettings;
            defaultButton.Click += defaultButton_Click;
            defaultButton.SetPadding(50, 0, 50, 0);
            defaultButton.Gravity = GravityFlags.Center;
            var layoutParameters2 = new RelativeLayout.LayoutParams(
                 ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
            // Places the button near the middle by hand: half the screen width, minus half its
            // minimum width, minus the left padding twice. With a 1080 pixel screen, a minimum
            // width of 88 and the padding of 50 set above, the left margin is 540 - 44 - 50 - 50 =
            // 396.
            layoutParameters2.SetMargins(
                 App.screenWidth / 2 - defaultButton.MinWidth / 2 - defaultButton.PaddingLeft - defaultButton.PaddingLeft, 0,
                  0, 0);
            defaultButton.LayoutParameters = layoutParameters2;

            // The four preview views are made in code rather than found in the layout. Each goes
            // in its own table row, so a verse number sits on its own row above each verse text.
            settingsVerseButton1 = new TextView(this);
            settingsVerseButton2 = new TextView(this);
            settingsVerseText1 = new TextView(this);
            settingsVerseText2 = new TextView(this);

            var row1 = new TableRow(this);
            var row2 = new TableRow(this);
            var row3 = new TableRow(this);
            var row4 = new TableRow(this);

            // The saved indent string is put before each sample verse, so the preview opens with
            // the indent the space slider last stored.
            settingsVerseText1.Text = App.save.GetString("settingsSpaceLenght", "") + myClass.myClass.settingsFirstVerseText;
            settingsVerseText2.Text = App.save.GetString("settingsSpaceLenght", "") + myClass.myClass.settingsSecondVerseText;
            // Fixed sample verse numbers shown in the number rows of the preview.
            settingsVerseButton1.Text = "9";
            settingsVerseButton2.Text = "10";

            settingsVerseText1.SetWidth(App.screenWidth - 20);
            settingsVerseText2.SetWidth(App.screenWidth - 20);

            settingsVerseText1.SetPadding(0, 0, 0, 0);
            settingsVerseText2.SetPadding(0, 0, 0, 0);
            settingsVerseButton1.SetPadding(0, 0, 0, 0);
            settingsVerseButton2.SetPadding(0, 0, 0, 0);

            settingsVerseText1.SetTextColor(verseColor);
            settingsVerseText2.SetTextColor(verseColor);
            settingsVerseButton1.SetTextColor(buttonColor);
            settingsVerseButton2.SetTextColor(buttonColor);

            settingsVerseText1.SetBackgroundColor(Color.Transparent);
            settingsVerseText2.SetBackgroundColor(Color.Transparent);
            settingsVerseButton1.SetBackgroundColor(Color.Transparent);
            settingsVerseButton2.SetBackgroundColor(Color.Transparent);

            // The typeface file is fonts/<saved family>.ttf from the app assets. The weight
            // becomes a style in two steps: the string overload maps the saved name to a spinner
            // index, and the int overload maps that index to a TypefaceStyle. For example,
            // BoldItalic gives 2, which gives TypefaceStyle.BoldItalic.
            settingsVerseButton1.SetTypeface(Typeface.CreateFromAsset(Assets, "fonts/" +
                    App.save.GetString("settingsVerseNumberFontFamily", "") + ".ttf"),
                fontWeightPosition(
                    fontWeightPosition(App.save.GetString("settingsVerseNumberFontWeight", "Normal"))));
            settingsVerseButton2.SetTypeface(Typeface.CreateFromAsset(Assets, "fonts/" +
                    App.save.GetString("settingsVerseNumberFontFamily", "") + ".ttf"),
                fontWeightPosition(
                    fontWeightPosition(App.save.GetString("settingsVerseNumberFontWeight", "Normal"))));
            // Verse text uses its own family and weight keys, separate from the number keys above,
            // so the two parts of the preview can differ.
            settingsVerseText1.SetTypeface(Typeface.CreateFromAsset(Assets, "fonts/" +
                    App.save.GetString("settingsVerseTextFontFamily", "") + ".ttf"),
                fontWeightPosition(
                    fontWeightPosition(App.save.GetString("settingsVerseTextFontWeight", "Normal"))));
            settingsVerseText2.SetTypeface(Typeface.CreateFromAsset(Assets, "fonts/" +
                    App.save.GetString("settingsVerseTextFontFamily", "") + ".ttf"),
                fontWeightPosition(
                    fontWeightPosition(App.save.GetString("settingsVerseTextFontWeight", "Normal"))));

            row1.AddView(settingsVerseButton1);
            row2.AddView(settingsVerseText1);
            row3.AddView(settingsVerseButton2);
            row4.AddView(settingsVerseText2);

            // View.SetZ needs API level 21, so it is skipped on version 19. Elsewhere the number
            // rows get a higher Z than the text rows, so they draw on top wherever the two
            // overlap.
            if (App.androidSDKVersion != "19")
            {
                row1.SetZ(100);
                row2.SetZ(1);
                row3.SetZ(100);
                row4.SetZ(1);
            }

            // Row order fixes the preview layout: number 9, its verse, number 10, its verse.
            versesTemplate.AddView(row1);
            versesTemplate.AddView(row2);
            versesTemplate.AddView(row3);
            versesTemplate.AddView(row4);

            var numberHeadingText1 = FindViewById<TextView>(Resource.Id.numberHeadingText1);
            var numberHeadingText2 = FindViewById<TextView>(Resource.Id.numberHeadingText2);
            var versetTextHeadingText1 = FindViewById<TextView>(Resource.Id.versetTextHeadingText1);
            var versetTextHeadingText2 = FindViewById<TextView>(Resource.Id.versetTextHeadingText2);
            var versetTextHeadingText3 = FindViewById<TextView>(Resource.Id.versetTextHeadingText3);
            var versetTextHeadingText4 = FindViewById<TextView>(Resource.Id.versetTextHeadingText4);
            var versetTextHeadingText5 = FindViewById<TextView>(Resource.Id.versetTextHeadingText5);
            audioTitleTextName = FindViewById<TextView>(Resource.Id.audioTitleTextName);
            audioSpeedTitle = FindViewById<TextView>(Resource.Id.audioSpeedTitle);
            var versetTextHeadingText7 = FindViewById<TextView>(Resource.Id.versetTextHeadingText7);
            audioTitleTextName.SetTextColor(Color.White);
            versetTextHeadingText7.SetTextColor(Color.White);
            audioTitleTextName.SetTextSize(ComplexUnitType.Sp, 24);
            versetTextHeadingText7.SetTextSize(ComplexUnitType.Sp, 24);
            audioSpeedTitle.Text = myClass.myClass.audioSpeedRateText;

            showVerseListSave = FindViewById<CheckBox>(Resource.Id.showVerseListSave);
            showLTETopSave = FindViewById<CheckBox>(Resource.Id.showLTETopSave);
            noInternetConnectionSave = FindViewById<CheckBox>(Resource.Id.noInternetConnectionSave);
            idleDetectionSave = FindViewById<CheckBox>(Resource.Id.idleDetectionSave);
            showOldOrNewTestamentFirstSave = FindViewById<CheckBox>(Resource.Id.showOldOrNewTestamentFirstSave);
            reloadNextChapterAudioSave = FindViewById<CheckBox>(Resource.Id.reloadNextChapterAudioSave);
            // The checkboxes save through Click rather than a checked-change event. Setting
            // Checked from code during setup therefore writes nothing back to App.save.
            showVerseListSave.Click += ShowVerseListSave_Click;
            showLTETopSave.Click += ShowLTETopSave_Click;
            noInternetConnectionSave.Click += NoInternetConnectionSave_Click;
            idleDetectionSave.Click += IdleDetectionSave_Click;
            showOldOrNewTestamentFirstSave.Click += ShowOldOrNewTestamentFirstSave_Click;
            reloadNextChapterAudioSave.Click += ReloadNextChapterAudioSave_Click;
            showVerseListSave.Text = myClass.myClass.settingsShowVerseList;
            showLTETopSave.Text = myClass.myClass.settingsShowLTETop;
            noInternetConnectionSave.Text = myClass.myClass.settingsNoInternetConnectionText;
            idleDetectionSave.Text = myClass.myClass.settingsIdleDetection;
            reloadNextChapterAudioSave.Text = myClass.myClass.settingsReloadNextChapterAudioSave;

            // The first-testament option is enabled only when testamentHolder is All. Checked
            // means New comes first, and the label spells out the order with an arrow. Any stored
            // value other than New counts as Old first.
            if (App.save.GetString("testamentHolder", "") == "All")
            {
                if (App.save.GetString("showOldOrNewTestament", "") == "New")
                {
                    showOldOrNewTestamentFirstSave.Checked = true;
                    showOldOrNewTestamentFirstSave.Text = myClass.myClass.searchNewTestamentText + " --> " +
                                                          myClass.myClass.searchOldTestamentText;
                }
                else
                {
                    showOldOrNewTestamentFirstSave.Checked = false;
                    showOldOrNewTestamentFirstSave.Text = myClass.myClass.searchOldTestamentText + " --> " +
                                                          myClass.myClass.searchNewTestamentText;
                }
            }
            else
            {
                showOldOrNewTestamentFirstSave.Enabled = false;
            }

            // Any stored value other than Yes, including an unset key, leaves the box unchecked.
            if (App.save.GetString("reloadNextChapterAudioSave", "") == "Yes")
            {
                reloadNextChapterAudioSave.Checked = true;
            }
            else
            {
                reloadNextChapterAudioSave.Checked = false;
            }

            versetTextHeadingText7.Text = myClass.myClass.settingsExtraSettings;
            audioTitleTextName.Text = myClass.myClass.audioText;
            numberHeadingText1.Text = myClass.myClass.settingsNumberSizeTextLabel;
            versetTextHeadingText1.Text = myClass.myClass.settingsVerseSizeTextLabel;
            numberHeadingText2.Text = myClass.myClass.settingsNumberSizeTextMarginLabel;
            versetTextHeadingText2.Text = myClass.myClass.settingsVerseSizeTextMarginLabel;
            versetTextHeadingText3.Text = myClass.myClass.settingsVerseIndentTextLabel;
            // This heading joins two labels with a plus sign because one slider sets the opacity
            // of whatever background is showing, whether an image or a color.
            versetTextHeadingText4.Text = myClass.myClass.settingsOpacityTextLabel + " + " + myClass.myClass.settingsBackgroundColor;
            versetTextHeadingText5.Text = myClass.myClass.settingsOpacityApplicationBarTextLabel;

            var fontFamilyHeading1 = FindViewById<TextView>(Resource.Id.fontFamilyHeading1);
            var fontFamilyHeading2 = FindViewById<TextView>(Resource.Id.fontFamilyHeading2);
            var fontWeightHeading1 = FindViewById<TextView>(Resource.Id.fontWeightHeading1);
            var fontWeightHeading2 = FindViewById<TextView>(Resource.Id.fontWeightHeading2);

            // SetHeight fixes both the minimum and maximum height at 80 pixels, so MaxHeight reads
            // back 80. The other three headings and the negative top margins further down all use
            // that value.
            fontFamilyHeading1.SetHeight(80);
            fontFamilyHeading2.SetHeight(fontFamilyHeading1.MaxHeight);
            fontWeightHeading1.SetHeight(fontFamilyHeading1.MaxHeight);
            fontWeightHeading2.SetHeight(fontFamilyHeading1.MaxHeight);

            fontFamilyHeading1.Text = myClass.myClass.fontFamilyHeader + " " + myClass.myClass.settingsFontFamilyPickerNumber;
            fontFamilyHeading2.Text = myClass.myClass.fontFamilyHeader + " " + myClass.myClass.settingsFontFamilyPickerVerse;
            fontWeightHeading1.Text = myClass.myClass.fontWeightHeader + " " + myClass.myClass.settingsFontFamilyPickerNumber;
            fontWeightHeading2.Text = myClass.myClass.fontWeightHeader + " " + myClass.myClass.settingsFontFamilyPickerVerse;

            // Each slider gets the screen width less 20 and side padding of 30. Handlers are
            // attached here, before setInitialValues sets the starting progress, so the handlers
            // without a FromUser check also run for those restored values.
            settingsNumberButtonFontSizeSlider = FindViewById<SeekBar>(Resource.Id.settingsNumberButtonFontSizeSlider);
            settingsNumberButtonFontSizeSlider.LayoutParameters.Width = App.screenWidth - 20;
            settingsNumberButtonFontSizeSlider.SetPadding(30, 0, 30, 0);
            settingsNumberButtonFontSizeSlider.ProgressChanged += SettingsNumberButtonFontSizeSlider_ProgressChanged;

            settingsVerseButtonFontSizeSlider = FindViewById<SeekBar>(Resource.Id.settingsVerseButtonFontSizeSlider);
            settingsVerseButtonFontSizeSlider.LayoutParameters.Width = App.screenWidth - 20;
            settingsVerseButtonFontSizeSlider.SetPadding(30, 0, 30, 0);
            settingsVerseButtonFontSizeSlider.ProgressChanged += SettingsVerseButtonFontSizeSlider_ProgressChanged;

            // This slider's progress carries an offset of 100, so its handler can turn low
            // positions into negative padding.
            settingsNumberButtonMarginSlider = FindViewById<SeekBar>(Resource.Id.settingsVerseNumberButtonMarginSlider);
            settingsNumberButtonMarginSlider.LayoutParameters.Width = App.screenWidth - 20;
            settingsNumberButtonMarginSlider.SetPadding(30, 0, 30, 0);
            settingsNumberButtonMarginSlider.ProgressChanged += SettingsNumberButtonMarginSlider_ProgressChanged;

            settingsVerseButtonMarginSlider = FindViewById<SeekBar>(Resource.Id.settingsVerseButtonMarginSlider);
            settingsVerseButtonMarginSlider.LayoutParameters.Width = App.screenWidth - 20;
            settingsVerseButtonMarginSlider.SetPadding(30, 0, 30, 0);
            settingsVerseButtonMarginSlider.ProgressChanged += SettingsVerseButtonMarginSlider_ProgressChanged;

            settingsTextButtonSpaceSlider = FindViewById<SeekBar>(Resource.Id.settingsTextButtonSpaceSlider);
            settingsTextButtonSpaceSlider.LayoutParameters.Width = App.screenWidth - 20;
            settingsTextButtonSpaceSlider.SetPadding(30, 0, 30, 0);
            settingsTextButtonSpaceSlider.ProgressChanged += SettingsTextButtonSpaceSlider_ProgressChanged;

            settingsOpacitySlider = FindViewById<SeekBar>(Resource.Id.settingsImageOpacitySlider);
            settingsOpacitySlider.LayoutParameters.Width = App.screenWidth - 20;
            settingsOpacitySlider.SetPadding(30, 0, 30, 0);
            settingsOpacitySlider.ProgressChanged += SettingsImageOpacitySlider_ProgressChanged;

            settingsApplicationBarOpacitySlider = FindViewById<SeekBar>(Resource.Id.settingsApplicationBarOpacitySlider);
            settingsApplicationBarOpacitySlider.LayoutParameters.Width = App.screenWidth - 20;
            settingsApplicationBarOpacitySlider.SetPadding(30, 0, 30, 0);
            settingsApplicationBarOpacitySlider.ProgressChanged += SettingsApplicationBarOpacitySlider_ProgressChanged;

            audioSpeedSlider = FindViewById<SeekBar>(Resource.Id.audioSpeedSlider);
            audioSpeedSlider.LayoutParameters.Width = App.screenWidth - 20;
            audioSpeedSlider.SetPadding(30, 0, 30, 0);
            audioSpeedSlider.ProgressChanged += AudioSpeedSlider_ProgressChanged;



            // Buttons and pickers sit in two columns. Each cell is half the screen width less 20
            // wide and 155 pixels high, so a 1080 pixel screen gives cells of 520 by 155.
            var originalWidth = halfScreenWidth - 20;
            var originalHeight = 155;
            var tableRow322 = FindViewById<TableRow>(Resource.Id.tableRow322);
            var tableRow332 = FindViewById<TableRow>(Resource.Id.tableRow332);
            var tableRow3 = FindViewById<TableRow>(Resource.Id.tableRow3);
            var tableRow33 = FindViewById<TableRow>(Resource.Id.tableRow33);
            var tableRow3322 = FindViewById<TableRow>(Resource.Id.tableRow3322);
            var tableRow3333 = FindViewById<TableRow>(Resource.Id.tableRow3333);
            tableRow322.LayoutParameters.Height = originalHeight;
            tableRow332.LayoutParameters.Height = originalHeight;
            tableRow3.LayoutParameters.Height = originalHeight;
            tableRow33.LayoutParameters.Height = originalHeight;
            tableRow3322.LayoutParameters.Height = originalHeight;
            tableRow3333.LayoutParameters.Height = originalHeight;
            tableRow322.LayoutParameters.Width = originalWidth;
            tableRow332.LayoutParameters.Width = originalWidth;
            tableRow3.LayoutParameters.Width = originalWidth;
            tableRow33.LayoutParameters.Width = originalWidth;
            tableRow3322.LayoutParameters.Width = originalWidth;
            tableRow3333.LayoutParameters.Width = originalWidth;

            var numberColorButton = FindViewById<Button>(Resource.Id.numberColorButton);
            numberColorButton.TextAlignment = TextAlignment.Center;
            numberColorButton.LayoutParameters.Height = originalHeight;
            numberColorButton.LayoutParameters.Width = originalWidth;
            numberColorButton.SetTextColor(Color.White);
            numberColorButton.Text = myClass.myClass.settingsNumberColor;
            numberColorButton.Click += NumberColorButton_Click;

            var verseColorButton = FindViewById<Button>(Resource.Id.verseColorButton);
            verseColorButton.TextAlignment = TextAlignment.Center;
            verseColorButton.LayoutParameters.Height = originalHeight;
            verseColorButton.LayoutParameters.Width = originalWidth;
            verseColorButton.SetTextColor(Color.White);
            verseColorButton.Text = myClass.myClass.settingsVerseColor;
            verseColorButton.Click += VerseColorButton_Click;
            // The right-hand cell's row gets a left margin of one cell width plus 20 and a top
            // margin of minus one cell height, which pulls it up beside the left cell. With 1080
            // pixels that is a left margin of 540 and a top margin of -155.
            var lp332 = new TableRow.LayoutParams(originalWidth, originalHeight);
            lp332.SetMargins(originalWidth + 20, -originalHeight, 0, 0);
            tableRow332.LayoutParameters = lp332;

            var backgroundColorButton = FindViewById<Button>(Resource.Id.backgroundColorButton);
            backgroundColorButton.LayoutParameters.Height = originalHeight;
            backgroundColorButton.LayoutParameters.Width = originalWidth;
            backgroundColorButton.TextAlignment = TextAlignment.Center;
            backgroundColorButton.SetTextColor(Color.White);
            backgroundColorButton.Text = myClass.myClass.settingsBackgroundColor;
            backgroundColorButton.Click += BackgroundColorButton_Click;

            var appBarColorButton = FindViewById<Button>(Resource.Id.appBarColorButton);
            appBarColorButton.LayoutParameters.Height = originalHeight;
            appBarColorButton.LayoutParameters.Width = originalWidth;
            appBarColorButton.TextAlignment = TextAlignment.Center;
            appBarColorButton.SetTextColor(Color.White);
            appBarColorButton.Text = myClass.myClass.settingsAppBarColor;
            appBarColorButton.Click += AppBarColorButton_Click;
            // Same two-column placement as lp332, applied to tableRow33.
            var lp33 = new TableRow.LayoutParams(originalWidth, originalHeight);
            lp33.SetMargins(originalWidth + 20, -originalHeight, 0, 0);
            tableRow33.LayoutParameters = lp33;

            var ourImageButton = FindViewById<Button>(Resource.Id.ourImageButton);
            ourImageButton.LayoutParameters.Height = originalHeight;
            ourImageButton.LayoutParameters.Width = originalWidth;
            ourImageButton.TextAlignment = TextAlignment.Center;
            ourImageButton.SetTextColor(Color.White);
            ourImageButton.Text = myClass.myClass.settingsOurImage;
            ourImageButton.Click += OurImageButton_Click;

            var yourImageButton = FindViewById<Button>(Resource.Id.yourImageButton);
            yourImageButton.LayoutParameters.Height = originalHeight;
            yourImageButton.LayoutParameters.Width = originalWidth;
            yourImageButton.TextAlignment = TextAlignment.Center;
            yourImageButton.SetTextColor(Color.White);
            yourImageButton.Text = myClass.myClass.settingsYourImage;
            yourImageButton.Click += YourImageButton_Click;
            // Same two-column placement, applied to tableRow3333.
            var lp3333 = new TableRow.LayoutParams(originalWidth, originalHeight);
            lp3333.SetMargins(originalWidth + 20, -originalHeight, 0, 0);
            tableRow3333.LayoutParameters = lp3333;

            var fontFamilyPickerNumber = FindViewById<Spinner>(Resource.Id.fontFamilyPickerNumber);
            // The ItemSelected handler is attached inside Post, so it subscribes only when that
            // queued call later runs on the UI thread. By then the SetSelection call below has
            // already set the saved choice.
            fontFamilyPickerNumber.Post(() => { fontFamilyPickerNumber.ItemSelected += fontFamilyPickerNumber_ItemSelected; });
            // Display names with spaces, in the same order as the indices used by
            // fontFamilyPosition and fontFamilyReturnInt. Those two methods work with the asset
            // names without spaces, so reordering this list means changing both methods.
            var fontFamilyNames = new List<string>();
            fontFamilyNames.Add("Constantia");
            fontFamilyNames.Add("Courier New");
            fontFamilyNames.Add("Comic Sans MS");
            fontFamilyNames.Add("Segoe UI Light");
            fontFamilyNames.Add("Calibri");
            fontFamilyNames.Add("Cambria");
            fontFamilyNames.Add("Trebuchet MS");
            fontFamilyNames.Add("Lucida Sans Unicode");
            fontFamilyNames.Add("Century Gothic");
            fontFamilyNames.Add("Franklin Gothic");
            fontFamilyPickerNumber.Adapter = new ArrayAdapter<string>(this, Resource.Layout.settingsSpinner, fontFamilyNames);
            fontFamilyPickerNumber.SetBackgroundColor(Color.DarkGray);
            // An unset family falls back to SegoeUiLight, which is index 3. Any name
            // fontFamilyReturnInt does not know maps to index 9.
            fontFamilyPickerNumber.SetSelection(
                fontFamilyReturnInt(App.save.GetString("settingsVerseNumberFontFamily", "SegoeUiLight")));
            fontFamilyPickerNumber.LayoutParameters.Height = originalHeight;

            var tableRow3332 = FindViewById<TableRow>(Resource.Id.tableRow3332);
            tableRow3332.LayoutParameters.Width = originalWidth;
            tableRow3332.LayoutParameters.Height = originalHeight;
            var fontFamilyPickerVerse = FindViewById<Spinner>(Resource.Id.fontFamilyPickerVerse);
            fontFamilyPickerVerse.Post(() => { fontFamilyPickerVerse.ItemSelected += fontFamilyPickerVerse_ItemSelected; });
            // The verse picker gets its own list with the same names in the same order.
            fontFamilyNames = new List<string>();
            fontFamilyNames.Add("Constantia");
            fontFamilyNames.Add("Courier New");
            fontFamilyNames.Add("Comic Sans MS");
            fontFamilyNames.Add("Segoe UI Light");
            fontFamilyNames.Add("Calibri");
            fontFamilyNames.Add("Cambria");
            fontFamilyNames.Add("Trebuchet MS");
            fontFamilyNames.Add("Lucida Sans Unicode");
            fontFamilyNames.Add("Century Gothic");
            fontFamilyNames.Add("Franklin Gothic");
            fontFamilyPickerVerse.Adapter = new ArrayAdapter<string>(this, Resource.Layout.settingsSpinner, fontFamilyNames);
            fontFamilyPickerVerse.SetBackgroundColor(Color.DarkGray);
            fontFamilyPickerVerse.SetSelection(
                fontFamilyReturnInt(App.save.GetString("settingsVerseTextFontFamily", "SegoeUiLight")));
            fontFamilyPickerVerse.LayoutParameters.Height = originalHeight;

            var tableRow3334 = FindViewById<TableRow>(Resource.Id.tableRow3334);
            var lp3334 = new TableRow.LayoutParams(originalWidth, originalHeight);
            // The font rows sit under an 80 pixel heading, so the right column is pulled up by the
            // cell height plus that height. With a 155 pixel cell the top margin is -235, and 10
            // pixels are added below.
            lp3334.SetMargins(originalWidth + 20, -originalHeight - fontFamilyHeading1.MaxHeight, 0, 10);
            tableRow3334.LayoutParameters = lp3334;

            var fontWeightPickerNumber = FindViewById<Spinner>(Resource.Id.fontWeightPickerNumber);
            fontWeightPickerNumber.Post(() => { fontWeightPickerNumber.ItemSelected += fontWeightPickerNumber_ItemSelected; });
            // The labels come from myClass and may be translated, but only the index is used.
            // fontWeightPosition maps 0 to 3 to Normal, Bold, BoldItalic and Italic, so this order
            // must match.
            var fontWeightNames = new List<string>();
            fontWeightNames.Add(myClass.myClass.fontWeightNormalText);
            fontWeightNames.Add(myClass.myClass.fontWeightBoldText);
            fontWeightNames.Add(myClass.myClass.fontWeightBoldItalicText);
            fontWeightNames.Add(myClass.myClass.fontWeightItalicText);
            fontWeightPickerNumber.Adapter = new ArrayAdapter<string>(this, Resource.Layout.settingsSpinner, fontWeightNames);
            fontWeightPickerNumber.SetBackgroundColor(Color.DarkGray);
            fontWeightPickerNumber.SetSelection(
                fontWeightPosition(App.save.GetString("settingsVerseNumberFontWeight", "Normal")));
            fontWeightPickerNumber.LayoutParameters.Height = originalHeight;

            var tableRow3336 = FindViewById<TableRow>(Resource.Id.tableRow3336);
            tableRow3336.LayoutParameters.Width = originalWidth;
            tableRow3336.LayoutParameters.Height = originalHeight;
            var fontWeightPickerVerse = FindViewById<Spinner>(Resource.Id.fontWeightPickerVerse);
            fontWeightPickerVerse.Post(() => { fontWeightPickerVerse.ItemSelected += fontWeightPickerVerse_ItemSelected; });
            fontWeightNames = new List<string>();
            fontWeightNames.Add(myClass.myClass.fontWeightNormalText);
            fontWeightNames.Add(myClass.myClass.fontWeightBoldText);
            fontWeightNames.Add(myClass.myClass.fontWeightBoldItalicText);
            fontWeightNames.Add(myClass.myClass.fontWeightItalicText);
            fontWeightPickerVerse.Adapter = new ArrayAdapter<string>(this, Resource.Layout.settingsSpinner, fontWeightNames);
            fontWeightPickerVerse.SetBackgroundColor(Color.DarkGray);
            fontWeightPickerVerse.SetSelection(
                fontWeightPosition(App.save.GetString("settingsVerseTextFontWeight", "Normal")));
            fontWeightPickerVerse.LayoutParameters.Height = originalHeight;

            var tableRow3335 = FindViewById<TableRow>(Resource.Id.tableRow3335);
            var lp3335 = new TableRow.LayoutParams(originalWidth, originalHeight);
            // Same placement as lp3334, applied to the weight row, without the bottom margin.
            lp3335.SetMargins(originalWidth + 20, -originalHeight - fontFamilyHeading1.MaxHeight, 0, 0);
            tableRow3335.LayoutParameters = lp3335;

            appBarButtonPrevious = FindViewById<ImageButton>(Resource.Id.appBarButtonPrevious);
            appBarButtonPlay = FindViewById<ImageButton>(Resource.Id.appBarButtonPlay);
            appBarButtonNext = FindViewById<ImageButton>(Resource.Id.appBarButtonNext);
            // The player buttons are tinted with the number color, and colorPickerSelected_Click
            // tints them again when the number color changes.
            appBarButtonPrevious.SetColorFilter(buttonColor);
            appBarButtonPlay.SetColorFilter(buttonColor);
            appBarButtonNext.SetColorFilter(buttonColor);
            toolbarBottom = FindViewById<LinearLayout>(Resource.Id.toolbarBottom);
            toolbarBottom.SetBackgroundColor(Color.DarkGray);
            toolbarBottom.SetPadding(0, 15, 0, 15);
            // The saved app bar color replaces the dark gray set two lines above.
            toolbarBottom.SetBackgroundColor(appBarColor);
            appBarButtonPrevious.SetPadding(0, 0, 0, 0);
            appBarButtonPlay.SetPadding(0, 0, 0, 0);
            appBarButtonNext.SetPadding(0, 0, 0, 0);
            // Each player button is a 100 pixel square. Right margins of 100 space them apart, and
            // the left margin of -15 shifts the first one slightly left.
            var size = 100;
            var lpPrevious = new LinearLayout.LayoutParams(size, size);
            var lpPlay = new LinearLayout.LayoutParams(size, size);
            var lpNext = new LinearLayout.LayoutParams(size, size);
            lpPrevious.LeftMargin = -15;
            lpPrevious.RightMargin = 100;
            appBarButtonPrevious.LayoutParameters = lpPrevious;
            lpPlay.LeftMargin = 0;
            lpPlay.RightMargin = 100;
            appBarButtonPlay.LayoutParameters = lpPlay;
            lpNext.LeftMargin = 0;
            appBarButtonNext.LayoutParameters = lpNext;
            appBarButtonPrevious.SetBackgroundColor(Color.Transparent);
            appBarButtonPlay.SetBackgroundColor(Color.Transparent);
            appBarButtonNext.SetBackgroundColor(Color.Transparent);

            settingsImageList = FindViewById<ScrollView>(Resource.Id.settingsImageList);

            // Loads the ten built-in background images from assets/settingsimages. If any step
            // throws, the rest of this block is skipped, including the tags and click handlers,
            // and the message dialog shows the error.
            try
            {
                var image1 = Drawable.CreateFromStream(Assets.Open("settingsimages/1.jpg"), null);
                var image2 = Drawable.CreateFromStream(Assets.Open("settingsimages/2.jpg"), null);
                var image3 = Drawable.CreateFromStream(Assets.Open("settingsimages/3.jpg"), null);
                var image4 = Drawable.CreateFromStream(Assets.Open("settingsimages/4.jpg"), null);
                var image5 = Drawable.CreateFromStream(Assets.Open("settingsimages/5.jpg"), null);
                var image6 = Drawable.CreateFromStream(Assets.Open("settingsimages/6.jpg"), null);
                var image7 = Drawable.CreateFromStream(Assets.Open("settingsimages/7.jpg"), null);
                var image8 = Drawable.CreateFromStream(Assets.Open("settingsimages/8.jpg"), null);
                var image9 = Drawable.CreateFromStream(Assets.Open("settingsimages/9.jpg"), null);
                var image10 = Drawable.CreateFromStream(Assets.Open("settingsimages/10.jpg"), null);

                var img1 = FindViewById<ImageView>(Resource.Id.img1);
                var img2 = FindViewById<ImageView>(Resource.Id.img2);
                var img3 = FindViewById<ImageView>(Resource.Id.img3);
                var img4 = FindViewById<ImageView>(Resource.Id.img4);
                var img5 = FindViewById<ImageView>(Resource.Id.img5);
                var img6 = FindViewById<ImageView>(Resource.Id.img6);
                var img7 = FindViewById<ImageView>(Resource.Id.img7);
                var img8 = FindViewById<ImageView>(Resource.Id.img8);
                var img9 = FindViewById<ImageView>(Resource.Id.img9);
                var img10 = FindViewById<ImageView>(Resource.Id.img10);

                img1.SetImageDrawable(image1);
                img2.SetImageDrawable(image2);
                img3.SetImageDrawable(image3);
                img4.SetImageDrawable(image4);
                img5.SetImageDrawable(image5);
                img6.SetImageDrawable(image6);
                img7.SetImageDrawable(image7);
                img8.SetImageDrawable(image8);
                img9.SetImageDrawable(image9);
                img10.SetImageDrawable(image10);

                // Each tag equals the asset file number. settingsImage_Click stores the tag, so
                // getRGB can reopen settingsimages/<tag>.jpg.
                img1.Tag = "1";
                img2.Tag = "2";
                img3.Tag = "3";
                img4.Tag = "4";
                img5.Tag = "5";
                img6.Tag = "6";
                img7.Tag = "7";
                img8.Tag = "8";
                img9.Tag = "9";
                img10.Tag = "10";

                img1.Click += settingsImage_Click;
                img2.Click += settingsImage_Click;
                img3.Click += settingsImage_Click;
                img4.Click += settingsImage_Click;
                img5.Click += settingsImage_Click;
                img6.Click += settingsImage_Click;
                img7.Click += settingsImage_Click;
                img8.Click += settingsImage_Click;
                img9.Click += settingsImage_Click;
                img10.Click += settingsImage_Click;

                // Each image is the screen width less an eighth, with a height of about 1.67 times
                // that width, and equal left and bottom margins of half the eighth. On a 1080
                // pixel screen: 135 off, 945 wide, (int)(945 × 1.6666) = 1574 high, and margins of
                // 67.
                var size2 = App.screenWidth / 8;
                var w = App.screenWidth - size2;
                var h = (int)(w * 1.6666);
                var lp11 = new LinearLayout.LayoutParams(w, h);
                lp11.LeftMargin = size2 / 2;
                lp11.BottomMargin = lp11.LeftMargin;
                // One LayoutParams object is shared by all ten images, so a change to it affects
                // every one of them.
                img1.LayoutParameters = lp11;
                img2.LayoutParameters = lp11;
                img3.LayoutParameters = lp11;
                img4.LayoutParameters = lp11;
                img5.LayoutParameters = lp11;
                img6.LayoutParameters = lp11;
                img7.LayoutParameters = lp11;
                img8.LayoutParameters = lp11;
                img9.LayoutParameters = lp11;
                img10.LayoutParameters = lp11;
            }
            catch (Exception e)
            {
                // The exception text is joined with the localized image message and shown in the
                // scrolling dialog.
                messageDialogAlgo(e.Message + " - " + myClass.myClass.image11Error);
            }

            // getRGB must run before setInitialValues, which sets the opacity slider and then
            // writes that value into the Alpha of the background getRGB installed.
            getRGB();
            setInitialValues();
        }

        private void AudioSpeedSlider_ProgressChanged(object sender, SeekBar.ProgressChangedEventArgs e)
        {
            // The reverse of setInitialValues, which sets progress to floor(rate × 5). For
            // example, a rate of 1.5 gives a progress of 7. Only changes made by the user are
            // saved, so opening the page keeps the saved rate.
            if (e.FromUser)
            {
                var audioSpeedRate = e.Progress / 5.0;
                App.save.Edit().PutString("audioSpeedRate", audioSpeedRate.ToString()).Commit();
            }
        }

        /// <summary>
        /// Stores Yes or No from the box's state after the click. These are the values createAll
        /// compares against.
        /// </summary>
        private void ReloadNextChapterAudioSave_Click(object sender, EventArgs e)
        {
            if (reloadNextChapterAudioSave.Checked)
            {
                App.save.Edit().PutString("reloadNextChapterAudioSave", "Yes").Commit();
            }
            else
            {
                App.save.Edit().PutString("reloadNextChapterAudioSave", "No").Commit();
            }
        }

        /// <summary>
        /// Checked means New first. The label and the stored value change together, so the text
        /// shows the saved order.
        /// </summary>
        private void ShowOldOrNewTestamentFirstSave_Click(object sender, EventArgs e)
        {
            if (showOldOrNewTestamentFirstSave.Checked)
            {
                showOldOrNewTestamentFirstSave.Text = myClass.myClass.searchNewTestamentText + " --> " +
                                                      myClass.myClass.searchOldTestamentText;
                App.save.Edit().PutString("showOldOrNewTestament", "New").Commit();
            }
            else
            {
                showOldOrNewTestamentFirstSave.Text = myClass.myClass.searchOldTestamentText + " --> " +
                                                      myClass.myClass.searchNewTestamentText;
                App.save.Edit().PutString("showOldOrNewTestament", "Old").Commit();
            }
        }

        /// <summary>
        /// Shows a message with one OK button that only closes the dialog. The parameter named
        /// title becomes the body text, inside a ScrollView so long messages can scroll.
        /// </summary>
        private void messageDialogAlgo(string title)
        {
            var messageDialog = new AlertDialog.Builder(this);
            messageDialog.SetNegativeButton(myClass.myClass.okText, delegate { });

            var scrollViewHolder = new ScrollView(this);
            scrollViewHolder.SetPadding(30, 30, 30, 0);

            var messageText = new TextView(this);
            messageText.SetTextColor(Color.White);
            messageText.SetTextSize(ComplexUnitType.Sp, 18);
            messageText.Text = title;
            scrollViewHolder.AddView(messageText);
            messageDialog.SetView(scrollViewHolder);
            messageDialog.Show();
        }

        /// <summary>
        /// Asks for any image through ACTION_PICK behind a chooser. The result comes back to
        /// OnActivityResult under PickImageId.
        /// </summary>
        private void YourImageButton_Click(object sender, EventArgs e)
        {
            var imageIntent = new Intent();
            imageIntent.SetType("image/*");
            imageIntent.SetAction(Intent.ActionPick);
            StartActivityForResult(Intent.CreateChooser(imageIntent, "Select Picture"), PickImageId);
        }

        /// <summary>
        /// Only the request code and the presence of data are checked. A result with no data goes
        /// to the toast branch.
        /// </summary>
        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            if (requestCode == PickImageId && data != null)
            {
                // The chosen image is decoded to a bitmap and written as JPEG at quality 70 to
                // 11.jpg in the app data folder. FileMode.Create replaces any earlier file, and
                // getRGB reads the same path in the Your mode.
                var bitmap = MediaStore.Images.Media.GetBitmap(ContentResolver, data.Data);
                var localPath = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData), "11.jpg");

                using (var fileStream = new FileStream(localPath, FileMode.Create))
                {
                    bitmap.Compress(Bitmap.CompressFormat.Jpeg, 70, fileStream);
                }

                // Recycle releases the bitmap's pixel memory once the file is written, so the
                // bitmap must not be used after this point.
                bitmap.Recycle();
                bitmap = null;

                // Switches the background mode to Your and shows the new file in the preview at
                // once.
                App.save.Edit().PutString("settingsImageValue", "Your").Commit();
                verseSampleScrollView.Background = Drawable.CreateFromPath(localPath);
            }
            else
            {
                Toast.MakeText(this, myClass.myClass.recentDeleteBody2, ToastLength.Short).Show();
            }
        }

        /// <summary>
        /// Shows the image list over the page. Tapping an image or pressing back hides it again.
        /// </summary>
        private void OurImageButton_Click(object sender, EventArgs e)
        {
            settingsImageList.Visibility = ViewStates.Visible;
        }

        /// <summary>
        /// Switches the mode to Our, stores the image number taken from the tag, hides the list,
        /// and lets getRGB load and show the chosen asset.
        /// </summary>
        private void settingsImage_Click(object sender, EventArgs e)
        {
            var img = (ImageView)sender;

            App.save.Edit().PutString("settingsImageValue", "Our").Commit();
            App.save.Edit().PutString("settingsBackgroundImage", img.Tag + "").Commit();
            settingsImageList.Visibility = ViewStates.Invisible;
            getRGB();
        }

        /// <summary>
        /// Applies the saved background to the preview, with settingsImageValue choosing the
        /// source. Our loads a numbered asset, Your loads 11.jpg from app data, and Color paints
        /// backgroundColor. Any other value, such as an unset key, leaves the current background.
        /// On a load failure the mode is saved as Color, so later loads take the color path. It
        /// ends by applying the opacity slider to whatever background is present.
        /// </summary>
        private void getRGB()
        {
            if (App.save.GetString("settingsImageValue", "") == "Our")
            {
                try
                {
                    var drawable =
                        Drawable.CreateFromStream(
                            Assets.Open("settingsimages/" +
                                        App.save.GetString("settingsBackgroundImage", "") + ".jpg"),
                            null);
                    verseSampleScrollView.Background = drawable;
                }
                catch (Exception e)
                {
                    // Falls back to Color for later loads and reports the error in the message
                    // dialog.
                    App.save.Edit().PutString("settingsImageValue", "Color").Commit();
                    messageDialogAlgo(e.Message + " - " + myClass.myClass.image11Error);
                }
            }
            else if (App.save.GetString("settingsImageValue", "") == "Your")
            {
                try
                {
                    var localPath = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData), "11.jpg");
                    // CreateFromPath returns null when the file cannot be decoded, so the null is
                    // turned into a Java FileNotFoundException that reaches the same catch. That
                    // catch takes Java.Lang.Exception through the using alias at the top.
                    verseSampleScrollView.Background = Drawable.CreateFromPath(localPath) ?? throw new Java.IO.FileNotFoundException(localPath);
                }
                catch (Exception e)
                {
                    App.save.Edit().PutString("settingsImageValue", "Color").Commit();
                    verseSampleScrollView.SetBackgroundColor(backgroundColor);

                    messageDialogAlgo(e.Message + " - " + myClass.myClass.image11Error);
                }
            }
            else if (App.save.GetString("settingsImageValue", "") == "Color")
            {
                verseSampleScrollView.SetBackgroundColor(backgroundColor);
            }

            // Alpha takes 0 to 255, and the slider's progress is passed to it unchanged.
            if (verseSampleScrollView.Background != null)
            {
                verseSampleScrollView.Background.Alpha = settingsOpacitySlider.Progress;
            }
        }

        /// <summary>
        /// Progress goes straight into the background's Alpha and is saved as an int. There is no
        /// FromUser check, so setting Progress from code in setInitialValues also runs this handler
        /// whenever the value changes.
        /// </summary>
        private void SettingsImageOpacitySlider_ProgressChanged(object sender, SeekBar.ProgressChangedEventArgs e)
        {
            verseSampleScrollView.Background.Alpha = e.Progress;
            App.save.Edit().PutInt("settingsBackgroundImageOpacity", e.Progress).Commit();
        }

        /// <summary>
        /// Same as the image opacity handler, but for the bottom bar's background, saved under
        /// settingsApplicationBarOpacity.
        /// </summary>
        private void SettingsApplicationBarOpacitySlider_ProgressChanged(object sender, SeekBar.ProgressChangedEventArgs e)
        {
            toolbarBottom.Background.Alpha = e.Progress;
            App.save.Edit().PutInt("settingsApplicationBarOpacity", e.Progress).Commit();
        }

        /// <summary>
        /// Each color button only records its target and opens the shared picker.
        /// </summary>
        private void AppBarColorButton_Click(object sender, EventArgs e)
        {
            colorPickerButtonPressed = "AppBarColor";
            colorPickerAlgo();
        }

        private void BackgroundColorButton_Click(object sender, EventArgs e)
        {
            colorPickerButtonPressed = "BackgroundColor";
            colorPickerAlgo();
        }

        private void VerseColorButton_Click(object sender, EventArgs e)
        {
            colorPickerButtonPressed = "VerseColor";
            colorPickerAlgo();
        }

        /// <summary>
        /// Builds a fresh full-screen picker each time, with thirteen round swatches: five in the
        /// first row, five in the second and three in the third. Each swatch keeps its hex string
        /// in Tag, and a tap goes to colorPickerSelected_Click, which reads
        /// colorPickerButtonPressed to decide what to color.
        /// </summary>
        private void colorPickerAlgo()
        {
            builder = new Android.Support.V7.App.AlertDialog.Builder(this, Android.Resource.Style.ThemeDeviceDefaultNoActionBarFullscreen);
            alert = builder.Create();

            var colorPickerScrollView = new ScrollView(this);

            var table = new TableLayout(this);
            table.SetMinimumWidth(300);
            table.Orientation = Orientation.Horizontal;

            var row1 = new TableRow(this);
            var row2 = new TableRow(this);
            var row3 = new TableRow(this);

            var htmlText = "";
            // i runs from 1 to 13. Each index picks one fixed hex string, which serves as both the
            // swatch fill and its Tag.
            for (var i = 1; i <= 13; i++)
            {
                var gd = new GradientDrawable();
                var colorCircle = new TextView(this);

                if (i == 1)
                {
                    htmlText = "#FFFFFFFF";
                    gd.SetColor(Color.ParseColor(htmlText));
                }
                else if (i == 2)
                {
                    htmlText = "#FF000000";
                    gd.SetColor(Color.ParseColor(htmlText));
                }
                else if (i == 3)
                {
                    htmlText = "#FFFF0000";
                    gd.SetColor(Color.ParseColor(htmlText));
                }
                else if (i == 4)
                {
                    htmlText = "#FF00FF00";
                    gd.SetColor(Color.ParseColor(htmlText));
                }
                else if (i == 5)
                {
                    htmlText = "#FFFF69b4";
                    gd.SetColor(Color.ParseColor(htmlText));
                }
                else if (i == 6)
                {
                    htmlText = "#FF0000FF";
                    gd.SetColor(Color.ParseColor(htmlText));
                }
                else if (i == 7)
                {
                    htmlText = "#FFFF00FF";
                    gd.SetColor(Color.ParseColor(htmlText));
                }
                else if (i == 8)
                {
                    htmlText = "#FFFFC800";
                    gd.SetColor(Color.ParseColor(htmlText));
                }
                else if (i == 9)
                {
                    htmlText = "#FFFFFF00";
                    gd.SetColor(Color.ParseColor(htmlText));
                }
                else if (i == 10)
                {
                    htmlText = "#FFFFD700";
                    gd.SetColor(Color.ParseColor(htmlText));
                }
                else if (i == 11)
                {
                    htmlText = "#FF00FFFF";
                    gd.SetColor(Color.ParseColor(htmlText));
                }
                else if (i == 12)
                {
                    htmlText = "#FF40E0D0";
                    gd.SetColor(Color.ParseColor(htmlText));
                }
                else if (i == 13)
                {
                    htmlText = "#FF008080";
                    gd.SetColor(Color.ParseColor(htmlText));
                }

                // Each swatch is a square a fifth of the screen width wide, with a corner radius
                // of half that, which makes it a circle. On a 1080 pixel screen it is 216 pixels
                // across with a radius of 108.
                var originalSize = App.screenWidth / 5;
                gd.SetCornerRadius(originalSize / 2);
                colorCircle.Background = gd;
                colorCircle.SetHeight(originalSize);
                colorCircle.SetWidth(originalSize);

                colorCircle.Tag = htmlText;
                colorCircle.Click += colorPickerSelected_Click;

                // Indices 1 to 5 go to the first row, 6 to 10 to the second and 11 to 13 to the
                // third.
                if (i <= 5)
                {
                    row1.AddView(colorCircle);
                }
                else if (i > 5 && i <= 10)
                {
                    row2.AddView(colorCircle);
                }
                else if (i > 10 && i <= 15)
                {
                    row3.AddView(colorCircle);
                }
            }

            table.AddView(row1);
            table.AddView(row2);
            table.AddView(row3);

            colorPickerScrollView.AddView(table);
            alert.SetView(colorPickerScrollView);
            alert.Show();
        }

        private void NumberColorButton_Click(object sender, EventArgs e)
        {
            colorPickerButtonPressed = "NumberColor";
            colorPickerAlgo();
        }

        /// <summary>
        /// Parses the tapped swatch's Tag and applies the color to the target named by
        /// colorPickerButtonPressed. It updates the preview, commits the hex string under that
        /// target's key, then closes the dialog.
        /// </summary>
        private void colorPickerSelected_Click(object sender, EventArgs e)
        {
            var colorCircle = (TextView)sender;

            if (colorPickerButtonPressed == "NumberColor")
            {
                settingsVerseButton1.SetTextColor(Color.ParseColor(colorCircle.Tag + ""));
                settingsVerseButton2.SetTextColor(Color.ParseColor(colorCircle.Tag + ""));
                // The number color also tints the three bottom bar buttons, matching how createAll
                // sets them up.
                appBarButtonPrevious.SetColorFilter(Color.ParseColor(colorCircle.Tag + ""));
                appBarButtonPlay.SetColorFilter(Color.ParseColor(colorCircle.Tag + ""));
                appBarButtonNext.SetColorFilter(Color.ParseColor(colorCircle.Tag + ""));
                App.save.Edit().PutString("settingsButton", colorCircle.Tag + "").Commit();
            }
            else if (colorPickerButtonPressed == "VerseColor")
            {
                settingsVerseText1.SetTextColor(Color.ParseColor(colorCircle.Tag + ""));
                settingsVerseText2.SetTextColor(Color.ParseColor(colorCircle.Tag + ""));
                App.save.Edit().PutString("settingsVerse", colorCircle.Tag + "").Commit();
            }
            else if (colorPickerButtonPressed == "BackgroundColor")
            {
                // Choosing a background color switches the mode to Color, replacing any image
                // choice.
                App.save.Edit().PutString("settingsImageValue", "Color").Commit();
                App.save.Edit().PutString("settingsBackground", colorCircle.Tag + "").Commit();
                verseSampleScrollView.SetBackgroundColor(Color.ParseColor(colorCircle.Tag + ""));
                // The slider's opacity is applied again after the color change, so the preview
                // keeps the chosen transparency.
                verseSampleScrollView.Background.Alpha = settingsOpacitySlider.Progress;
            }
            else if (colorPickerButtonPressed == "AppBarColor")
            {
                App.save.Edit().PutString("settingsAppBar", colorCircle.Tag + "").Commit();
                toolbarBottom.SetBackgroundColor(Color.ParseColor(colorCircle.Tag + ""));
                toolbarBottom.Background.Alpha = settingsApplicationBarOpacitySlider.Progress;
            }

            // Cancel closes the dialog stored by colorPickerAlgo.
            alert.Cancel();
        }

        /// <summary>
        /// Builds one space per step of progress, so progress 3 puts three spaces before each
        /// sample verse. The string is saved, and setInitialValues restores the slider from its
        /// Length.
        /// </summary>
        private void SettingsTextButtonSpaceSlider_ProgressChanged(object sender, SeekBar.ProgressChangedEventArgs e)
        {
            var progress = e.Progress;

            try
            {
                spaceHolder = "";
                for (var i = 0; i < progress; i++)
                {
                    spaceHolder += " ";
                }

                settingsVerseText1.Text = spaceHolder + myClass.myClass.settingsFirstVerseText;
                settingsVerseText2.Text = spaceHolder + myClass.myClass.settingsSecondVerseText;

                App.save.Edit().PutString("settingsSpaceLenght", spaceHolder).Commit();
            }
            catch
            {
            }
        }

        /// <summary>
        /// The first verse text's bottom padding equals the progress, and the second copies all
        /// four paddings from the first so both stay equal. With no FromUser check, the value
        /// restored by setInitialValues is applied here as well.
        /// </summary>
        private void SettingsVerseButtonMarginSlider_ProgressChanged(object sender, SeekBar.ProgressChangedEventArgs e)
        {
            var progress = e.Progress;
            settingsVerseText1.SetPadding(0, 0, 0, progress);
            settingsVerseText2.SetPadding(settingsVerseText1.PaddingLeft, settingsVerseText1.PaddingTop,
                settingsVerseText1.PaddingRight,
                settingsVerseText1.PaddingBottom);
            App.save.Edit().PutInt("settingsVerseMarginBottom", progress).Commit();
        }

        /// <summary>
        /// Progress is offset by 100 so the slider can set negative bottom padding. Progress 70
        /// gives -30, which is the value saved; setInitialValues adds 100 back to put the slider at
        /// 70 again.
        /// </summary>
        private void SettingsNumberButtonMarginSlider_ProgressChanged(object sender, SeekBar.ProgressChangedEventArgs e)
        {
            var progress = e.Progress - 100;
            settingsVerseButton1.SetPadding(0, 0, 0, progress);
            settingsVerseButton2.SetPadding(settingsVerseButton1.PaddingLeft, settingsVerseButton1.PaddingTop,
                settingsVerseButton1.PaddingRight,
                settingsVerseButton1.PaddingBottom);
            App.save.Edit().PutInt("settingsButtonMarginBottom", progress).Commit();
        }

        /// <summary>
        /// Only moves made by the user are handled. The size is the progress plus
        /// App.fontSizeMinValue, so with a minimum of 10, progress 8 shows and saves 18 sp.
        /// </summary>
        private void SettingsVerseButtonFontSizeSlider_ProgressChanged(object sender, SeekBar.ProgressChangedEventArgs e)
        {
            if (e.FromUser)
            {
                var fontSize = e.Progress + App.fontSizeMinValue;
                settingsVerseText1.SetTextSize(ComplexUnitType.Sp, fontSize);
                settingsVerseText2.SetTextSize(ComplexUnitType.Sp, fontSize);
                App.save.Edit().PutInt("settingsVerseFont", fontSize).Commit();
            }
        }

        /// <summary>
        /// Restores each slider from its saved value, then applies sizes and opacity to the
        /// preview. Sliders whose handlers lack a FromUser check run those handlers here, which
        /// repaint the preview and save the same values again. The font size and audio handlers
        /// skip these calls, so font sizes are applied explicitly below.
        /// </summary>
        private void setInitialValues()
        {
            // Starting progress values
            settingsNumberButtonFontSizeSlider.Progress = App.save.GetInt("settingsButtonFont", 5) - App.fontSizeMinValue;
            settingsVerseButtonFontSizeSlider.Progress = App.save.GetInt("settingsVerseFont", 5) - App.fontSizeMinValue;
            settingsNumberButtonMarginSlider.Progress = App.save.GetInt("settingsButtonMarginBottom", 0) + 100;
            settingsVerseButtonMarginSlider.Progress = App.save.GetInt("settingsVerseMarginBottom", 0);
            settingsTextButtonSpaceSlider.Progress = App.save.GetString("settingsSpaceLenght", "").Length;
            settingsApplicationBarOpacitySlider.Progress = App.save.GetInt("settingsApplicationBarOpacity", 255);
            settingsOpacitySlider.Progress = App.save.GetInt("settingsBackgroundImageOpacity", 255);
            // The stored rate becomes slider progress as rate × 5 rounded down. An unset key reads
            // as 1, which gives progress 5.
            audioSpeedSlider.Progress = (int)Java.Lang.Math.Floor(Convert.ToDouble(App.save.GetString("audioSpeedRate", "1")) * 5);

            // Settings page things
            settingsVerseButton1.SetTextSize(ComplexUnitType.Sp, settingsNumberButtonFontSizeSlider.Progress + App.fontSizeMinValue);
            settingsVerseButton2.SetTextSize(ComplexUnitType.Sp, settingsNumberButtonFontSizeSlider.Progress + App.fontSizeMinValue);
            settingsVerseText1.SetTextSize(ComplexUnitType.Sp, settingsVerseButtonFontSizeSlider.Progress + App.fontSizeMinValue);
            settingsVerseText2.SetTextSize(ComplexUnitType.Sp, settingsVerseButtonFontSizeSlider.Progress + App.fontSizeMinValue);
            // Applies the restored opacity to the background that getRGB installed earlier.
            verseSampleScrollView.Background.Alpha = settingsOpacitySlider.Progress;

            // On these three SDK version strings the audio speed slider and its two labels are
            // hidden. Invisible still keeps their space in the layout.
            if (App.androidSDKVersion == "19" || App.androidSDKVersion == "21" || App.androidSDKVersion == "22")
            {
                audioSpeedSlider.Visibility = ViewStates.Invisible;
                audioTitleTextName.Visibility = ViewStates.Invisible;
                audioSpeedTitle.Visibility = ViewStates.Invisible;
            }

            // The no-internet box works in reverse: only a stored Show leaves it unchecked, so an
            // unset key shows it checked.
            if (App.save.GetString("noInternetConnection", "") == "Show")
            {
                noInternetConnectionSave.Checked = false;
            }
            else
            {
                noInternetConnectionSave.Checked = true;
            }

            // keepScreenOn is stored as the strings true and false; anything else reads as off.
            if (App.save.GetString("keepScreenOn", "") == "true")
            {
                idleDetectionSave.Checked = true;
            }
            else
            {
                idleDetectionSave.Checked = false;
            }

            if (App.save.GetString("showVerseList", "") == "Yes")
            {
                showVerseListSave.Checked = true;
            }
            else
            {
                showVerseListSave.Checked = false;
            }

            // This key defaults to Yes, so the box starts checked when nothing is stored, unlike
            // showVerseList above.
            if (App.save.GetString("showLTETopSave", "Yes") == "Yes")
            {
                showLTETopSave.Checked = true;
            }
            else
            {
                showLTETopSave.Checked = false;
            }
        }

        /// <summary>
        /// Same as the verse size handler, but for the two sample numbers, saved under
        /// settingsButtonFont.
        /// </summary>
        private void SettingsNumberButtonFontSizeSlider_ProgressChanged(object sender, SeekBar.ProgressChangedEventArgs e)
        {
            if (e.FromUser)
            {
                var fontSize = e.Progress + App.fontSizeMinValue;
                settingsVerseButton1.SetTextSize(ComplexUnitType.Sp, fontSize);
                settingsVerseButton2.SetTextSize(ComplexUnitType.Sp, fontSize);
                App.save.Edit().PutInt("settingsButtonFont", fontSize).Commit();
            }
        }

        /// <summary>
        /// Stores the string true or false, the values setInitialValues compares against.
        /// </summary>
        private void IdleDetectionSave_Click(object sender, EventArgs e)
        {
            if (idleDetectionSave.Checked)
            {
                App.save.Edit().PutString("keepScreenOn", "true").Commit();
            }
            else
            {
                App.save.Edit().PutString("keepScreenOn", "false").Commit();
            }
        }

        /// <summary>
        /// Checked saves Hide and unchecked saves Show, the reversed mapping that setInitialValues
        /// reads back.
        /// </summary>
        private void NoInternetConnectionSave_Click(object sender, EventArgs e)
        {
            if (noInternetConnectionSave.Checked)
            {
                App.save.Edit().PutString("noInternetConnection", "Hide").Commit();
            }
            else
            {
                App.save.Edit().PutString("noInternetConnection", "Show").Commit();
            }
        }
    
        private void DayOrNightSave_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Stores Yes or No, matching the check in setInitialValues, where an unset key counts as
        /// Yes.
        /// </summary>
        private void ShowLTETopSave_Click(object sender, EventArgs e)
        {
            if (showLTETopSave.Checked)
            {
                App.save.Edit().PutString("showLTETopSave", "Yes").Commit();
            }
            else
            {
                App.save.Edit().PutString("showLTETopSave", "No").Commit();
            }
        }

        /// <summary>
        /// Stores Yes or No; setInitialValues treats anything but Yes as unchecked.
        /// </summary>
        private void ShowVerseListSave_Click(object sender, EventArgs e)
        {
            if (showVerseListSave.Checked)
            {
                App.save.Edit().PutString("showVerseList", "Yes").Commit();
            }
            else
            {
                App.save.Edit().PutString("showVerseList", "No").Commit();
            }
        }

        /// <summary>
        /// Asks for confirmation before restoring defaults. The negative button carries the yes
        /// label and runs the reset; the neutral button carries the no label and only closes the
        /// dialog.
        /// </summary>
        private void defaultButton_Click(object sender, EventArgs e)
        {
            var messageDialog = new AlertDialog.Builder(this);
            messageDialog.SetNeutralButton(myClass.myClass.noText, delegate { });
            messageDialog.SetNegativeButton(myClass.myClass.yesText, async delegate
            {
                // Calls App.defaultOnlySettings(true), then sets isSettingsPageRunning to false,
                // unlike OnBackPressed, which sets it to true. It also sets
                // verseSelectorPage_FirstLoad_OrCameFromBibleOneYear before the restart.
                App.defaultOnlySettings(true);

                isSettingsPageRunning = false;
                verseSelector.verseSelectorPage_FirstLoad_OrCameFromBibleOneYear = true;

                // The async delegate waits one second without blocking the UI thread, then
                // restarts verseSelector with the same flags OnBackPressed uses.
                await Task.Delay(1000);
                var intent = new Intent(ApplicationContext, typeof(verseSelector));
                intent.AddFlags(ActivityFlags.ClearTop);
                intent.AddFlags(ActivityFlags.ClearTask);
                StartActivity(intent);
            });

            var restoreDefaultsText = new TextView(this);
            restoreDefaultsText.Text = myClass.myClass.settingsRestoreDefaults;
            restoreDefaultsText.SetTextSize(ComplexUnitType.Sp, 18);
            restoreDefaultsText.SetTextColor(Color.White);

            var scrollViewHolder = new ScrollView(this);
            scrollViewHolder.AddView(restoreDefaultsText);
            scrollViewHolder.SetPadding(30, 30, 30, 0);

            messageDialog.SetView(scrollViewHolder);
            messageDialog.Show();
        }

        /// <summary>
        /// Turns a spinner index into an asset file name, which is the display name without spaces.
        /// Indices 0 to 8 map one to one, and any other index, including 9, gives FranklinGothic.
        /// For example, index 3 gives SegoeUiLight and so fonts/SegoeUiLight.ttf.
        /// </summary>
        private string fontFamilyPosition(int position)
        {
            var familyName = "";
            if (position == 0)
            {
                familyName = "Constantia";
            }
            else if (position == 1)
            {
                familyName = "CourierNew";
            }
            else if (position == 2)
            {
                familyName = "ComicSansMS";
            }
            else if (position == 3)
            {
                familyName = "SegoeUiLight";
            }
            else if (position == 4)
            {
                familyName = "Calibri";
            }
            else if (position == 5)
            {
                familyName = "Cambria";
            }
            else if (position == 6)
            {
                familyName = "TrebuchetMS";
            }
            else if (position == 7)
            {
                familyName = "LucidaSansUnicode";
            }
            else if (position == 8)
            {
                familyName = "CenturyGothic";
            }
            else
            {
                familyName = "FranklinGothic";
            }

            return familyName;
        }

        /// <summary>
        /// Reverse of fontFamilyPosition, used to restore the spinner. A stored asset name gives
        /// its index, and any name not listed gives 9.
        /// </summary>
        private int fontFamilyReturnInt(string familyName)
        {
            var position = 0;
            if (familyName == "Constantia")
            {
                position = 0;
            }
            else if (familyName == "CourierNew")
            {
                position = 1;
            }
            else if (familyName == "ComicSansMS")
            {
                position = 2;
            }
            else if (familyName == "SegoeUiLight")
            {
                position = 3;
            }
            else if (familyName == "Calibri")
            {
                position = 4;
            }
            else if (familyName == "Cambria")
            {
                position = 5;
            }
            else if (familyName == "TrebuchetMS")
            {
                position = 6;
            }
            else if (familyName == "LucidaSansUnicode")
            {
                position = 7;
            }
            else if (familyName == "CenturyGothic")
            {
                position = 8;
            }
            else
            {
                position = 9;
            }

            return position;
        }

        /// <summary>
        /// Maps an index to a style in the spinner's order: 0 Normal, 1 Bold, 2 BoldItalic, and
        /// anything else Italic.
        /// </summary>
        private TypefaceStyle fontWeightPosition(int position)
        {
            var style = TypefaceStyle.Normal;
            if (position == 0)
            {
                style = TypefaceStyle.Normal;
            }
            else if (position == 1)
            {
                style = TypefaceStyle.Bold;
            }
            else if (position == 2)
            {
                style = TypefaceStyle.BoldItalic;
            }
            else
            {
                style = TypefaceStyle.Italic;
            }

            return style;
        }

        /// <summary>
        /// Maps a style back to the name that is stored. Normal, Bold and BoldItalic map by name,
        /// and any other style gives Italic. The saved value is thus a fixed English token, not the
        /// translated spinner label.
        /// </summary>
        private string fontWeightPosition(TypefaceStyle style)
        {
            var weightName = "Normal";
            if (style == TypefaceStyle.Normal)
            {
                weightName = "Normal";
            }
            else if (style == TypefaceStyle.Bold)
            {
                weightName = "Bold";
            }
            else if (style == TypefaceStyle.BoldItalic)
            {
                weightName = "BoldItalic";
            }
            else
            {
                weightName = "Italic";
            }

            return weightName;
        }

        /// <summary>
        /// Maps a stored name to a spinner index: Normal 0, Bold 1, BoldItalic 2, anything else 3.
        /// Wrapping it in the int overload, as fontWeightPosition(fontWeightPosition(name)), turns
        /// a saved name into a TypefaceStyle.
        /// </summary>
        private int fontWeightPosition(string weightName)
        {
            var position = 0;
            if (weightName == "Normal")
            {
                position = 0;
            }
            else if (weightName == "Bold")
            {
                position = 1;
            }
            else if (weightName == "BoldItalic")
            {
                position = 2;
            }
            else
            {
                position = 3;
            }

            return position;
        }

        /// <summary>
        /// Loads the chosen family's font file and applies the saved number weight again, so
        /// changing the family keeps the weight. Then it saves the asset name.
        /// </summary>
        private void fontFamilyPickerNumber_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            var fontFamily = fontFamilyPosition(e.Position);

            settingsVerseButton1.SetTypeface(Typeface.CreateFromAsset(Assets, "fonts/" + fontFamily + ".ttf"),
                fontWeightPosition(fontWeightPosition(App.save.GetString("settingsVerseNumberFontWeight", "Normal"))));
            settingsVerseButton2.SetTypeface(Typeface.CreateFromAsset(Assets, "fonts/" + fontFamily + ".ttf"),
                fontWeightPosition(fontWeightPosition(App.save.GetString("settingsVerseNumberFontWeight", "Normal"))));
            App.save.Edit().PutString("settingsVerseNumberFontFamily", fontFamily).Commit();
        }

        /// <summary>
        /// Same as the number family handler, for the verse text and its own weight and family
        /// keys.
        /// </summary>
        private void fontFamilyPickerVerse_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            var fontFamily = fontFamilyPosition(e.Position);

            settingsVerseText1.SetTypeface(Typeface.CreateFromAsset(Assets, "fonts/" + fontFamily + ".ttf"),
                fontWeightPosition(fontWeightPosition(App.save.GetString("settingsVerseTextFontWeight", "Normal"))));
            settingsVerseText2.SetTypeface(Typeface.CreateFromAsset(Assets, "fonts/" + fontFamily + ".ttf"),
                fontWeightPosition(fontWeightPosition(App.save.GetString("settingsVerseTextFontWeight", "Normal"))));
            App.save.Edit().PutString("settingsVerseTextFontFamily", fontFamily).Commit();
        }

        /// <summary>
        /// Keeps the first number's current typeface and changes only its style, so the family
        /// chosen earlier stays. The second number takes the first's typeface too, and the weight
        /// is saved by name.
        /// </summary>
        private void fontWeightPickerNumber_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            var style = fontWeightPosition(e.Position);

            settingsVerseButton1.SetTypeface(settingsVerseButton1.Typeface, style);
            settingsVerseButton2.SetTypeface(settingsVerseButton1.Typeface, style);
            App.save.Edit().PutString("settingsVerseNumberFontWeight", fontWeightPosition(style)).Commit();
        }

        /// <summary>
        /// Same as the number weight handler, for the two verse texts under
        /// settingsVerseTextFontWeight.
        /// </summary>
        private void fontWeightPickerVerse_ItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            var style = fontWeightPosition(e.Position);

            settingsVerseText1.SetTypeface(settingsVerseText1.Typeface, style);
            settingsVerseText2.SetTypeface(settingsVerseText1.Typeface, style);
            App.save.Edit().PutString("settingsVerseTextFontWeight", fontWeightPosition(style)).Commit();
        }

        #endregion
    }
}
