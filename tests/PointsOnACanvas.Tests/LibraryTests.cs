using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using ApplicationGeneral;
using ApplicationObjectOperations;
using GarmeDor.LineReader.Operations;
using GarmeDor.PrimaryProjects;
using GarmeDor.WindowsNudger.Operations;
using Xunit;

namespace PointsOnACanvas.Tests
{
    /// <summary>The base library and the object, settings and licence parts that the jobs rest on.</summary>
    public class LibraryTests
    {
        [Fact]
        public void MadeUpLicenceIsRefusedAndTheLicenceFileFormatsReadBack()
        {
            AppLicenseOperations licence = new AppLicenseOperations();
            Assert.False(licence.CheckLicense("ABCD-EFGH-IJKL-MNOP"));
            Assert.NotEqual(0, licence.Error.ErrorNumber);

            Assert.Equal("made up", licence.CheckLicenseExtendedR(licence.CheckLicenseExtendedW("made up")));
            Assert.Equal("made up", licence.CheckLicenseExtendedR1(licence.CheckLicenseExtendedW1("made up")));
        }

        [Fact]
        public void ImageFilterReplacesTheColourChannels()
        {
            Bitmap bmp = new Bitmap(3, 2, PixelFormat.Format24bppRgb);
            bmp.SetPixel(1, 1, Color.FromArgb(200, 100, 50));

            Bitmap result = new AppImageFilterOperations().CallReplaceChannelsWithSpecifiedRGBChannels(
                AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS.GREEN_TO_RED_Y, bmp, null);

            Color c = result.GetPixel(1, 1);
            Assert.Equal(Color.FromArgb(50, 50, 100).ToArgb(), c.ToArgb());
            Assert.Equal(Color.FromArgb(200, 100, 50).ToArgb(), bmp.GetPixel(1, 1).ToArgb());
        }

        [Fact]
        public void PropertiesReaderSkipsBadLinesAndRefusesAMissingFile()
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".file");
            AppFileOperations files = new AppFileOperations();
            Assert.True(files.CreateTextFile(path, "A=1" + AppDefs.NEWLINE + "no separator here" + AppDefs.NEWLINE + "URL=http://x/?a=b"));
            Assert.Equal("A=1" + AppDefs.NEWLINE + "no separator here" + AppDefs.NEWLINE + "URL=http://x/?a=b", files.ReadTextFile(path));

            AppStringOperations strings = new AppStringOperations();
            Hashtable table = strings.ReadPropertiesFromFileInHashTable(path, '=');
            Assert.Equal(2, table.Count);
            Assert.Equal("1", table["A"]);
            Assert.Equal("http://x/?a=b", table["URL"]);

