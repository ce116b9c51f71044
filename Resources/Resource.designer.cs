// Stands for the file that Xamarin.Android's build generates from Resources/: the ids and layouts the app uses.
namespace content
{
	public partial class Resource
	{
		public partial class Id
		{
			public const int appBarButtonNext = 2131230720;
			public const int appBarButtonPlay = 2131230721;
			public const int appBarButtonPrevious = 2131230722;
			public const int appBarColorButton = 2131230723;
			public const int appBarNotesListButton = 2131230724;
			public const int appBarPlaylistButton = 2131230725;
			public const int appBarScheduleButton = 2131230726;
			public const int appBarSearchButton = 2131230727;
			public const int appBarSettingsButton = 2131230728;
			public const int audioSpeedSlider = 2131230729;
			public const int audioSpeedTitle = 2131230730;
			public const int audioTitleTextName = 2131230731;
			public const int backgroundColorButton = 2131230732;
			public const int bibleContentStackPanel = 2131230733;
			public const int booksStackPanel = 2131230734;
			public const int currentDayTextBlock = 2131230735;
			public const int defaultButton = 2131230736;
			public const int fontFamilyHeading1 = 2131230737;
			public const int fontFamilyHeading2 = 2131230738;
			public const int fontFamilyPickerNumber = 2131230739;
			public const int fontFamilyPickerVerse = 2131230740;
			public const int fontWeightHeading1 = 2131230741;
			public const int fontWeightHeading2 = 2131230742;
			public const int fontWeightPickerNumber = 2131230743;
			public const int fontWeightPickerVerse = 2131230744;
			public const int idleDetectionSave = 2131230745;
			public const int img1 = 2131230746;
			public const int img10 = 2131230747;
			public const int img2 = 2131230748;
			public const int img3 = 2131230749;
			public const int img4 = 2131230750;
			public const int img5 = 2131230751;
			public const int img6 = 2131230752;
			public const int img7 = 2131230753;
			public const int img8 = 2131230754;
			public const int img9 = 2131230755;
			public const int listStackPanel = 2131230756;
			public const int mainLayout = 2131230757;
			public const int noInternetConnectionSave = 2131230758;
			public const int numberColorButton = 2131230759;
			public const int numberHeadingText1 = 2131230760;
			public const int numberHeadingText2 = 2131230761;
			public const int ourImageButton = 2131230762;
			public const int reloadNextChapterAudioSave = 2131230763;
			public const int searchButton = 2131230764;
			public const int searchFoundText = 2131230765;
			public const int searchResultsStackPanel = 2131230766;
			public const int searchTextBox = 2131230767;
			public const int searchWholeWord = 2131230768;
			public const int settingsApplicationBarOpacitySlider = 2131230769;
			public const int settingsImageList = 2131230770;
			public const int settingsImageOpacitySlider = 2131230771;
			public const int settingsNumberButtonFontSizeSlider = 2131230772;
			public const int settingsScrollView = 2131230773;
			public const int settingsTextButtonSpaceSlider = 2131230774;
			public const int settingsVerseButtonFontSizeSlider = 2131230775;
			public const int settingsVerseButtonMarginSlider = 2131230776;
			public const int settingsVerseNumberButtonMarginSlider = 2131230777;
			public const int showLTETopSave = 2131230778;
			public const int showOldOrNewTestamentFirstSave = 2131230779;
			public const int showVerseListSave = 2131230780;
			public const int tableRow3 = 2131230781;
			public const int tableRow322 = 2131230782;
			public const int tableRow33 = 2131230783;
			public const int tableRow332 = 2131230784;
			public const int tableRow3322 = 2131230785;
			public const int tableRow3332 = 2131230786;
			public const int tableRow3333 = 2131230787;
			public const int tableRow3334 = 2131230788;
			public const int tableRow3335 = 2131230789;
			public const int tableRow3336 = 2131230790;
			public const int titleTextLine = 2131230791;
			public const int titleTextMain = 2131230792;
			public const int toolbarBottom = 2131230793;
			public const int verseColorButton = 2131230794;
			public const int verseSampleScrollView = 2131230795;
			public const int versesStackPanel = 2131230796;
			public const int versesTemplate = 2131230797;
			public const int versetTextHeadingText1 = 2131230798;
			public const int versetTextHeadingText2 = 2131230799;
			public const int versetTextHeadingText3 = 2131230800;
			public const int versetTextHeadingText4 = 2131230801;
			public const int versetTextHeadingText5 = 2131230802;
			public const int versetTextHeadingText7 = 2131230803;
			public const int yourImageButton = 2131230804;
		}

		public partial class Layout
		{
			public const int listPage = 2131427328;
			public const int schedule = 2131427329;
			public const int searchPage = 2131427330;
			public const int settingsPage = 2131427331;
			public const int settingsSpinner = 2131427332;
			public const int verseSelectorPage = 2131427333;
		}
	}
}
