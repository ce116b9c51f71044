/*
 * Drives the settings page through the scripted test phone and checks each control three ways: the
 * value written to App.save, its effect on the preview table or background, and what the page
 * shows after it is left and reopened. Every test starts from FirstRun, so each gets an empty data
 * folder and default preferences. Commands are text passed to phone.Run, such as tap, seek,
 * select, pick, cancel and back, and they name controls by ids or by the Portuguese labels shown
 * on screen.
 */
using System;
using System.IO;
using System.Linq;
using Android.App;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;
using Xunit;
using static content.Tests.TestPhone;

namespace content.Tests
{
    public class SettingsTests
    {
        /// <summary>The preview's number and verse views, in the order the page adds them.</summary>
        static TextView[] Preview() => View<TableLayout>(Resource.Id.versesTemplate).Children.Select(row => (TextView)((TableRow)row).Children[0]).ToArray();

        /// <summary>
        /// Starts a new phone with a fresh data folder and taps Configurações, so every test begins
        /// on the settings page with nothing stored yet.
        /// </summary>
        static Device.Phone OpenSettings()
        {
            var phone = FirstRun();
            phone.Run("tap Configurações");
            return phone;
        }

        [Fact]
        public void ASliderAColourAndAnImage_AreStoredAndPreviewed()
        {
            var phone = OpenSettings();

            phone.Run("seek settingsVerseButtonMarginSlider 90");
            Assert.Equal(90, App.save.GetInt("settingsVerseMarginBottom", 0));
            // In the preview, index 0 is a number cell and indices 1 and 3 are verse cells, as the
            // font checks below also assume. The margin slider's progress is stored unchanged and
            // becomes each verse cell's bottom padding.
            Assert.Equal(new[] { 90, 90 }, new[] { Preview()[1].PaddingBottom, Preview()[3].PaddingBottom });

            phone.Run("tap Cor do Versículo");
            // The colour picker offers 13 swatches, each tagged with its "#AARRGGBB" string, and a
            // swatch is tapped by that tag. Choosing one must close the picker without leaving a
            // dialog open.
            Assert.Equal(13, phone.Shown().Count(view => view.Tag is string tag && tag.StartsWith("#")));
            phone.Run("tap #FFFF0000");
            Assert.Equal("#FFFF0000", Stored("settingsVerse"));
            Assert.Equal(Color.ParseColor("#FFFF0000").ToArgb(), Preview()[1].CurrentTextColor.ToArgb());
            Assert.Empty(Host.Dialogs);

            phone.Run("tap Nossa Imagem");
            Assert.Equal(ViewStates.Visible, View<ScrollView>(Resource.Id.settingsImageList).Visibility);
            phone.Run("tap img3");
            // A built-in image is stored as two strings, the kind "Our" and the image number.
            // Choosing it also hides the list and loads the preview background from
            // settingsimages/<number>.jpg.
            Assert.Equal(new[] { "Our", "3" }, new[] { Stored("settingsImageValue"), Stored("settingsBackgroundImage") });
            Assert.Equal(ViewStates.Invisible, View<ScrollView>(Resource.Id.settingsImageList).Visibility);
            var background = Assert.IsType<BitmapDrawable>(View<ScrollView>(Resource.Id.verseSampleScrollView).Background);
            Assert.EndsWith("settingsimages/3.jpg", background.Source);
        }

        [Fact]
        public void OwnImage_IsCopiedTo11jpg_AndACancelledPickShowsTheToast()
        {
            var phone = OpenSettings();
            phone.Run("tap Sua Imagem");
            // A cancelled pick produces a toast, which appears in the screen text that Run
            // returns.
            Assert.Contains("toast: Não existe nenhum seleção\n", phone.Run("cancel"));

            var picked = Path.Combine(Directory.CreateTempSubdirectory().FullName, "photo.jpg");
            // Only a byte-for-byte copy is checked, so a few bytes are enough for the picked file.
            File.WriteAllBytes(picked, new byte[] { 0xFF, 0xD8, 1, 2, 3 });
            phone.Run("tap Sua Imagem");
            phone.Run("pick " + picked);

            // The picked image is copied under the fixed name 11.jpg into the application-data
            // folder, which TestPhone points at a per-test temp folder through XDG_CONFIG_HOME.
            var copy = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "11.jpg");
            Assert.Equal(File.ReadAllBytes(picked), File.ReadAllBytes(copy));
            Assert.Equal("Your", Stored("settingsImageValue"));
            Assert.Equal(copy, Assert.IsType<BitmapDrawable>(View<ScrollView>(Resource.Id.verseSampleScrollView).Background).Source);

            // Removing the copy and reopening settings tests a lost own image. The page still
            // opens, shows image11Error in its text, and resets the stored image kind to "Color".
            File.Delete(copy);
            phone.Run("back");
            var screen = phone.Run("tap Configurações");
            Assert.Equal("settings", Page);
            Assert.Contains(" - " + myClass.myClass.image11Error + "\n", screen);
            Assert.Equal("Color", Stored("settingsImageValue"));
        }

