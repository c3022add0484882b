/*
 * Saves the application's layout and display settings to files in a chosen folder, and reads them
 * back. Both methods work on the shared singleton returned by AppCurrentContext.GetInstance().
 * Saving reads every setting from that singleton, turns it into text and writes one KEY=VALUE line
 * per setting to the layout settings file. The two tag-along texts are written to separate files
 * of their own. Reading loads the settings file into a Hashtable of strings, puts it in
 * LayoutSettings for other code to use, and puts the two texts back into the singleton. Failures
 * are reported by returning false and setting error.
 */
using GarmeDor.PrimaryProjects;
using System;
using GarmeDor.AppObjectGeneral;
using System.IO;
using System.Collections;
using System.Text;
namespace AppObjectOperations
{
    
    /// <summary>
    /// Save and load layout settings for one folder. On failure each method returns false and
    /// leaves an AppError in the error member. A caller should check the Boolean result first and
    /// read error only after false.
    /// </summary>
    public class AppSettingsOperations : AppGeneralOperations
    {
        public AppSettingsOperations()
        {
        }
        /// <summary>
        /// Gathers the current settings, writes the two tag-along text files and then writes the
        /// settings file, all inside saveInThisFolder. It returns true when no exception is thrown.
        /// Any exception, from reading a setting or from file access, sends control to the catch
        /// block, which records an AppError and returns false.
        /// </summary>
        public Boolean SaveLayoutSettings(String saveInThisFolder)
        {
            try
            {
                // Maps each key to its value. Hashtable.Add throws ArgumentException if a key is
                // added twice, so every key added below must be distinct. A repeated key ends the
                // save in the catch block with a false result.
                Hashtable settings = new Hashtable();
                // Each key literal is already upper case, so ToUpper returns it unchanged and the
                // key in the file is exactly the literal. The ToString calls need a non-null
                // value; a null value throws and the method returns false.
                settings.Add("LINE_READER_IS_STARTED".ToUpper(), AppCurrentContext.GetInstance().LAYOUT_LINE_READER_IS_STARTED.ToString());
                settings.Add("LINE_READER_WIDTH_IS".ToUpper(), AppCurrentContext.GetInstance().LAYOUT_LINE_READER_WIDTH_IS.ToString());
                settings.Add("LINE_READER_HEIGHT_IS".ToUpper(), AppCurrentContext.GetInstance().LAYOUT_LINE_READER_HEIGHT_IS.ToString());
                settings.Add("LINE_READER_IS_FLIPPED".ToUpper(), AppCurrentContext.GetInstance().LAYOUT_LINE_READER_IS_FLIPPED.ToString());
                // The key name and the property name differ here. The value comes from
                // LAYOUT_LINE_READER_MOUSE_RELATIVE_POSITION but is stored under
                // LINE_READER_MOUSE_POSITION, so code that reads the file must look for the key
                // name.
                settings.Add("LINE_READER_MOUSE_POSITION".ToUpper(), AppCurrentContext.GetInstance().LAYOUT_LINE_READER_MOUSE_RELATIVE_POSITION.ToString());
                // These three values are added without ToString. They are turned into text only
                // later, when the file content is built by string concatenation.
                settings.Add("LINE_READER_HELPER_LINE".ToUpper(), AppCurrentContext.GetInstance().LAYOUT_LINE_READER_MOUSE_HELPER_LINE);
                settings.Add("LINE_READER_HELPER_LINE_WIDTH_HEIGHT".ToUpper(), AppCurrentContext.GetInstance().LAYOUT_LINE_READER_MOUSE_HELPER_LINE_WIDTH_HEIGHT);
                settings.Add("LINE_READER_HELPER_LINE_DISTANCE".ToUpper(), AppCurrentContext.GetInstance().LAYOUT_LINE_READER_HELPER_LINE_DISTANCE);
                // Only the R, G and B channels are kept and alpha is dropped. For example, a color
                // with R=255, G=128, B=0 is stored as "255, 128, 0", with a comma and a space
                // between channels.
                String red = AppCurrentContext.GetInstance().LAYOUT_LINE_READER_COLOR.R.ToString();
                String green = AppCurrentContext.GetInstance().LAYOUT_LINE_READER_COLOR.G.ToString();
                String blue = AppCurrentContext.GetInstance().LAYOUT_LINE_READER_COLOR.B.ToString();
                String colors = red + ", " + green + ", " + blue;
                settings.Add("LINE_READER_COLOR".ToUpper(), colors);
                // Reuses the red, green and blue variables for the helper line color. They are
                // fully overwritten before colors is rebuilt, so no value carries over from the
                // previous color.
                red = AppCurrentContext.GetInstance().LAYOUT_LINE_READER_HELPER_LINE_COLOR.R.ToString();
                green = AppCurrentContext.GetInstance().LAYOUT_LINE_READER_HELPER_LINE_COLOR.G.ToString();
                blue = AppCurrentContext.GetInstance().LAYOUT_LINE_READER_HELPER_LINE_COLOR.B.ToString();
                colors = red + ", " + green + ", " + blue;
                settings.Add("LINE_READER_HELPER_LINE_COLOR".ToUpper(), colors);
                settings.Add("MEASURE_WINDOW".ToUpper(), AppCurrentContext.GetInstance().MEASURE_WINDOW.ToString());
                settings.Add("MAGNIFIER_WINDOW".ToUpper(), AppCurrentContext.GetInstance().MAGNIFIER_WINDOW.ToString());
                settings.Add("TAG_ALONG_TEXT_SHOW".ToUpper(), AppCurrentContext.GetInstance().TAG_ALONG_TEXT_SHOW.ToString());
                settings.Add("TAG_ALONG_REMINDER_SHOW".ToUpper(), AppCurrentContext.GetInstance().TAG_ALONG_REMINDER_SHOW.ToString());
                settings.Add("TAG_ALONG_IMAGE_SHOW".ToUpper(), AppCurrentContext.GetInstance().TAG_ALONG_IMAGE_SHOW.ToString());
                settings.Add("TAG_ALONG_TEXT_WIDTH".ToUpper(), AppCurrentContext.GetInstance().TAG_ALONG_TEXT_WIDTH.ToString());
                settings.Add("TAG_ALONG_TEXT_HEIGHT".ToUpper(), AppCurrentContext.GetInstance().TAG_ALONG_TEXT_HEIGHT.ToString());
                settings.Add("TAG_ALONG_REMINDER_WIDTH".ToUpper(), AppCurrentContext.GetInstance().TAG_ALONG_REMINDER_WIDTH.ToString());
                settings.Add("TAG_ALONG_REMINDER_HEIGHT".ToUpper(), AppCurrentContext.GetInstance().TAG_ALONG_REMINDER_HEIGHT.ToString());
                settings.Add("TAG_ALONG_REMINDER_TYPE".ToUpper(), AppCurrentContext.GetInstance().TAG_ALONG_REMINDER_TYPE.ToString());
                // The date is stored as day, month and year joined by commas with no spaces and no
                // zero padding. Day 5 of month 3 therefore begins "5,3,".
                String sDate = String.Empty;
                sDate = AppCurrentContext.GetInstance().TAG_ALONG_REMINDER_DATE.Day + ",";
                sDate = sDate + AppCurrentContext.GetInstance().TAG_ALONG_REMINDER_DATE.Month + ",";
                sDate = sDate + AppCurrentContext.GetInstance().TAG_ALONG_REMINDER_DATE.Year;
                settings.Add("TAG_ALONG_REMINDER_DATE".ToUpper(), sDate);
                // The time is stored the same way as hour, minute and second. For example,
                // 14:07:09 becomes "14,7,9". Fractions of a second are not saved.
                String sTime = String.Empty;
                sTime = AppCurrentContext.GetInstance().TAG_ALONG_REMINDER_TIME.Hour + ",";
                sTime = sTime + AppCurrentContext.GetInstance().TAG_ALONG_REMINDER_TIME.Minute + ",";
                sTime = sTime + AppCurrentContext.GetInstance().TAG_ALONG_REMINDER_TIME.Second;
                settings.Add("TAG_ALONG_REMINDER_TIME".ToUpper(), sTime);
                settings.Add("TAG_ALONG_IMAGE_WIDTH".ToUpper(), AppCurrentContext.GetInstance().TAG_ALONG_IMAGE_WIDTH.ToString());
                settings.Add("TAG_ALONG_IMAGE_HEIGHT".ToUpper(), AppCurrentContext.GetInstance().TAG_ALONG_IMAGE_HEIGHT.ToString());
                // The ToString call throws if the image path is null. The save then ends in the
                // catch block and returns false.
                settings.Add("TAG_ALONG_IMAGE_PATH".ToUpper(), AppCurrentContext.GetInstance().TAG_ALONG_IMAGE_PATH.ToString());
                settings.Add("LINE_READER_USE_EXTRA_FEATURES".ToUpper(), AppCurrentContext.GetInstance().LAYOUT_LINE_READER_USE_EXTRA_FEATURES.ToString());
                settings.Add("LINE_READER_USE_COLOR_FILTERING".ToUpper(), AppCurrentContext.GetInstance().LAYOUT_LINE_READER_USE_COLOR_FILTERING.ToString());
                settings.Add("LINE_READER_COLOR_FILTERING_INDEX".ToUpper(), AppCurrentContext.GetInstance().LAYOUT_LINE_READER_COLOR_FILTERING_INDEX.ToString());
                // The cast stores the numeric value of the position rather than its name, so the
                // file holds a number such as "1". Code that reads the value must convert it back
                // from that number.
                settings.Add("LINE_READER_POSITION_ABOVE_BELOW".ToUpper(), ((int)AppCurrentContext.GetInstance().LAYOUT_LINE_READER_POSITION_ABOVE_BELOW).ToString());
                settings.Add("LINE_READER_POSITION_LEFT_RIGHT".ToUpper(), ((int)AppCurrentContext.GetInstance().LAYOUT_LINE_READER_POSITION_LEFT_RIGHT).ToString());
                settings.Add("LINE_READER_USE_HI_LITE".ToUpper(), AppCurrentContext.GetInstance().LAYOUT_LINE_READER_USE_HI_LITE.ToString());
                red = AppCurrentContext.GetInstance().LAYOUT_LINE_READER_HI_LITE_COLOR.R.ToString();
                green = AppCurrentContext.GetInstance().LAYOUT_LINE_READER_HI_LITE_COLOR.G.ToString();
                blue = AppCurrentContext.GetInstance().LAYOUT_LINE_READER_HI_LITE_COLOR.B.ToString();
                colors = red + ", " + green + ", " + blue;
                settings.Add("LINE_READER_HI_LITE_COLOR".ToUpper(), colors);
                settings.Add("LINE_READER_ZOOM_FACTOR".ToUpper(), AppCurrentContext.GetInstance().LAYOUT_LINE_READER_ZOOM_FACTOR.ToString());
                settings.Add("LINE_READER_OPACITY".ToUpper(), AppCurrentContext.GetInstance().LINE_READER_OPACITY.ToString());
                settings.Add("HELPER_LINE_OPACITY".ToUpper(), AppCurrentContext.GetInstance().HELPER_LINE_OPACITY.ToString());
                // From here on the keys contain underscores but the property names do not.
                // USESIDELINES, for example, is saved under LINE_READER_USE_SIDE_LINES.
                settings.Add("LINE_READER_USE_SIDE_LINES".ToUpper(), AppCurrentContext.GetInstance().USESIDELINES.ToString());
                settings.Add("LINE_READER_DISTANCE_FROM_MOUSE_VARIABLE_OR_FIXED".ToUpper(), AppCurrentContext.GetInstance().HELPERLINEDISTANCEFROMMOUSEVARIABLEORFIXED.ToString());
                settings.Add("SIDE_LINE_NORTH_PRESENT".ToUpper(), AppCurrentContext.GetInstance().SIDELINENORTHPRESENT.ToString());
                settings.Add("SIDE_LINE_SOUTH_PRESENT".ToUpper(), AppCurrentContext.GetInstance().SIDELINESOUTHPRESENT.ToString());
                settings.Add("SIDE_LINE_WEST_PRESENT".ToUpper(), AppCurrentContext.GetInstance().SIDELINEWESTPRESENT.ToString());
                settings.Add("SIDE_LINE_EAST_PRESENT".ToUpper(), AppCurrentContext.GetInstance().SIDELINEEASTPRESENT.ToString());
                settings.Add("SIDE_LINE_NORTH_CLICK_THROUGH".ToUpper(), AppCurrentContext.GetInstance().SIDELINENORTHCLICKTHROUGH.ToString());
                settings.Add("SIDE_LINE_SOUTH_CLICK_THROUGH".ToUpper(), AppCurrentContext.GetInstance().SIDELINESOUTHCLICKTHROUGH.ToString());
                settings.Add("SIDE_LINE_WEST_CLICK_THROUGH".ToUpper(), AppCurrentContext.GetInstance().SIDELINEWESTCLICKTHROUGH.ToString());
                settings.Add("SIDE_LINE_EAST_CLICK_THROUGH".ToUpper(), AppCurrentContext.GetInstance().SIDELINEEASTCLICKTHROUGH.ToString());
                // Unlike the line reader colors above, each side line color is saved as three
                // separate keys, one per channel. Code that reads them needs one lookup per
                // channel, not one comma-separated string.
                settings.Add("SIDE_LINE_NORTH_COLOR_R".ToUpper(), (AppCurrentContext.GetInstance().SIDELINENORTHCOLOR.R).ToString());
                settings.Add("SIDE_LINE_NORTH_COLOR_G".ToUpper(), (AppCurrentContext.GetInstance().SIDELINENORTHCOLOR.G).ToString());
                settings.Add("SIDE_LINE_NORTH_COLOR_B".ToUpper(), (AppCurrentContext.GetInstance().SIDELINENORTHCOLOR.B).ToString());
                settings.Add("SIDE_LINE_WEST_COLOR_R".ToUpper(), (AppCurrentContext.GetInstance().SIDELINEWESTCOLOR.R).ToString());
                settings.Add("SIDE_LINE_WEST_COLOR_G".ToUpper(), (AppCurrentContext.GetInstance().SIDELINEWESTCOLOR.G).ToString());
                settings.Add("SIDE_LINE_WEST_COLOR_B".ToUpper(), (AppCurrentContext.GetInstance().SIDELINEWESTCOLOR.B).ToString());
                settings.Add("SIDE_LINE_SOUTH_COLOR_R".ToUpper(), (AppCurrentContext.GetInstance().SIDELINESOUTHCOLOR.R).ToString());
                settings.Add("SIDE_LINE_SOUTH_COLOR_G".ToUpper(), (AppCurrentContext.GetInstance().SIDELINESOUTHCOLOR.G).ToString());
                settings.Add("SIDE_LINE_SOUTH_COLOR_B".ToUpper(), (AppCurrentContext.GetInstance().SIDELINESOUTHCOLOR.B).ToString());
                settings.Add("SIDE_LINE_EAST_COLOR_R".ToUpper(), (AppCurrentContext.GetInstance().SIDELINEEASTCOLOR.R).ToString());
                settings.Add("SIDE_LINE_EAST_COLOR_G".ToUpper(), (AppCurrentContext.GetInstance().SIDELINEEASTCOLOR.G).ToString());
                settings.Add("SIDE_LINE_EAST_COLOR_B".ToUpper(), (AppCurrentContext.GetInstance().SIDELINEEASTCOLOR.B).ToString());
                settings.Add("SIDE_LINE_NORTH_WIDTH".ToUpper(), AppCurrentContext.GetInstance().SIDELINENORTHWIDTH.ToString());
                settings.Add("SIDE_LINE_NORTH_HEIGHT".ToUpper(), AppCurrentContext.GetInstance().SIDELINENORTHHEIGHT.ToString());
                settings.Add("SIDE_LINE_WEST_WIDTH".ToUpper(), AppCurrentContext.GetInstance().SIDELINEWESTWIDTH.ToString());
                settings.Add("SIDE_LINE_WEST_HEIGHT".ToUpper(), AppCurrentContext.GetInstance().SIDELINEWESTHEIGHT.ToString());
                settings.Add("SIDE_LINE_SOUTH_WIDTH".ToUpper(), AppCurrentContext.GetInstance().SIDELINESOUTHWIDTH.ToString());
                settings.Add("SIDE_LINE_SOUTH_HEIGHT".ToUpper(), AppCurrentContext.GetInstance().SIDELINESOUTHHEIGHT.ToString());
                settings.Add("SIDE_LINE_EAST_WIDTH".ToUpper(), AppCurrentContext.GetInstance().SIDELINEEASTWIDTH.ToString());
                settings.Add("SIDE_LINE_EAST_HEIGHT".ToUpper(), AppCurrentContext.GetInstance().SIDELINEEASTHEIGHT.ToString());
                settings.Add("SIDE_LINES_OPACITY".ToUpper(), AppCurrentContext.GetInstance().SIDELINESOPACITY.ToString());
                settings.Add("HIGHLIGHTER_OPACITY".ToUpper(), AppCurrentContext.GetInstance().HIGHLIGHTER_OPACITY.ToString());
                settings.Add("HIGHLIGHTER_MARKS".ToUpper(), AppCurrentContext.GetInstance().HIGHLIGHTERMARKS.ToString());
                settings.Add("CLEAR_HIGHLIGHTER_MARKS_ON_RIGHT_CLICK".ToUpper(), AppCurrentContext.GetInstance().CLEARHIGHLIGHTERMARKSONRIGHTCLICK.ToString());
                settings.Add("HIGHLIGHTER_MARKS_WHEN_MOUSE_IS_CLICKED".ToUpper(), AppCurrentContext.GetInstance().HIGHLIGHTERMARKSWHENMOUSEISCLICKED.ToString());
                settings.Add("HIGHLIGHTER_MARKS_WHEN_KEY_COMBINATION".ToUpper(), AppCurrentContext.GetInstance().HIGHLIGHTERMARKSWHENKEYCOMBINATION.ToString());
                // Convert.ToInt32 stores these two values as numbers, in the same way as the casts
                // above.
                settings.Add("CURRENT_HIGHLIGHTER_COLOR_PANEL".ToUpper(), Convert.ToInt32(AppCurrentContext.GetInstance().CURRENTHIGHLIGHTERCOLORPANEL).ToString());
                settings.Add("CURRENT_HIGHLIGHTER_BRUSH_TYPE".ToUpper(), Convert.ToInt32(AppCurrentContext.GetInstance().CURRENTHIGHLIGHTERBRUSHTYPE).ToString());
                settings.Add("CURRENT_HIGHLIGHTER_BRUSH_SIZE".ToUpper(), AppCurrentContext.GetInstance().HIGHLIGHTERBRUSHSIZE.ToString());
                settings.Add("CURRENT_HIGHLIGHTER_PEN_SIZE".ToUpper(), AppCurrentContext.GetInstance().HIGHLIGHTERPENSIZE.ToString());
                // The highlighter initial color and the eight panel colors follow the same
                // one-key-per-channel scheme as the side lines, with keys _R, _G and _B.
                settings.Add("HIGHLIGHTER_INITIAL_COLOR_R".ToUpper(), AppCurrentContext.GetInstance().HighlighterInitialColor.R.ToString());
                settings.Add("HIGHLIGHTER_INITIAL_COLOR_G".ToUpper(), AppCurrentContext.GetInstance().HighlighterInitialColor.G.ToString());
                settings.Add("HIGHLIGHTER_INITIAL_COLOR_B".ToUpper(), AppCurrentContext.GetInstance().HighlighterInitialColor.B.ToString());
                settings.Add("HIGHLIGHTER_PNL_COLOR1_R".ToUpper(), AppCurrentContext.GetInstance().HighlighterPnlColor1.R.ToString());
                settings.Add("HIGHLIGHTER_PNL_COLOR1_G".ToUpper(), AppCurrentContext.GetInstance().HighlighterPnlColor1.G.ToString());
                settings.Add("HIGHLIGHTER_PNL_COLOR1_B".ToUpper(), AppCurrentContext.GetInstance().HighlighterPnlColor1.B.ToString());
                settings.Add("HIGHLIGHTER_PNL_COLOR2_R".ToUpper(), AppCurrentContext.GetInstance().HighlighterPnlColor2.R.ToString());
                settings.Add("HIGHLIGHTER_PNL_COLOR2_G".ToUpper(), AppCurrentContext.GetInstance().HighlighterPnlColor2.G.ToString());
                settings.Add("HIGHLIGHTER_PNL_COLOR2_B".ToUpper(), AppCurrentContext.GetInstance().HighlighterPnlColor2.B.ToString());
                settings.Add("HIGHLIGHTER_PNL_COLOR3_R".ToUpper(), AppCurrentContext.GetInstance().HighlighterPnlColor3.R.ToString());
                settings.Add("HIGHLIGHTER_PNL_COLOR3_G".ToUpper(), AppCurrentContext.GetInstance().HighlighterPnlColor3.G.ToString());
                settings.Add("HIGHLIGHTER_PNL_COLOR3_B".ToUpper(), AppCurrentContext.GetInstance().HighlighterPnlColor3.B.ToString());
                settings.Add("HIGHLIGHTER_PNL_COLOR4_R".ToUpper(), AppCurrentContext.GetInstance().HighlighterPnlColor4.R.ToString());
                settings.Add("HIGHLIGHTER_PNL_COLOR4_G".ToUpper(), AppCurrentContext.GetInstance().HighlighterPnlColor4.G.ToString());
                settings.Add("HIGHLIGHTER_PNL_COLOR4_B".ToUpper(), AppCurrentContext.GetInstance().HighlighterPnlColor4.B.ToString());
                settings.Add("HIGHLIGHTER_PNL_COLOR5_R".ToUpper(), AppCurrentContext.GetInstance().HighlighterPnlColor5.R.ToString());
                settings.Add("HIGHLIGHTER_PNL_COLOR5_G".ToUpper(), AppCurrentContext.GetInstance().HighlighterPnlColor5.G.ToString());
                settings.Add("HIGHLIGHTER_PNL_COLOR5_B".ToUpper(), AppCurrentContext.GetInstance().HighlighterPnlColor5.B.ToString());
                settings.Add("HIGHLIGHTER_PNL_COLOR6_R".ToUpper(), AppCurrentContext.GetInstance().HighlighterPnlColor6.R.ToString());
                settings.Add("HIGHLIGHTER_PNL_COLOR6_G".ToUpper(), AppCurrentContext.GetInstance().HighlighterPnlColor6.G.ToString());
                settings.Add("HIGHLIGHTER_PNL_COLOR6_B".ToUpper(), AppCurrentContext.GetInstance().HighlighterPnlColor6.B.ToString());
                settings.Add("HIGHLIGHTER_PNL_COLOR7_R".ToUpper(), AppCurrentContext.GetInstance().HighlighterPnlColor7.R.ToString());
                settings.Add("HIGHLIGHTER_PNL_COLOR7_G".ToUpper(), AppCurrentContext.GetInstance().HighlighterPnlColor7.G.ToString());
                settings.Add("HIGHLIGHTER_PNL_COLOR7_B".ToUpper(), AppCurrentContext.GetInstance().HighlighterPnlColor7.B.ToString());
                settings.Add("HIGHLIGHTER_PNL_COLOR8_R".ToUpper(), AppCurrentContext.GetInstance().HighlighterPnlColor8.R.ToString());
                settings.Add("HIGHLIGHTER_PNL_COLOR8_G".ToUpper(), AppCurrentContext.GetInstance().HighlighterPnlColor8.G.ToString());
                settings.Add("HIGHLIGHTER_PNL_COLOR8_B".ToUpper(), AppCurrentContext.GetInstance().HighlighterPnlColor8.B.ToString());
                settings.Add("HIGHLIGHTER_IS_STARTED".ToUpper(), AppCurrentContext.GetInstance().HIGHLIGHTERISSTARTED.ToString());
                // The READ_TEXT values are added as they are, with no ToString. Their text form is
                // produced when each line is concatenated below.
                settings.Add("READ_TEXT_UNDERLINER_WIDTH".ToUpper(), AppCurrentContext.GetInstance().READ_TEXT_UNDERLINER_WIDTH);
                settings.Add("READ_TEXT_UNDERLINER_HEIGHT".ToUpper(), AppCurrentContext.GetInstance().READ_TEXT_UNDERLINER_HEIGHT);
                settings.Add("READ_TEXT_UNDERLINER_POS_X".ToUpper(), AppCurrentContext.GetInstance().READ_TEXT_UNDERLINER_POS_X);
                settings.Add("READ_TEXT_UNDERLINER_POS_Y".ToUpper(), AppCurrentContext.GetInstance().READ_TEXT_UNDERLINER_POS_Y);
                settings.Add("READ_TEXT_UNDERLINER_TEXT_LINE_HEIGHT".ToUpper(), AppCurrentContext.GetInstance().READ_TEXT_UNDERLINER_TEXT_LINE_HEIGHT);
                settings.Add("READ_TEXT_UNDERLINER_OPACITY".ToUpper(), AppCurrentContext.GetInstance().READ_TEXT_UNDERLINER_OPACITY);
                settings.Add("READ_TEXT_GRID_STEP_X".ToUpper(), AppCurrentContext.GetInstance().READ_TEXT_GRID_STEP_X);
                settings.Add("READ_TEXT_GRID_STEP_Y".ToUpper(), AppCurrentContext.GetInstance().READ_TEXT_GRID_STEP_Y);
                settings.Add("READ_TEXT_GRID_OFFSET_X".ToUpper(), AppCurrentContext.GetInstance().READ_TEXT_GRID_OFFSET_X);
                settings.Add("READ_TEXT_GRID_OFFSET_Y".ToUpper(), AppCurrentContext.GetInstance().READ_TEXT_GRID_OFFSET_Y);
                settings.Add("READ_TEXT_CURSOR_TYPE".ToUpper(), AppCurrentContext.GetInstance().READ_TEXT_CURSOR_TYPE);
                settings.Add("READ_TEXT_CURSOR_OPACITY".ToUpper(), AppCurrentContext.GetInstance().READ_TEXT_CURSOR_OPACITY);
                settings.Add("READ_TEXT_CURSOR_PIXELS_PER_MILLISECONDS".ToUpper(), AppCurrentContext.GetInstance().READ_TEXT_CURSOR_PIXELS_PER_MILLISECONDS);
                settings.Add("READ_TEXT_CURSOR_MILLISECONDS".ToUpper(), AppCurrentContext.GetInstance().READ_TEXT_CURSOR_MILLISECONDS);
                settings.Add("READ_TEXT_TOP_COVER_PRESENT".ToUpper(), AppCurrentContext.GetInstance().READ_TEXT_TOP_COVER_PRESENT);
                settings.Add("READ_TEXT_BOTTOM_COVER_PRESENT".ToUpper(), AppCurrentContext.GetInstance().READ_TEXT_BOTTOM_COVER_PRESENT);
                settings.Add("READ_TEXT_LEFT_COVER_PRESENT".ToUpper(), AppCurrentContext.GetInstance().READ_TEXT_LEFT_COVER_PRESENT);
                settings.Add("READ_TEXT_RIGHT_COVER_PRESENT".ToUpper(), AppCurrentContext.GetInstance().READ_TEXT_RIGHT_COVER_PRESENT);
                settings.Add("READ_TEXT_COVER_OPACITY".ToUpper(), AppCurrentContext.GetInstance().READ_TEXT_COVER_OPACITY);
                settings.Add("READ_TEXT_WHEN_CURSOR_AT_THE_BOTTOM_Y".ToUpper(), AppCurrentContext.GetInstance().READ_TEXT_WHEN_CURSOR_AT_THE_BOTTOM_Y);
                settings.Add("READ_TEXT_WHEN_CURSOR_AT_THE_BOTTOM_ACTION".ToUpper(), AppCurrentContext.GetInstance().READ_TEXT_WHEN_CURSOR_AT_THE_BOTTOM_ACTION);
                settings.Add("READ_TEXT_WHEN_CURSOR_AT_THE_BOTTOM_GO_TO_X".ToUpper(), AppCurrentContext.GetInstance().READ_TEXT_WHEN_CURSOR_AT_THE_BOTTOM_GO_TO_X);
                settings.Add("READ_TEXT_WHEN_CURSOR_AT_THE_BOTTOM_GO_TO_Y".ToUpper(), AppCurrentContext.GetInstance().READ_TEXT_WHEN_CURSOR_AT_THE_BOTTOM_GO_TO_Y);
                settings.Add("READ_TEXT_UNDERLINER_COLOR_R".ToUpper(), AppCurrentContext.GetInstance().READ_TEXT_UNDERLINER_COLOR_R);
                settings.Add("READ_TEXT_UNDERLINER_COLOR_G".ToUpper(), AppCurrentContext.GetInstance().READ_TEXT_UNDERLINER_COLOR_G);
                settings.Add("READ_TEXT_UNDERLINER_COLOR_B".ToUpper(), AppCurrentContext.GetInstance().READ_TEXT_UNDERLINER_COLOR_B);
                settings.Add("READ_TEXT_OVERLINER_COLOR_R".ToUpper(), AppCurrentContext.GetInstance().READ_TEXT_OVERLINER_COLOR_R);
                settings.Add("READ_TEXT_OVERLINER_COLOR_G".ToUpper(), AppCurrentContext.GetInstance().READ_TEXT_OVERLINER_COLOR_G);
                settings.Add("READ_TEXT_OVERLINER_COLOR_B".ToUpper(), AppCurrentContext.GetInstance().READ_TEXT_OVERLINER_COLOR_B);
                settings.Add("READ_TEXT_COVER_AREA_COLOR_R".ToUpper(), AppCurrentContext.GetInstance().READ_TEXT_COVER_AREA_COLOR_R);
                settings.Add("READ_TEXT_COVER_AREA_COLOR_G".ToUpper(), AppCurrentContext.GetInstance().READ_TEXT_COVER_AREA_COLOR_G);
                settings.Add("READ_TEXT_COVER_AREA_COLOR_B".ToUpper(), AppCurrentContext.GetInstance().READ_TEXT_COVER_AREA_COLOR_B);
                settings.Add("READ_TEXT_CURSOR_COLOR_R".ToUpper(), AppCurrentContext.GetInstance().READ_TEXT_CURSOR_COLOR_R);
                settings.Add("READ_TEXT_CURSOR_COLOR_G".ToUpper(), AppCurrentContext.GetInstance().READ_TEXT_CURSOR_COLOR_G);
                settings.Add("READ_TEXT_CURSOR_COLOR_B".ToUpper(), AppCurrentContext.GetInstance().READ_TEXT_CURSOR_COLOR_B);
                settings.Add("READ_TEXT_CURSOR_BLOCKER_COLOR_R".ToUpper(), AppCurrentContext.GetInstance().READ_TEXT_CURSOR_BLOCKER_COLOR_R);
                settings.Add("READ_TEXT_CURSOR_BLOCKER_COLOR_G".ToUpper(), AppCurrentContext.GetInstance().READ_TEXT_CURSOR_BLOCKER_COLOR_G);
                settings.Add("READ_TEXT_CURSOR_BLOCKER_COLOR_B".ToUpper(), AppCurrentContext.GetInstance().READ_TEXT_CURSOR_BLOCKER_COLOR_B);
                settings.Add("MAIN_APPLICATION_WINDOW_WIDTH".ToUpper(), AppCurrentContext.GetInstance().MAIN_APPLICATION_WINDOW_WIDTH);
                settings.Add("MAIN_APPLICATION_WINDOW_HEIGHT".ToUpper(), AppCurrentContext.GetInstance().MAIN_APPLICATION_WINDOW_HEIGHT);
                // These keys are the property names written in upper case with no underscores,
                // unlike most keys above.
                settings.Add("CONSIDERCALIBRATIONSETTINGS".ToUpper(), AppCurrentContext.GetInstance().ConsiderCalibrationSettings);
                settings.Add("RESOLUTIONWCONSIDERINGCURRENTDPITEXTSIZEWIDTH".ToUpper(), AppCurrentContext.GetInstance().ResolutionWConsideringCurrentDpiTextSizeWidth);
                settings.Add("RESOLUTIONWCONSIDERINGCURRENTDPITEXTSIZEHEIGHT".ToUpper(), AppCurrentContext.GetInstance().ResolutionWConsideringCurrentDpiTextSizeHeight);
                settings.Add("RESOLUTIONREALWIDTH".ToUpper(), AppCurrentContext.GetInstance().ResolutionRealWidth);
                settings.Add("RESOLUTIONREALHEIGHT".ToUpper(), AppCurrentContext.GetInstance().ResolutionRealHeight);
                settings.Add("FIRSTTIMERUN".ToUpper(), AppCurrentContext.GetInstance().FirstTimeRun);
                // Builds the whole content of the settings file in memory before any file is
                // opened.
                StringBuilder stringToSave = new StringBuilder();
                // A Hashtable is enumerated in hash order, not in the order the keys were added.
                // The lines in the file therefore come out in no fixed order, and readers must
                // look keys up by name.
                foreach (DictionaryEntry element in settings)
                {
                    // Concatenation calls ToString on each value, so numbers follow the current
                    // culture's format. A null value becomes an empty string after the "=". Each
                    // entry ends with AppDefs.NEWLINE.
                    stringToSave.Append(element.Key + "=" + element.Value + AppDefs.NEWLINE);
                }
                String currentAppWorkingFolder = AppPrimaryCurrentContext.GetInstance().WorkingFolder;
				
                // The tag-along text is written to its own file, not into the KEY=VALUE list. This
                // way, line breaks inside the text cannot split a settings entry.
                String fileName1TextToSave = AppDefs.FILES_LAYOUT_TAG_ALONG_TEXT_TEXT;
                String fullPathFileName1 = Path.Combine(saveInThisFolder,fileName1TextToSave);
                // A new AppFileOperations object is used for each file, so the error read after a
                // failure belongs only to that write.
                AppFileOperations tagAlongaAppText = new AppFileOperations();
                Boolean aOK = tagAlongaAppText.CreateTextFile(fullPathFileName1, GarmeDor.AppObjectGeneral.AppCurrentContext.GetInstance().TAG_ALONG_TEXT_TEXT);
                // A failed text file write reads the error number but does not stop the save. The
                // method goes on and can still return true.
                if (!aOK)
                {
                Int32 errNum = tagAlongaAppText.Error.ErrorNumber;
                }

                // The reminder text is handled in the same way as the tag-along text, with its own
                // file and its own AppFileOperations object.
                String filename2TextToSave = AppDefs.FILES_LAYOUT_TAG_ALONG_REMINDER_TEXT;                
                String fullPathFileName2 = Path.Combine(saveInThisFolder, filename2TextToSave);
                AppFileOperations tagAlongReminderText = new AppFileOperations();
                aOK = tagAlongReminderText.CreateTextFile(fullPathFileName2, GarmeDor.AppObjectGeneral.AppCurrentContext.GetInstance().TAG_ALONG_REMINDER_TEXT);
                if (!aOK)
                {
                Int32 errNum = tagAlongReminderText.Error.ErrorNumber;
                }
				
                // The settings file is written last. If it fails, the two text files written above
                // are already on disk.
                String fileNameToSave = AppDefs.FILES_LAYOUT_SETTINGS_FILE;
                String fullPathName = Path.Combine(saveInThisFolder, fileNameToSave);
                // FileMode.Create makes a new file or overwrites an existing one. The previous
                // settings in this folder are replaced, not merged.
                FileStream myFs = new FileStream(fullPathName, FileMode.Create);
                // StreamWriter holds written text in its own buffer until mySw.Flush passes it on
                // to myFs.
                StreamWriter mySw = new StreamWriter(myFs);
                mySw.Write(stringToSave.ToString());
                // myFs is flushed before the writer has flushed, so this call does not yet hold
                // the text. mySw.Flush and mySw.Close are what push the content into the file.
                myFs.Flush(); 
                mySw.Flush();              
                // Closing the writer also closes the FileStream under it. The later myFs.Close
                // then closes an already closed stream.
                mySw.Close();
                myFs.Close();
            }
            catch (Exception e)
            {
                // Records the failure with the four-argument AppError constructor. The stack trace
                // and the exception message go into one detail string so the caller can inspect
                // them after the false result.
                error = new AppError(AppPrimaryDefs.ERROR_OPERATIONS_COULD_NOT_SAVE_LAYOUT_SETTINGS,
                      AppPrimaryDefs.ERROR_OPERATIONS_COULD_NOT_SAVE_LAYOUT_SETTINGS_DETAILS,
                       e.StackTrace + " " + e.Message,
                      AppPrimaryDefs.ERROR_OPERATIONS_COULD_NOT_SAVE_LAYOUT_SETTINGS_TEXT);
                 
                // Any exception anywhere in the try block, including a duplicate key or a null
                // setting, leads to this false result.
                return false;

            }
			
            // Reached only when no exception was thrown. Failed text file writes above do not
            // change this result.
            return true;
        }
        /// <summary>
        /// Loads the settings file from folderToRead into LayoutSettings and restores the two
        /// tag-along texts in the singleton. The method does not convert the stored strings back
        /// into typed properties; other code that reads LayoutSettings has to do that. It returns
        /// false only when an exception is thrown.
        /// </summary>
        public Boolean ReadTheLayoutSettingsFromFolder(String folderToRead)
        {
            try
            {
                 // The file name, AppDefs.FILES_LAYOUT_SETTINGS_FILE, must match the name used in
                 // SaveLayoutSettings, or no settings are found.
                 String fileNameToRead = AppDefs.FILES_LAYOUT_SETTINGS_FILE;
                 String fullPathName = Path.Combine(folderToRead, fileNameToRead);
                 AppStringOperations appStr = new AppStringOperations();
                 // Splits each line at '=' into a key and a value. The values come back as
                 // strings, such as "255, 128, 0" for a line reader color.
                 Hashtable settingsRead = appStr.ReadPropertiesFromFileInHashTable(fullPathName, '=');
                 // A null result reads the error number but does not stop loading. The null is
                 // still assigned to LayoutSettings below.
                 if (settingsRead == null)
                 {
                     Int32 errX = appStr.Error.ErrorNumber;
                     
                 }
                 // Replaces the whole table in one step. After a failed read, LayoutSettings is
                 // null, and code that uses it must allow for that.
                 AppCurrentContext.GetInstance().LayoutSettings = settingsRead;
                 
                 // Read the text of the tag along
                 String filenameToRead1 = AppDefs.FILES_LAYOUT_TAG_ALONG_TEXT_TEXT;
                 // The folder and file name are joined in the same way as in SaveLayoutSettings,
                 // so a save and a later read of the same folder use the same file.
                 String fullPathnameFilenameToRead1 = Path.Combine(folderToRead, filenameToRead1);
                 AppFileOperations fileOp = new AppFileOperations();
                 // ReadTextFile returns null when it cannot read the file, for example when the
                 // file is missing.
                 String textRead = fileOp.ReadTextFile(fullPathnameFilenameToRead1);
                 // On a null result the current TAG_ALONG_TEXT_TEXT is kept. The error check
                 // inside takes no action, so a missing file and a failed read are handled the
                 // same way.
                 if (textRead == null)
                 {
                     if (fileOp.Error.ErrorNumber != 0) 
                     {

                     }
                 }
                 else
                 {
                     // A text that was read replaces the current value, even if the text is empty.
                     AppCurrentContext.GetInstance().TAG_ALONG_TEXT_TEXT = textRead;
                 }
                // The reminder text follows the same steps as the tag-along text, with its own
                // AppFileOperations object so the errors stay separate.
                String filenameToRead2 = AppDefs.FILES_LAYOUT_TAG_ALONG_REMINDER_TEXT;
                String fullPathnameFilenameToRead2 = Path.Combine(folderToRead, filenameToRead2);
                AppFileOperations fileOp2 = new AppFileOperations();
                // On a null result the current TAG_ALONG_REMINDER_TEXT is left unchanged.
                String textRead2 = fileOp2.ReadTextFile(fullPathnameFilenameToRead2);
                 if (textRead2 == null)
                 {
                     if (fileOp2.Error.ErrorNumber != 0) 
                     {

                     }
                 }
                 else
                 {
                     // Replaces the reminder text only when the file was read.
                     AppCurrentContext.GetInstance().TAG_ALONG_REMINDER_TEXT = textRead2;
                 }

            }
            catch (Exception e)
            {
                // Unlike the save path, this uses the five-argument AppError constructor and marks
                // the failure as ERROR_TYPE_WARNING.
                error = new AppError(AppPrimaryDefs.ERROR_MAIN_WHILE_LOADING_THE_LAYOUT_SETTINGS_FILE,
                 AppPrimaryDefs.ERROR_TYPE_WARNING,
                 AppPrimaryDefs.ERROR_MAIN_WHILE_LOADING_THE_LAYOUT_SETTINGS_FILE_DETAILS,
                  e.StackTrace + " " + e.Message,
                 AppPrimaryDefs.ERROR_MAIN_WHILE_LOADING_THE_LAYOUT_SETTINGS_FILE_TEXT);
                // Reached only by an exception. Settings already loaded before it, such as
                // LayoutSettings, stay as they were set.
                return false;
            }
			
            // Returned even when the settings file or either text file could not be read. To tell
            // these cases apart, callers must check LayoutSettings or the texts themselves.
            return true;
        }        
    }    
}