            Assert.Null(strings.ReadPropertiesFromFileInHashTable(path + ".missing", '='));
            Assert.NotEqual(0, strings.Error.ErrorNumber);
            Assert.Null(files.ReadTextFile(path + ".missing"));
        }

        [Fact]
        public void SettingsWrittenByTheWritersReadBackWithProgramKeys()
        {
            var main = TestApp.Main;
            AppPrimaryCurrentContext primary = AppPrimaryCurrentContext.GetInstance();
            AppCurrentContext context = AppCurrentContext.GetInstance();
            bool check = primary.AutomaticallyCheckForNewVersion, tips = primary.ToolTipsActivated, big = context.Big_Icons_Or_Small_Icons;
            string mode = primary.SettingsApplicationStartMode;
            var interpretation = context.UnitOfMeasurementInterpretation;
            try
            {
                primary.AutomaticallyCheckForNewVersion = true;
                primary.SettingsApplicationStartMode = "tray";
                primary.ToolTipsActivated = false;
                context.Big_Icons_Or_Small_Icons = true;
                context.UnitOfMeasurementInterpretation = AppDefs.UNIT_OF_MEASUREMENT_INTERPRETATION.UNIT_OF_MEASUREMENT_CENTIMETRES;
                AppSettingsOperations writer = new AppSettingsOperations();
                writer.SaveApplicationSettings();
                writer.SaveLayoutSettings();
                writer.SavePixelInterpretationSettings();

                Hashtable app = Read(AppDefs.FILES_APPLICATION_SETTINGS_FILE, AppDefs.FILES_APPLICATION_SETTINGS_FILE_SEPARATOR);
                Assert.True(Convert.ToBoolean(app[AppDefs.APPLICATION_SETTINGS_CHECK_FOR_NEW_VERSION]));
                Assert.Equal("TRAY", app[AppDefs.APPLICATION_SETTINGS_START_UP_MODE]);
                Hashtable layout = Read(AppDefs.FILES_LAYOUT_SETTINGS_FILE, AppDefs.FILES_LAYOUT_SETTINGS_FILE_SEPARATOR);
                Assert.True(Convert.ToBoolean(layout[AppDefs.LAYOUT_SETTINGS_BIG_ICONS_OR_SMALL_ICONS]));
                Assert.False(Convert.ToBoolean(layout[AppDefs.LAYOUT_SETTINGS_TOOLTIPS_ACTIVATED]));
                Hashtable pixels = Read(AppDefs.FILES_INTERPRETATION_SETTINGS_FILE, AppDefs.FILES_INTERPRETATION_SETTINGS_FILE_SEPARATOR);
                Assert.Equal(AppDefs.UNIT_OF_MEASUREMENT_INTERPRETATION.UNIT_OF_MEASUREMENT_CENTIMETRES,
                    Enum.Parse(typeof(AppDefs.UNIT_OF_MEASUREMENT_INTERPRETATION), (string)pixels[AppDefs.INTERPRETATION_SETTINGS_INTERPRETATION_MODE]));
            }
            finally
            {
                primary.AutomaticallyCheckForNewVersion = check;
                primary.SettingsApplicationStartMode = mode;
                primary.ToolTipsActivated = tips;
                context.Big_Icons_Or_Small_Icons = big;
                context.UnitOfMeasurementInterpretation = interpretation;
            }
        }

        private static Hashtable Read(string file, char separator)
        {
            return new AppStringOperations().ReadPropertiesFromFileInHashTable(
                Path.Combine(AppPrimaryCurrentContext.GetInstance().WorkingFolder, file), separator);
        }

        [Fact]
        public void AliasNamesShareOneValueAndWriteTheNamesTheReadersParse()
        {
            // Canvas settings hold ToString() of these; the readers parse the names on the right.
            Assert.Equal("ELLIPSE", AppPrimaryDefs.CHANGE_REGION_TO.RING.ToString());
            Assert.Equal("BOTTOM_PART", AppPrimaryDefs.CHANGE_REGION_TO.BOTTOM_SECTION.ToString());
            Assert.Equal("TOP_PART", AppPrimaryDefs.CHANGE_REGION_TO.TOP.ToString());
            Assert.Equal("MILLIMETERS", AppDefs.POINTS_ON_A_CANVAS_UNIT.MM.ToString());
            Assert.Equal("CUSTOM_UNIT", AppDefs.POINTS_ON_A_CANVAS_UNIT.CALIBRATED.ToString());
            Assert.Equal("COMPLEX_INTERFACE", AppDefs.CHOOSE_USER_INTERFACE.ADVANCED.ToString());
            Assert.Equal("SIMPLE_INTERFACE", AppDefs.CHOOSE_USER_INTERFACE.SIMPLE.ToString());
            Assert.Equal("TOP_AND_LEFT", AppDefs.MOVES_TOP_LEFT.BOTH.ToString());
            // The simple interface uses the unit as a menu index.
            Assert.Equal(new[] { 0, 1, 2, 3 }, new[] { (int)AppDefs.POINTS_ON_A_CANVAS_UNIT.PIXELS, (int)AppDefs.POINTS_ON_A_CANVAS_UNIT.CENTIMETERS,
                (int)AppDefs.POINTS_ON_A_CANVAS_UNIT.INCHES, (int)AppDefs.POINTS_ON_A_CANVAS_UNIT.MILLIMETERS });
            // The canvas file stores shapes by ToString(); the reader takes them back.
            GarmeDor.PointsOnACanvas.AppGuiFunction gui = new GarmeDor.PointsOnACanvas.AppGuiFunction();
            foreach (AppDefs.PREDEFINED_SHAPE shape in new[] { AppDefs.PREDEFINED_SHAPE.Circle, AppDefs.PREDEFINED_SHAPE.EmptyTriangleUp, AppDefs.PREDEFINED_SHAPE.Rhombus })
            {
                Assert.Equal(shape, gui.GetPredefinedShapeFromString(shape.ToString()));
            }
            // The region dialog and the canvas name the same actions differently.
            Assert.Equal(AppDefs.ACTION_SPECIFIER.ACTION_NOT_DEFINED, AppDefs.ACTION_SPECIFIER.generic);
            Assert.Equal(AppDefs.ACTION_SPECIFIER.DELETE_SELECTED_POINTS, AppDefs.ACTION_SPECIFIER.REMOVE);
            Assert.Equal(AppDefs.CHOOSE_CANVAS_IMPORT_SOURCE.CanvasStorageBank, AppDefs.CHOOSE_CANVAS_IMPORT_SOURCE.CHOOSE_CANVAS_IMPORT_SOURCE_LOAD_FROM_DEFAULT_FOLDER);
        }

        [Fact]
        public void ImageSurvivesBase64()
        {
            Bitmap bmp = new Bitmap(4, 3);
            bmp.SetPixel(2, 1, Color.FromArgb(255, 10, 20, 30));
            Bitmap back = new Bitmap(AppBase64Operations.Base64ToImage(AppBase64Operations.ImageToBase64(bmp, ImageFormat.Png)));
            Assert.Equal(new Size(4, 3), back.Size);
            Assert.Equal(bmp.GetPixel(2, 1).ToArgb(), back.GetPixel(2, 1).ToArgb());
        }

        [Fact]
        public void RemoveTrailingDecimalsCutsWithoutRounding()
        {
            Assert.Equal(12.34m, AppMathOperations.RemoveTrailingDecimals(12.3456m, 2));
            Assert.Equal(0.8m, AppMathOperations.RemoveTrailingDecimals(0.8m, 2));
        }

        [Fact]
        public void WorkingFolderIsAWritableFolder()
        {
            var main = TestApp.Main;
            string folder = AppPrimaryCurrentContext.GetInstance().WorkingFolder;
            Assert.DoesNotContain("\\", folder);
            string probe = Path.Combine(folder, "probe.txt");
            File.WriteAllText(probe, "x");
            Assert.Equal("x", File.ReadAllText(probe));
            File.Delete(probe);
        }
    }
}