        [Fact]
        public void CheckBoxesAndFontSpinners_StoreWhatIsChosen()
        {
            var phone = OpenSettings();
            // Each box is tapped once from its default. Some boxes store under other keys:
            // showVerseListSave writes showVerseList, idleDetectionSave writes keepScreenOn, and
            // showOldOrNewTestamentFirstSave writes showOldOrNewTestament.
            foreach (var box in new[] { "showVerseListSave", "showLTETopSave", "idleDetectionSave", "showOldOrNewTestamentFirstSave", "reloadNextChapterAudioSave" })
            {
                phone.Run("tap " + box);
            }
            Assert.Equal(new[] { "Yes", "No", "true", "Old", "No" },
                new[] { "showVerseList", "showLTETopSave", "keepScreenOn", "showOldOrNewTestament", "reloadNextChapterAudioSave" }.Select(Stored));
            Assert.Contains("showOldOrNewTestamentFirstSave: [ ] Antigo Testamento --> Novo Testamento\n", phone.Screen());

            // Spinner positions map to stored names: family position 1 is CourierNew, verse weight
            // 1 is Bold and number weight 3 is Italic. The number cell gets the CourierNew asset
            // and italic style, and the verse cell gets bold.
            phone.Run("select fontFamilyPickerNumber 1");
            phone.Run("select fontWeightPickerVerse 1");
            phone.Run("select fontWeightPickerNumber 3");
            Assert.Equal(new[] { "CourierNew", "Bold", "Italic" },
                new[] { "settingsVerseNumberFontFamily", "settingsVerseTextFontWeight", "settingsVerseNumberFontWeight" }.Select(Stored));
            Assert.Equal("fonts/CourierNew.ttf", Preview()[0].Typeface.Asset);
            Assert.Equal(TypefaceStyle.Italic, Preview()[0].Typeface.Style);
            Assert.Equal(TypefaceStyle.Bold, Preview()[3].Typeface.Style);
            Assert.Contains("Spinner fontFamilyPickerNumber: Courier New\n", phone.Screen());
        }

        [Fact]
        public void RestoreDefaults_AsksFirst_ThenRestartsTheReaderInTheDefaultStyle()
        {
            var phone = OpenSettings();
            // A non-default number colour is set first, so the restore step has something to undo.
            phone.Run("tap Cor do Número");
            phone.Run("tap #FF0000FF");

            // Restoring first asks with Não and Sim buttons, and Não leaves the stored colour as
            // it was. Sim resets settingsButton to its default and leaves the verseSelector reader
            // as the only activity, with its title in that colour and its first-load flag false.
            phone.Run("tap Configurações Iniciais");
            Assert.Equal(new[] { "Não", "Sim" }, Host.Dialogs.Single().Buttons);
            phone.Run("tap Não");
            Assert.Equal("#FF0000FF", Stored("settingsButton"));

            phone.Run("tap Configurações Iniciais");
            phone.Run("tap Sim");
            Assert.Equal("#FFFF3D3D", Stored("settingsButton"));
            Assert.Equal(new[] { "verseSelector" }, Host.Activities.Select(a => a.GetType().Name));
            Assert.Equal(Color.ParseColor("#FFFF3D3D").ToArgb(), View<Button>(Resource.Id.titleTextMain).CurrentTextColor.ToArgb());
            Assert.False(verseSelector.verseSelectorPage_FirstLoad_OrCameFromBibleOneYear);
        }

        [Fact]
        public void Back_HidesTheImageListFirst_ThenOpensTheReader()
        {
            var phone = OpenSettings();
            phone.Run("tap Nossa Imagem");
            // The first back only hides the open image list, and the second back leaves settings
            // for the reader.
            phone.Run("back");
            Assert.Equal("settings", Page);
            Assert.Equal(ViewStates.Invisible, View<ScrollView>(Resource.Id.settingsImageList).Visibility);
            phone.Run("back");
            Assert.Equal(new[] { "verseSelector" }, Host.Activities.Select(a => a.GetType().Name));
        }

        [Fact]
        public void FontSizeSliders_ReadBackWhereTheyWereLeft()
        {
            var phone = OpenSettings();
            phone.Run("seek settingsNumberButtonFontSizeSlider 30");
            phone.Run("seek settingsVerseButtonFontSizeSlider 12");
            // Font sizes are stored as progress plus 10, so 30 gives 40 and 12 gives 22, and the
            // preview uses the stored size. Reopening the page sets each slider back to its stored
            // value minus 10.
            Assert.Equal(new[] { 40, 22 }, new[] { App.save.GetInt("settingsButtonFont", 0), App.save.GetInt("settingsVerseFont", 0) });
            Assert.Equal(new float[] { 40, 22 }, new[] { Preview()[0].TextSize, Preview()[1].TextSize });

            phone.Run("back");
            phone.Run("tap Configurações");
            Assert.Equal(new[] { 30, 12 }, new[] { View<SeekBar>(Resource.Id.settingsNumberButtonFontSizeSlider).Progress, View<SeekBar>(Resource.Id.settingsVerseButtonFontSizeSlider).Progress });
            Assert.Equal(new float[] { 40, 22 }, new[] { Preview()[0].TextSize, Preview()[1].TextSize });
        }

        [Fact]
        public void AudioSpeedSlider_StoresItsProgressOverFive_AndReadsItBack()
        {
            var phone = OpenSettings();
            // Audio speed progress starts at 5 and is stored as progress divided by 5, so 7 gives
            // 1.4. Reopening turns the stored rate back into progress 7.
            Assert.Equal(5, View<SeekBar>(Resource.Id.audioSpeedSlider).Progress);
            phone.Run("seek audioSpeedSlider 7");
            Assert.Equal(1.4, Convert.ToDouble(Stored("audioSpeedRate")));

            phone.Run("back");
            phone.Run("tap Configurações");
            Assert.Equal(7, View<SeekBar>(Resource.Id.audioSpeedSlider).Progress);

            // The stored rate 1.5 is not a multiple of 0.2, and reopening the page must leave the
            // stored string unchanged.
            Store("audioSpeedRate", "1.5");
            phone.Run("back");
            phone.Run("tap Configurações");
            Assert.Equal("1.5", Stored("audioSpeedRate"));
        }
    }
}
