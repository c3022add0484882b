/*
 * Gathers the program's shared constants in one static class: the names of the settings and help
 * files, the text a fresh settings file can be written with, the names used on the left of each
 * NAME=VALUE entry, web page addresses built with the version numbers, default keys, the numbered
 * messages shown to the user, and the enumerations the windows share. The only work done here is
 * by static field initializers. They run once, in the order they are written, when the class is
 * first touched, so a field built from another one must stay below it. Messages come as triples
 * that share one name stem: an int id, a longer _DETAILS text and a short _TEXT headline.
 */
using System;
using System.Drawing;

namespace ApplicationGeneral
{
  /// <summary>
  /// Every member is static, so the class is reached only through its name and never needs an
  /// instance. The first access to any member runs all the initializers below. Several of them read
  /// AppGlobalSettings (the version numbers and the minimum window size), so that class is
  /// initialized at the same moment. An exception thrown by any of these initializers surfaces as a
  /// TypeInitializationException at that first access.
  /// </summary>
  public class AppDefs
  {
      #region FILES

      
      #region Files needed by application
      
      /// <summary>
      /// Only a file name, with no folder part, like every other file name in this region. The
      /// canvas help page is a separate field, SOURCEAPPLICATION_HELP_FILE, further down, so
      /// changing one help page name leaves the other as it is.
      /// </summary>
      public static String LINEREADER_HELP_FILE   = "defaultLineReader.html";
     
      #region KEY SETTINGS FILES
      /// <summary>
      /// Its entries pair an action name from the KEY CONTROLS region with a key combination, split
      /// by FILES_KEY_SETTINGS_FILE_SEPARATOR. FILES_CONTENT_INITIAL_KEY_SETTINGS holds a set of
      /// entries in this same form.
      /// </summary>
      public static String FILES_KEY_SETTINGS_FILE = "keySettings.file";
      #endregion


      #region LINE READER
      /// <summary>
      /// Pairs with FILES_LINE_READER_SETTINGS_FILE_SEPARATOR and with the entry names in the LINE
      /// READER SETTINGS CONSTANTS region. FILES_CONTENT_INITIAL_LINE_READER_SETTINGS is content
      /// for it in the same NAME=VALUE form.
      /// </summary>
      public static String FILES_LINE_READER_SETTINGS_FILE = "lrSettings.file";
      #endregion
      
      #region APPLICATION SETTINGS

      /// <summary>
      /// Holds the two entries named by APPLICATION_SETTINGS_CHECK_FOR_NEW_VERSION and
      /// APPLICATION_SETTINGS_START_UP_MODE, separated by
      /// FILES_APPLICATION_SETTINGS_FILE_SEPARATOR. FILES_CONTENT_INITIAL_APPLICATION_SETTINGS
      /// gives a value for both.
      /// </summary>
      public static String FILES_APPLICATION_SETTINGS_FILE = "applicationSettings.file";
      #endregion  
      
      #region TAGALONG

      /// <summary>
      /// Declared in the TAGALONG region, but it holds the layout entries named by
      /// LAYOUT_SETTINGS_BIG_ICONS_OR_SMALL_ICONS and LAYOUT_SETTINGS_TOOLTIPS_ACTIVATED. Its
      /// content in NAME=VALUE form is FILES_CONTENT_INITIAL_LAYOUT_SETTINGS, and its separator is
      /// FILES_LAYOUT_SETTINGS_FILE_SEPARATOR.
      /// </summary>
      public static String FILES_LAYOUT_SETTINGS_FILE = "layoutSettings.file";
     
      /// <summary>
      /// Unlike the settings files above, this file and the reminder file below have no separator,
      /// no entry names and no initial content in this class. Only their names are defined here.
      /// </summary>
      public static String FILES_LAYOUT_TAG_ALONG_TEXT_TEXT = "tagAlongTextText.file";

      /// <summary>
      /// The reminder counterpart of the tag-along text file above. Like it, it has only its file
      /// name here.
      /// </summary>
      public static String FILES_LAYOUT_TAG_ALONG_REMINDER_TEXT = "tagAlongReminderText.file";
      #endregion

      #region CANVAS SETTINGS FILES

      /// <summary>
      /// Holds the canvas "NAME=VALUE" entries that AppSettingsOperations.SaveCanvasSettings
      /// writes, separated by FILES_CANVAS_SETTINGS_FILE_SEPARATOR.
      /// </summary>
      public static String FILES_CANVAS_SETTINGS_FILE = "canvasSettings.file";

      /// <summary>
      /// Holds the single INTERPRETATION_MODE entry that
      /// AppSettingsOperations.SavePixelInterpretationSettings writes. Nothing creates it with
      /// default content; start-up reads it only when it exists.
      /// </summary>
      public static String FILES_INTERPRETATION_SETTINGS_FILE = "interpretationSettings.file";
      #endregion

      #region HELP FILES

      /// <summary>
      /// The canvas help page. It is opened from the "Help" sub-folder of the working folder.
      /// </summary>
      public static String SOURCEAPPLICATION_HELP_FILE = "canvasHelp.html";
      #endregion

      #region HOT LINKS

      /// <summary>
      /// The query carries four parameters: a fixed app value, the major and the minor version read
      /// from AppGlobalSettings, and an action. Six of the addresses in this region share
      /// everything but the action value: contact, afterInstall, register, forum, checkAppVersion
      /// and movies. The string is built once, at class initialization, so a later change to the
      /// version values in AppGlobalSettings does not reach it.
      /// </summary>
      private static String APPLICATION_CONTACT_WEB_PAGE = 
            @"http://www.vendor.example/connect/link.aspx?app=LineReader&ver=" + AppGlobalSettings.APP_VER + @"&minorver=" + AppGlobalSettings.APP_VER_MINOR +
            @"&action=contact";
      /// <summary>
      /// The short public name reads the private field declared just above. Static initializers run
      /// top to bottom, so the copy is made after that field has its value. Placed above the
      /// private field, this one would be initialized to null. The same ordering rule holds for
      /// every short alias below.
      /// </summary>
      public static String A_C_W_P = APPLICATION_CONTACT_WEB_PAGE;


      /// <summary>
      /// Same address pattern as the contact page, with the action set to afterInstall. The field
      /// is private, so code outside the class can read it only through A_AI_W_P.
      /// </summary>
      private static String APPLICATION_AFTER_INSTALL_WEB_PAGE = 
            @"http://www.vendor.example/connect/link.aspx?app=LineReader&ver=" + AppGlobalSettings.APP_VER + @"&minorver=" + AppGlobalSettings.APP_VER_MINOR +
            @"&action=afterInstall";
      /// <summary>
      /// Set once at initialization from the private field above it, which must stay declared first
      /// for this copy to hold a value.
      /// </summary>
      public static String A_AI_W_P = APPLICATION_AFTER_INSTALL_WEB_PAGE;


      /// <summary>
      /// Register counterpart with the action register. Like the contact, after-install and forum
      /// addresses it is private, so callers must use the short name A_R_W_P.
      /// </summary>
      private static String APPLICATION_REGISTER_WEB_PAGE = 
            @"http://www.vendor.example/connect/link.aspx?app=LineReader&ver=" + AppGlobalSettings.APP_VER + @"&minorver=" + AppGlobalSettings.APP_VER_MINOR +
            @"&action=register";
      public static String A_R_W_P = APPLICATION_REGISTER_WEB_PAGE;


      /// <summary>
      /// Forum address, with the action forum, exposed as A_F_W_P. TOP_MENU_COMMANDS_TO_EXECUTE
      /// also has FORUM and CONTACT members, but this class does not tie those members to these
      /// fields.
      /// </summary>
      private static String APPLICATION_FORUM_WEB_PAGE = 
            @"http://www.vendor.example/connect/link.aspx?app=LineReader&ver=" + AppGlobalSettings.APP_VER + @"&minorver=" + AppGlobalSettings.APP_VER_MINOR +
            @"&action=forum";
      public static String A_F_W_P = APPLICATION_FORUM_WEB_PAGE;

      
      /// <summary>
      /// Public, and it has no version query, unlike the other addresses around it; it is a fixed
      /// string that is not built from AppGlobalSettings.
      /// </summary>
      public static String APPLICATION_DOWNLOAD_WEB_PAGE = @"http://www.vendor.example/linereader/";
      /// <summary>
      /// Holds its own copy of the same literal rather than reading APPLICATION_DOWNLOAD_WEB_PAGE.
      /// A change made to one of the two must therefore be repeated in the other by hand.
      /// </summary>
      public static String A_D_W_P = @"http://www.vendor.example/linereader/";

      /// <summary>
      /// Public, so it can be read directly or through A_V_C_P. Its action is checkAppVersion. The
      /// messages about new versions are further down, with ids 48 to 51.
      /// </summary>
      public static String APPLICATION_VERSION_CHECK_PAGE = 
            @"http://www.vendor.example/connect/link.aspx?app=LineReader&ver=" + AppGlobalSettings.APP_VER + @"&minorver=" + AppGlobalSettings.APP_VER_MINOR +
            @"&action=checkAppVersion";
      /// <summary>
      /// Holds the string as it was at class initialization. A later assignment to
      /// APPLICATION_VERSION_CHECK_PAGE leaves this field unchanged, because strings are copied by
      /// reference at that moment, not linked.
      /// </summary>
      public static String A_V_C_P = APPLICATION_VERSION_CHECK_PAGE;


      /// <summary>
      /// The action is movies. Message id 54 further down asks the user whether to open a page with
      /// the movies.
      /// </summary>
      public static String APPLICATION_MOVIES_PAGE = 
            @"http://www.vendor.example/connect/link.aspx?app=LineReader&ver=" + AppGlobalSettings.APP_VER + @"&minorver=" + AppGlobalSettings.APP_VER_MINOR +
            @"&action=movies";
      /// <summary>
      /// Like A_V_C_P, a snapshot of the public field above taken at initialization. Reassigning
      /// APPLICATION_MOVIES_PAGE later does not change it.
      /// </summary>
      public static String A_M_P = APPLICATION_MOVIES_PAGE;
      #endregion
      
      #endregion

  
      #region Common usages
      
      /// <summary>
      /// A user-facing hint text, not a settings name. No initial file content in this class
      /// contains it.
      /// </summary>
      public static String CLICK_LEFT_MOUSE_BUTTON            = "Click And Drag Left Mouse Button";
      /// <summary>
      /// Environment.NewLine is "\r\n" on Windows and "\n" on other systems. The initial file
      /// contents below are built with a literal "\r\n" instead. They therefore keep Windows line
      /// ends wherever the program runs and do not follow this field.
      /// </summary>
      public static String NEWLINE       = Environment.NewLine;

      #endregion
      
      #region KEY CONTROLS

      /// <summary>
      /// Every settings separator is '=', but each file has its own field, so the code reading one
      /// file depends only on that file's field. An entry such as LINE_READER_START=CTRL+SHIFT+Q
      /// splits into the name LINE_READER_START and the value CTRL+SHIFT+Q. None of the entry names
      /// or default values in this class contains '='.
      /// </summary>
      public static Char   FILES_KEY_SETTINGS_FILE_SEPARATOR = '=';

      /// <summary>
      /// Separator for the application settings file. It is the same character as the key file's
      /// separator but kept as a field of its own.
      /// </summary>
      public static Char   FILES_APPLICATION_SETTINGS_FILE_SEPARATOR  = '=';

      /// <summary>
      /// Separator for the line reader settings file. Its default content below is written in the
      /// same NAME=VALUE form.
      /// </summary>
      public static Char   FILES_LINE_READER_SETTINGS_FILE_SEPARATOR   = '=';

      /// <summary>
      /// The layout, canvas and interpretation settings files use the same separator.
      /// AppSettingsOperations writes their entries as "NAME=VALUE" lines.
      /// </summary>
      public static Char   FILES_LAYOUT_SETTINGS_FILE_SEPARATOR         = '=';
      public static Char   FILES_CANVAS_SETTINGS_FILE_SEPARATOR         = '=';
      public static Char   FILES_INTERPRETATION_SETTINGS_FILE_SEPARATOR = '=';


      /// <summary>
      /// Must stay character for character equal to the left side of the first line of
      /// FILES_CONTENT_INITIAL_KEY_SETTINGS. That string spells the name out as a literal instead
      /// of reading this field. In that default content the value is false.
      /// </summary>
      public static String FILES_CONTENT_ENABLE_KEY_LISTENER_ACCROSS_APPLICATIONS = @"ENABLE_KEY_LISTENER_ACCROSS_APPLICATIONS";

      /// <summary>
      /// Action names in the key settings file. Each appears on the left of an entry whose right
      /// side is a combination such as CTRL+SHIFT+Q. The initial key content repeats these names as
      /// literals, so changing a value here without editing that string leaves the two out of step.
      /// </summary>
      public static String LINE_READER_START                  = @"LINE_READER_START";
      public static String LINE_READER_STOP                   = @"LINE_READER_STOP";
      public static String LINE_READER_FLIP                   = @"LINE_READER_FLIP";
      public static String LINE_READER_HELPER                 = @"LINE_READER_HELPER";
      /// <summary>
      /// The four movement actions. Their default keys are the arrow names UP, DOWN, LEFT and
      /// RIGHT. The initial key content binds each one to CTRL+SHIFT plus the matching arrow name,
      /// for example LINE_READER_LEFT=CTRL+SHIFT+LEFT.
      /// </summary>
      public static String LINE_READER_UP                     = @"LINE_READER_UP";
      public static String LINE_READER_DOWN                   = @"LINE_READER_DOWN";
      public static String LINE_READER_LEFT                   = @"LINE_READER_LEFT";
      public static String LINE_READER_RIGHT                   = @"LINE_READER_RIGHT";
      /// <summary>
      /// The four size actions. In the initial key content they are bound to CTRL+SHIFT combined
      /// with the letters A, D, W and X.
      /// </summary>
      public static String LINE_READER_WIDTH_UP               = @"LINE_READER_WIDTH_UP";
      public static String LINE_READER_WIDTH_DOWN             = @"LINE_READER_WIDTH_DOWN";
      public static String LINE_READER_HEIGHT_UP              = @"LINE_READER_HEIGHT_UP";
      public static String LINE_READER_HEIGHT_DOWN            = @"LINE_READER_HEIGHT_DOWN";

      /// <summary>
      /// The window start actions for the measure, magnifier and three tag-along windows each have
      /// a line in the initial key content. They are bound to CTRL+SHIFT with S, M, T, R and I, the
      /// same letters as their DEFAULT_KEY_* fields below.
      /// </summary>
      public static String MEASURE_WINDOW_START               = @"MEASURE_WINDOW_START";

      public static String MAGNIFIER_WINDOW_START              = @"MAGNIFIER_WINDOW_START";

      /// <summary>
      /// The text, reminder and image tag-along windows each have their own start action. Only the
      /// text and reminder windows also have a file name in the TAGALONG region above.
      /// </summary>
      public static String TAG_ALONG_TEXT_WINDOW_START         = @"TAG_ALONG_TEXT_WINDOW_START";

      public static String TAG_ALONG_REMINDER_WINDOW_START     = @"TAG_ALONG_REMINDER_WINDOW_START";

      public static String TAG_ALONG_IMAGE_WINDOW_START        = @"TAG_ALONG_IMAGE_WINDOW_START";

      /// <summary>
      /// DISABLE_MOUSE and TOGGLE_SIDE_LINES are bound in the initial key content to CTRL+SHIFT+L
      /// and CTRL+SHIFT+G. These are the same letters as DEFAULT_KEY_DISABLE_MOUSE_CURSOR and
      /// DEFAULT_KEY_TOGGLE_SIDE_LINES.
      /// </summary>
      public static String DISABLE_MOUSE                      = @"DISABLE_MOUSE";
      public static String TOGGLE_SIDE_LINES                  = @"TOGGLE_SIDE_LINES";
      /// <summary>
      /// Three highlighter actions. The initial key content binds them to CTRL+SHIFT with E, J and
      /// K, the letters held by the three DEFAULT_KEY_TOGGLE_HIGHKIGHTER_* fields, in the same
      /// order.
      /// </summary>
      public static String TOGGLE_HIGHLIGHTER_ACTIVE_STATE    = @"TOGGLE_HIGHLIGHTER_ACTIVE_STATE";
      public static String TOGGLE_HIGHLIGHTER_CLICKAWARE_STATE    = @"TOGGLE_HIGHLIGHTER_CLICKAWARE_STATE";
      public static String HIGHLIGHTER_MARKS_WHEN_KEY_COMBINATION = @"HIGHLIGHTER_MARKS_WHEN_KEY_COMBINATION";
      
      /// <summary>
      /// These six names, from READING_PROCESS_START to ATTACH_DETACH_LINE_READER, have no entry in
      /// FILES_CONTENT_INITIAL_KEY_SETTINGS, so content written from that string holds no binding
      /// for them. Their default keys are the DEFAULT_KEY_* fields further down: P, the digits 1 to
      /// 4 and the backtick.
      /// </summary>
      public static String READING_PROCESS_START                = @"READING_PROCESS_START";
      public static String DECREASE_READING_PIXELS_SPEED         = @"DECREASE_READING_PIXELS_SPEED";
      public static String INCREASE_READING_PIXELS_SPEED         = @"INCREASE_READING_PIXELS_SPEED";
      public static String DECREASE_READING_MILLISECONDS_SPEED   = @"DECREASE_READING_MILLISECONDS_SPEED";
      public static String INCREASE_READING_MILLISECONDS_SPEED   = @"INCREASE_READING_MILLISECONDS_SPEED";
      public static String ATTACH_DETACH_LINE_READER             = @"ATTACH_DETACH_LINE_READER";

      //Line reader constants controls
      public static String DEFAULT_KEY_LINE_READER_CONTROL_START = "Q";
      /// <summary>
      /// The default keys hold only the key itself, with no modifier. Letters are single upper-case
      /// characters, and the arrows are spelled UP, DOWN, LEFT and RIGHT. This matches the set of
      /// accepted keys that the key error texts further down name: A..Z, 0..9, Right, Left, Up or
      /// Down.
      /// </summary>
      public static String DEFAULT_KEY_LINE_READER_CONTROL_STOP = "O";
      public static String DEFAULT_KEY_LINE_READER_CONTROL_FLIP = "F";
      public static String DEFAULT_KEY_LINE_READER_CONTROL_HELPER = "H";
      public static String DEFAULT_KEY_LINE_READER_CONTROL_UP = "UP";
      public static String DEFAULT_KEY_LINE_READER_CONTROL_DOWN = "DOWN";
      public static String DEFAULT_KEY_LINE_READER_CONTROL_LEFT = "LEFT";
      public static String DEFAULT_KEY_LINE_READER_CONTROL_RIGHT = "RIGHT";

      /// <summary>
      /// The width and height defaults are the single letters D, A, W and X, in the order width up,
      /// width down, height up, height down.
      /// </summary>
      public static String DEFAULT_KEY_LINE_READER_CONTROL_WIDTH_UP = "D";
      public static String DEFAULT_KEY_LINE_READER_CONTROL_WIDTH_DOWN = "A";
      public static String DEFAULT_KEY_LINE_READER_CONTROL_HEIGHT_UP = "W";
      public static String DEFAULT_KEY_LINE_READER_CONTROL_HEIGHT_DOWN = "X";

      //Measure window constants controls
      public static String DEFAULT_KEY_MEASURE_CONTROL_START = "S";

      //Magnifier window constants controls
      public static String DEFAULT_KEY_MAGNIFIER_CONTROL_START = "M";

      //TagAlong Text window constants controls
      public static String DEFAULT_KEY_TAGALONG_TEXT_CONTROL_START = "T";

      //TagAlong Reminder window constants control
      public static String DEFAULT_KEY_TAGALONG_REMINDER_CONTROL_START = "R";

      //TagAlong Image window constants controls
      public static String DEFAULT_KEY_TAGALONG_IMAGE_CONTROL_START = "I";

      //General Mouse control
      public static String DEFAULT_KEY_DISABLE_MOUSE_CURSOR = @"L";

      //Focus lines
      public static String DEFAULT_KEY_TOGGLE_SIDE_LINES = @"G";

      //HighLighter
      public static String DEFAULT_KEY_TOGGLE_HIGHKIGHTER_ACTIVE = @"E";
      /// <summary>
      /// The three highlighter defaults are E for the active state, J for the click-aware state and
      /// K for the key combination setting. They follow the same order as the three highlighter
      /// action names above.
      /// </summary>
      public static String DEFAULT_KEY_TOGGLE_HIGHKIGHTER_CLICKAWARE = @"J";
      public static String DEFAULT_KEY_TOGGLE_HIGHKIGHTER_ASSOCIATED_KEY_COMBO = @"K";

      /// <summary>
      /// Reading process defaults. P toggles the process. The digits 1 to 4 decrease and increase
      /// the pixels speed and then decrease and increase the milliseconds speed, in that order.
      /// </summary>
      public static String DEFAULT_KEY_TOGGLE_READING_PROCESS_KEY = "P";
      public static String DEFAULT_KEY_DECREASE_READING_PIXELS_SPEED_KEY = @"1";
      public static String DEFAULT_KEY_INCREASE_READING_PIXELS_SPEED_KEY = @"2";
      public static String DEFAULT_KEY_DECREASE_READING_MILLISECONDS_SPEED_KEY = @"3";
      public static String DEFAULT_KEY_INCREASE_READING_MILLISECONDS_SPEED_KEY = @"4";
      /// <summary>
      /// The backtick is the only default key here that is neither a letter, a digit nor an arrow
      /// name.
      /// </summary>
      public static String DEFAULT_KEY_ATTACH_DETACH_KEY = @"`";


      /// <summary>
      /// Twenty-three entries, each ending in "\r\n", so the string itself ends with a line break.
      /// The key listener across applications starts as false, and every action listed is bound to
      /// CTRL+SHIFT plus one key. The names on the left are literals, not the fields above, and
      /// must match those fields exactly.
      /// </summary>
      public static String FILES_CONTENT_INITIAL_KEY_SETTINGS = @"ENABLE_KEY_LISTENER_ACCROSS_APPLICATIONS=false" + "\r\n" +
                                                               @"LINE_READER_START=CTRL+SHIFT+Q" + "\r\n" +
                                                               @"LINE_READER_STOP=CTRL+SHIFT+O" + "\r\n" +
                                                               @"LINE_READER_FLIP=CTRL+SHIFT+F" + "\r\n" +
                                                               @"LINE_READER_HELPER=CTRL+SHIFT+H" + "\r\n" + 
                                                               @"LINE_READER_UP=CTRL+SHIFT+UP" + "\r\n" + 
                                                               @"LINE_READER_DOWN=CTRL+SHIFT+DOWN" + "\r\n" +
                                                               @"LINE_READER_LEFT=CTRL+SHIFT+LEFT" + "\r\n" +
                                                               @"LINE_READER_RIGHT=CTRL+SHIFT+RIGHT" + "\r\n" +
                                                               @"LINE_READER_WIDTH_UP=CTRL+SHIFT+A" + "\r\n" +
                                                               @"LINE_READER_WIDTH_DOWN=CTRL+SHIFT+D" + "\r\n" +
                                                               @"LINE_READER_HEIGHT_UP=CTRL+SHIFT+W" + "\r\n" +
                                                               @"LINE_READER_HEIGHT_DOWN=CTRL+SHIFT+X" + "\r\n" +
                                                               @"MEASURE_WINDOW_START=CTRL+SHIFT+S" + "\r\n" +
                                                               @"MAGNIFIER_WINDOW_START=CTRL+SHIFT+M" + "\r\n" +
                                                               @"TAG_ALONG_TEXT_WINDOW_START=CTRL+SHIFT+T" + "\r\n" +
                                                               @"TAG_ALONG_REMINDER_WINDOW_START=CTRL+SHIFT+R" + "\r\n" +
                                                               @"TAG_ALONG_IMAGE_WINDOW_START=CTRL+SHIFT+I" + "\r\n" +
                                                               @"DISABLE_MOUSE=CTRL+SHIFT+L" + "\r\n" +
                                                               @"TOGGLE_SIDE_LINES=CTRL+SHIFT+G" + "\r\n" +
                                                               @"TOGGLE_HIGHLIGHTER_ACTIVE_STATE=CTRL+SHIFT+E" + "\r\n" +
                                                               @"TOGGLE_HIGHLIGHTER_CLICKAWARE_STATE=CTRL+SHIFT+J" + "\r\n" +
                                                               @"HIGHLIGHTER_MARKS_WHEN_KEY_COMBINATION=CTRL+SHIFT+K" + "\r\n";

     #endregion
     
     #region APPLICATION SETTINGS
          
      /// <summary>
      /// The entry name for the version check preference.
      /// FILES_CONTENT_INITIAL_APPLICATION_SETTINGS gives it the value False.
      /// </summary>
      public static String APPLICATION_SETTINGS_CHECK_FOR_NEW_VERSION = @"CHECK_FOR_NEW_VERSION";
      public static String APPLICATION_SETTINGS_START_UP_MODE = @"APPLICATION_START_UP_MODE";

      /// <summary>
      /// Both entries end in "\r\n". The version check value is written False with a capital F, the
      /// same form Boolean.ToString() produces, and the start-up mode is NORMAL. No other start-up
      /// mode value appears in this class.
      /// </summary>
      public static String FILES_CONTENT_INITIAL_APPLICATION_SETTINGS = @"CHECK_FOR_NEW_VERSION=False" + "\r\n" + 
                                                                        @"APPLICATION_START_UP_MODE=NORMAL" + "\r\n";

     #endregion

     #region LAYOUT SETTINGS

      /// <summary>
      /// Key names in the layout settings file. They are the left-hand sides that
      /// AppSettingsOperations.SaveLayoutSettings writes.
      /// </summary>
      public static String LAYOUT_SETTINGS_BIG_ICONS_OR_SMALL_ICONS = @"BIG_ICONS_OR_SMALL_ICONS";
      /// <summary>
      /// Holds True or False, as in the default content below. Messages with ids 57 and 155 report
      /// failures while turning tool tips on or off.
      /// </summary>
      public static String LAYOUT_SETTINGS_TOOLTIPS_ACTIVATED = @"TOOLTIPS_ACTIVATED";

      /// <summary>
      /// Default layout settings: small icons and tool tips on. Each entry ends in "\r\n".
      /// </summary>
      public static String FILES_CONTENT_INITIAL_LAYOUT_SETTINGS = @"BIG_ICONS_OR_SMALL_ICONS=False" + "\r\n" +
                                                                   @"TOOLTIPS_ACTIVATED=True" + "\r\n";

     #endregion

     #region INTERPRETATION SETTINGS

      /// <summary>
      /// Key name in the interpretation settings file, as
      /// AppSettingsOperations.SavePixelInterpretationSettings writes it. The value is the name of
      /// a UNIT_OF_MEASUREMENT_INTERPRETATION member.
      /// </summary>
      public static String INTERPRETATION_SETTINGS_INTERPRETATION_MODE = @"INTERPRETATION_MODE";

     #endregion

     #region CANVAS SETTINGS

      /// <summary>
      /// Key names in the canvas settings file. Each one is the left-hand side that
      /// AppSettingsOperations.SaveCanvasSettings writes, character for character. The grid line
      /// colour keys use underscores while the other canvas keys use dots, as the writer has them.
      /// </summary>
      public static String CANVAS_SETTINGS_DRAGGABLE_CONTROLS_SHAPE              = @"DRAGGABLE_CONTROLS_SHAPE";
      public static String CANVAS_SETTINGS_DRAGGABLE_CONTROLS_TRANSPARENCY       = @"DRAGGABLE_CONTROLS_TRANSPARENCY";
      /// <summary>
      /// Of the 25 canvas key names in this region, six have no default entry: the four size and
      /// location keys, the custom unit tag and the interface key. The other 19 names each have
      /// exactly one entry in FILES_CONTENT_INITIAL_CANVAS_SETTINGS.
      /// </summary>
      public static String CANVAS_SETTINGS_CANVAS_WIDTH                          = @"CANVAS.SIZE.WIDTH";
      public static String CANVAS_SETTINGS_CANVAS_HEIGHT                         = @"CANVAS.SIZE.HEIGHT";
      public static String CANVAS_SETTINGS_CANVAS_LOCATION_X                     = @"CANVAS.LOCATION.X";
      public static String CANVAS_SETTINGS_CANVAS_LOCATION_Y                     = @"CANVAS.LOCATION.Y";
      public static String CANVAS_SETTINGS_BACKGROUND_IMAGE_LAYOUT               = @"CANVAS.BACKGROUNDIMAGE.LAYOUT";
      /// <summary>
      /// The default canvas colour in the initial content is 242, 250, 254. That is the same RGB as
      /// COLORS_VIEWER_WINDOW_GRADIENT_BOTTOM_MARGIN further down.
      /// </summary>
      public static String CANVAS_SETTINGS_COLOR_RED                             = @"CANVAS.COLOR.RED";
      public static String CANVAS_SETTINGS_COLOR_GREEN                           = @"CANVAS.COLOR.GREEN";
      public static String CANVAS_SETTINGS_COLOR_BLUE                            = @"CANVAS.COLOR.BLUE";
      public static String CANVAS_SETTINGS_OPACITY                               = @"CANVAS.OPACITY";
      /// <summary>
      /// Both grid cell sizes default to 25 in the initial content. The grid line colour that
      /// follows defaults to 0 for each channel.
      /// </summary>
      public static String CANVAS_SETTINGS_GRID_CELL_X                           = @"CANVAS.GRID.CELL.X";
      public static String CANVAS_SETTINGS_GRID_CELL_Y                           = @"CANVAS.GRID.CELL.Y";
      public static String CANVAS_SETTINGS_GRID_LINE_COLOR_RED                   = @"CANVAS_SETTINGS_GRID_LINE_COLOR_RED";
      public static String CANVAS_SETTINGS_GRID_LINE_COLOR_GREEN                 = @"CANVAS_SETTINGS_GRID_LINE_COLOR_GREEN";
      public static String CANVAS_SETTINGS_GRID_LINE_COLOR_BLUE                  = @"CANVAS_SETTINGS_GRID_LINE_COLOR_BLUE";
      public static String CANVAS_SETTINGS_GRID_ACTIVATED                        = @"CANVAS.GRID.ACTIVATED";
      public static String CANVAS_SETTINGS_DRAGGING_ACTIVATED                    = @"CANVAS.DRAGGING.ACTIVATED";
      public static String CANVAS_SETTINGS_DRAGGING_ACTIVATEDSI                  = @"CANVAS.DRAGGING.ACTIVATEDSI";
      public static String CANVAS_SETTINGS_TOOLBAR_WORKFLOW_VISIBLE              = @"CANVAS.TOOLBAR.WORKFLOW.VISIBLE";
      public static String CANVAS_SETTINGS_TOOLBAR_INTEGRATEDBUTTONS_VISIBLE     = @"CANVAS.TOOLBAR.INTEGRATEDBUTTONS.VISIBLE";
      public static String CANVAS_SETTINGS_TOPMENU_VISIBLE                       = @"CANVAS.TOPMENU.VISIBLE";
      /// <summary>
      /// The value is a POINTS_ON_A_CANVAS_UNIT name, and the default content gives PIXELS.
      /// PARAMETER_CANVAS_SETTINGS_MEASUREMENT_UNIT further down has the same text, but it is used
      /// as a tag in point text, not as a file key.
      /// </summary>
      public static String CANVAS_SETTINGS_MEASUREMENT_UNIT                      = @"CANVAS.MEASUREMENT.UNIT";
      public static String CANVAS_SETTINGS_MEASUREMENT_UNIT_IF_CUSTOM_UNIT_TAG   = @"CANVAS.MEASUREMENT.UNIT.CUSTOMUNIT.TAG";
      public static String CANVAS_SETTINGS_SIMPLE_COMPLEX_INTERFACE              = @"CANVAS.SIMPLE_COMPLEX_INTERFACE";

      /// <summary>
      /// Default canvas settings, in the writer's "NAME=VALUE" form, each entry ending in "\r\n":
      /// point handles shaped BOTTOM_PART and fully opaque, no background image layout, the light
      /// blue canvas colour at full opacity, 25 by 25 grid cells with black lines and the grid off,
      /// dragging on in both interfaces, every toolbar and the top menu shown, and pixels as the
      /// unit. The size and location entries are left out, so the canvas keeps the size of the
      /// screen's working area at 0,0 as it does on the first run. The interface entry is left out
      /// as the writer does for the simple interface, and no custom unit is set.
      /// </summary>
      public static String FILES_CONTENT_INITIAL_CANVAS_SETTINGS = @"DRAGGABLE_CONTROLS_SHAPE=BOTTOM_PART" + "\r\n" +
                                                                   @"DRAGGABLE_CONTROLS_TRANSPARENCY=255" + "\r\n" +
                                                                   @"CANVAS.BACKGROUNDIMAGE.LAYOUT=NONE" + "\r\n" +
                                                                   @"CANVAS.COLOR.RED=242" + "\r\n" +
                                                                   @"CANVAS.COLOR.GREEN=250" + "\r\n" +
                                                                   @"CANVAS.COLOR.BLUE=254" + "\r\n" +
                                                                   @"CANVAS.OPACITY=100" + "\r\n" +
                                                                   @"CANVAS.GRID.CELL.X=25" + "\r\n" +
                                                                   @"CANVAS.GRID.CELL.Y=25" + "\r\n" +
                                                                   @"CANVAS_SETTINGS_GRID_LINE_COLOR_RED=0" + "\r\n" +
                                                                   @"CANVAS_SETTINGS_GRID_LINE_COLOR_GREEN=0" + "\r\n" +
                                                                   @"CANVAS_SETTINGS_GRID_LINE_COLOR_BLUE=0" + "\r\n" +
                                                                   @"CANVAS.GRID.ACTIVATED=False" + "\r\n" +
                                                                   @"CANVAS.DRAGGING.ACTIVATED=True" + "\r\n" +
                                                                   @"CANVAS.DRAGGING.ACTIVATEDSI=True" + "\r\n" +
                                                                   @"CANVAS.TOOLBAR.WORKFLOW.VISIBLE=True" + "\r\n" +
                                                                   @"CANVAS.TOOLBAR.INTEGRATEDBUTTONS.VISIBLE=True" + "\r\n" +
                                                                   @"CANVAS.TOPMENU.VISIBLE=True" + "\r\n" +
                                                                   @"CANVAS.MEASUREMENT.UNIT=PIXELS" + "\r\n";

     #endregion

     #region POINT TEXT PARAMETERS

      /// <summary>
      /// Tags that AppGuiFunction.ReplaceParametersInText replaces in a point's text: name,
      /// description, X and Y, X and Y offset from the origin point, the comma-separated group
      /// names and the canvas measurement unit. The first four are the lines of the canvas's
      /// default point template. The replacements run in that order with a case-sensitive
      /// String.Replace, so no tag contains another one: the offset tags are
      /// "POINT.COORD.OFFSET..." and not "POINT.COORD.X..." for that reason.
      /// </summary>
      public static String PARAMETER_POINT_NAME                       = @"POINT.NAME";
      /// <summary>
      /// Because each tag is plain text matched with String.Replace, any occurrence of a tag in a
      /// point's text is replaced. That holds even where the same characters appear as part of
      /// ordinary words or another purpose, so template text should not contain these strings
      /// except as tags.
      /// </summary>
      public static String PARAMETER_POINT_DESCRIPTION                = @"POINT.DESCRIPTION";
      public static String PARAMETER_POINT_COORD_X                    = @"POINT.COORD.X";
      public static String PARAMETER_POINT_COORD_Y                    = @"POINT.COORD.Y";
      public static String PARAMETER_POINT_COORD_X_OFFSET_ORIGIN      = @"POINT.COORD.OFFSET.ORIGIN.X";
      public static String PARAMETER_POINT_COORD_Y_OFFSET_ORIGIN      = @"POINT.COORD.OFFSET.ORIGIN.Y";
      public static String PARAMETER_POINT_GROUPS_LINEAR              = @"POINT.GROUPS.LINEAR";
      /// <summary>
      /// Same text as CANVAS_SETTINGS_MEASUREMENT_UNIT, but this field is a tag in point text that
      /// is replaced by the unit name. The settings file uses the same string as an entry name.
      /// They are two separate fields, so changing one leaves the other as it is.
      /// </summary>
      public static String PARAMETER_CANVAS_SETTINGS_MEASUREMENT_UNIT = @"CANVAS.MEASUREMENT.UNIT";

     #endregion

     #region LINE READER SETTINGS CONSTANTS

        // - KEYS - CONTENT - STARTS ---------------------------------

        public static String LINE_READER_SETTINGS_CURSOR_MOVES_UP          = @"CURSOR_MOVES_UP_BY";
        public static String LINE_READER_SETTINGS_CURSOR_MOVES_DOWN        = @"CURSOR_MOVES_DOWN_BY";
        public static String LINE_READER_SETTINGS_CURSOR_MOVES_LEFT        = @"CURSOR_MOVES_LEFT_BY";
        public static String LINE_READER_SETTINGS_CURSOR_MOVES_RIGHT       = @"CURSOR_MOVES_RIGHT_BY";
        /// <summary>
        /// SNAPSHOT_INITIAL_TIMER_VALUE defaults to 5 and MULTI_LINES to 10. SNAPSHOT_FOLDER has no
        /// default entry, so content written from the initial string names no snapshot folder.
        /// Message id 32 further down is about a snapshot folder that does not exist.
        /// </summary>
        public static String LINE_READER_SNAPSHOT_INITIAL_TIMER_VALUE      = @"SNAPSHOT_INITIAL_TIMER_VALUE";
        public static String LINE_READER_SNAPSHOT_FOLDER_VALUE             = @"SNAPSHOT_FOLDER";
        public static String LINE_READER_MULTI_LINES_VALUE                 = @"MULTI_LINES";
        public static String LINE_READER_DROP_SHADOW                       = @"DROP_SHADOW";

        /// <summary>
        /// Seven entries. Unlike the other initial contents in this class, the last entry,
        /// DROP_SHADOW=FALSE, has no trailing "\r\n" and its value is written in capitals. Any
        /// entry appended after it must therefore begin with a line break.
        /// </summary>
        public static String FILES_CONTENT_INITIAL_LINE_READER_SETTINGS = @"CURSOR_MOVES_UP_BY=5" + "\r\n" +
                                                                          @"CURSOR_MOVES_DOWN_BY=5" + "\r\n" +
                                                                          @"CURSOR_MOVES_LEFT_BY=5" + "\r\n" +
                                                                          @"CURSOR_MOVES_RIGHT_BY=5" + "\r\n" +
                                                                          @"SNAPSHOT_INITIAL_TIMER_VALUE=5" + "\r\n" + 
                                                                          @"MULTI_LINES=10" + "\r\n" +
                                                                           @"DROP_SHADOW=FALSE";
        // - KEYS - CONTENT - ENDS ---------------------------------

     #endregion

     #region IMAGE TRANSFORM SETTINGS

        public static String IMAGE_LISTENER_TRANSFORMS_IMAGE_TO_BMP     = @"BMP";
        /// <summary>
        /// Each of the nine names is the upper-case form of a property of
        /// System.Drawing.Imaging.ImageFormat: Bmp, Gif, Jpeg, Png, Tiff, Wmf, Emf, Exif and
        /// MemoryBmp.
        /// </summary>
        public static String IMAGE_LISTENER_TRANSFORMS_IMAGE_TO_GIF     = @"GIF";
        public static String IMAGE_LISTENER_TRANSFORMS_IMAGE_TO_JPEG    = @"JPEG";
        public static String IMAGE_LISTENER_TRANSFORMS_IMAGE_TO_PNG     = @"PNG";
        public static String IMAGE_LISTENER_TRANSFORMS_IMAGE_TO_TIFF    = @"TIFF";
        public static String IMAGE_LISTENER_TRANSFORMS_IMAGE_TO_WMF     = @"WMF";
        public static String IMAGE_LISTENER_TRANSFORMS_IMAGE_TO_EMF     = @"EMF";
        public static String IMAGE_LISTENER_TRANSFORMS_IMAGE_TO_EXIF    = @"EXIF";
        public static String IMAGE_LISTENER_TRANSFORMS_IMAGE_TO_MEMORYBMP = @"MEMORYBMP";

     #endregion

      #endregion

     #region COLORS CONSTANTS

     /// <summary>
     /// Returns the first color in the gradient background for the Viewer Window/Panel
     /// </summary>
     public static Color COLORS_VIEWER_WINDOW_GRADIENT_TOP_MARGIN             = Color.FromArgb(178,223,252);

     /// <summary>
     /// Returns the second (last) color in the gradient background for the Viewer Window/Panel
     /// </summary>
     public static Color COLORS_VIEWER_WINDOW_GRADIENT_BOTTOM_MARGIN          = Color.FromArgb(242, 250, 254);

     #endregion

     #region GUI ERRORS CONSTANTS

     // START AT - Required
     public static int       ERROR_GUI_START_AT = 0;
     /// <summary>
     /// Entry 0 is a placeholder with the same words in both texts, and the real messages start at
     /// id 1. Every later entry uses the same three-part layout: the int id, a _DETAILS sentence
     /// and a shorter _TEXT headline. The number in the comment above each entry is a running
     /// count, not the id.
     /// </summary>
     public static String    ERROR_GUI_START_AT_DETAILS  = "STARTS AT 0";
     public static String    ERROR_GUI_START_AT_TEXT  = "STARTS AT 0";
     
     //1
     public static int       ERROR_GUI_COULD_NOT_INITIALIZE_MAIN_APPLICATION_WINDOW = 1;
     public static String    ERROR_GUI_COULD_NOT_INITIALIZE_MAIN_APPLICATION_WINDOW_DETAILS  = "There was a problem trying to initialize the application.";
     public static String    ERROR_GUI_COULD_NOT_INITIALIZE_MAIN_APPLICATION_WINDOW_TEXT  = "Could not initialize application!";

     //2
     public static int       ERROR_GUI_COULD_NOT_INITIALIZE_LINE_READER_WINDOW = 2;
     public static String    ERROR_GUI_COULD_NOT_INITIALIZE_LINE_READER_WINDOW_DETAILS  = "There was a problem trying to initialize the line reader setup window!";
     public static String    ERROR_GUI_COULD_NOT_INITIALIZE_LINE_READER_WINDOW_TEXT  = "Could not initialize line reader setup window!";

     //3
     public static int       ERROR_GUI_COULD_NOT_INITIALIZE_HELPER_LINE_SETUP_WINDOW = 3;
     public static String    ERROR_GUI_COULD_NOT_INITIALIZE_HELPER_LINE_SETUP_WINDOW_DETAILS  = "There was a problem trying to initialize the helper line setup window!";
     public static String    ERROR_GUI_COULD_NOT_INITIALIZE_HELPER_LINE_SETUP_WINDOW_TEXT  = "Could not initialize helper line setup window!";

     //4

     public static int       ERROR_GUI_COULD_NOT_INITIALIZE_TAG_ALONG_WINDOWS = 4;
     public static String    ERROR_GUI_COULD_NOT_INITIALIZE_TAG_ALONG_WINDOWS_DETAILS  = "There was a problem trying to initialize the tag along setup interface!";
     public static String    ERROR_GUI_COULD_NOT_INITIALIZE_TAG_ALONG_WINDOWS_TEXT  = "Could not initialize tag along setup interface!";

     //5

     public static int       ERROR_GUI_COULD_NOT_START_LINE_READER = 5;
     /// <summary>
     /// Ids 5 to 8 come in start and stop pairs. The line reader and the tag-along window each have
     /// a "could not start" entry and a "could not stop" entry.
     /// </summary>
     public static String    ERROR_GUI_COULD_NOT_START_LINE_READER_DETAILS  = "There was a problem trying to start the line reader!";
     public static String    ERROR_GUI_COULD_NOT_START_LINE_READER_TEXT  = "Could not start line reader!";

     //6

     public static int       ERROR_GUI_COULD_NOT_STOP_LINE_READER = 6;
     public static String    ERROR_GUI_COULD_NOT_STOP_LINE_READER_DETAILS  = "There was a problem trying to stop the line reader!";
     public static String    ERROR_GUI_COULD_NOT_STOP_LINE_READER_TEXT  = "Could not stop line reader!";

     //7

     public static int       ERROR_GUI_COULD_NOT_START_TAG_ALONG_FORM = 7;
     public static String    ERROR_GUI_COULD_NOT_START_TAG_ALONG_FORM_DETAILS  = "There was a problem trying to start 'Tag Along' window!";
     public static String    ERROR_GUI_COULD_NOT_START_TAG_ALONG_FORM_TEXT  = "Could not start 'Tag Along' window!";

     //8

     public static int       ERROR_GUI_COULD_NOT_STOP_TAG_ALONG_FORM = 8;
     public static String    ERROR_GUI_COULD_NOT_STOP_TAG_ALONG_FORM_DETAILS  = "There was a problem trying to stop 'Tag Along' window!";
     public static String    ERROR_GUI_COULD_NOT_STOP_TAG_ALONG_FORM_TEXT  = "Could not stop 'Tag Along' window!";

     //9

     public static int       ERROR_GUI_COULD_NOT_INITIALIZE_MEASURE_WINDOW = 9;
     public static String    ERROR_GUI_COULD_NOT_INITIALIZE_MEASURE_WINDOW_DETAILS  = "There was a problem trying to initialize the 'Measurement' window!";
     public static String    ERROR_GUI_COULD_NOT_INITIALIZE_MEASURE_WINDOW_TEXT  = "Could not initialize the 'Measurement' window!";

     //10
     
     public static int       ERROR_GUI_COULD_NOT_INITIALIZE_MAGNIFIER_WINDOW = 10;
     public static String    ERROR_GUI_COULD_NOT_INITIALIZE_MAGNIFIER_WINDOW_DETAILS  = "There was a problem trying to initialize the 'Magnifier' window!";
     public static String    ERROR_GUI_COULD_NOT_INITIALIZE_MAGNIFIER_WINDOW_TEXT  = "Could not initialize the 'Magnifier' window!";

     //11

     public static int       ERROR_GUI_COULD_NOT_START_MEASUREMENT_FORM = 11;
     /// <summary>
     /// From here, the measurement, magnifier and highlighter windows each have a pair of entries
     /// about linking the window to mouse movement and unlinking it. The highlighter pair lists
     /// stop (15) before start (16).
     /// </summary>
     public static String    ERROR_GUI_COULD_NOT_START_MEASUREMENT_FORM_DETAILS  = "There was a problem trying linking 'Measurement' window to mouse movement!";
     public static String    ERROR_GUI_COULD_NOT_START_MEASUREMENT_FORM_TEXT  = "Could not link 'Measurement' window to mouse movement!";

     //12

     public static int        ERROR_GUI_COULD_NOT_STOP_MEASUREMENT_FORM = 12;
     public static String     ERROR_GUI_COULD_NOT_STOP_MEASUREMENT_FORM_DETAILS  = "There was a problem trying to unlink 'Measurement' window from mouse movement!";
     public static String     ERROR_GUI_COULD_NOT_STOP_MEASUREMENT_FORM_TEXT  = "Could not unlink 'Measurement' window from mouse movement!";

     //13

     public static int       ERROR_GUI_COULD_NOT_START_MAGNIFIER_FORM = 13;
     public static String    ERROR_GUI_COULD_NOT_START_MAGNIFIER_FORM_DETAILS  = "There was a problem trying to link 'Magnifier' window to mouse movement!";
     public static String    ERROR_GUI_COULD_NOT_START_MAGNIFIER_FORM_TEXT  = "Could not link 'Magnifier' window to mouse movement!";

     //14

     public static int        ERROR_GUI_COULD_NOT_STOP_MAGNIFIER_FORM = 14;
     public static String     ERROR_GUI_COULD_NOT_STOP_MAGNIFIER_FORM_DETAILS  = "There was a problem trying to unlink 'Magnifier' window from mouse movement!";
     public static String     ERROR_GUI_COULD_NOT_STOP_MAGNIFIER_FORM_TEXT  = "Could not unlink 'Magnifier' window from mouse movement!";

     //15

     public static int       ERROR_GUI_COULD_NOT_STOP_HIGHLIGHTER_FORM = 15;
     public static String    ERROR_GUI_COULD_NOT_STOP_HIGHLIGHTER_FORM_DETAILS  = "There was a problem trying to unlink 'Highlighter' window from mouse movement!";
     public static String    ERROR_GUI_COULD_NOT_STOP_HIGHLIGHTER_FORM_TEXT = "Could not unlink 'Highlighter' window from mouse movement!";

     //16

     public static int       ERROR_GUI_COULD_NOT_START_HIGHLIGHTER_FORM = 16;
     public static String    ERROR_GUI_COULD_NOT_START_HIGHLIGHTER_FORM_DETAILS  = "There was a problem trying to link 'Highlighter' window to mouse movement!";
     public static String    ERROR_GUI_COULD_NOT_START_HIGHLIGHTER_FORM_TEXT  = "Could not link 'Highlighter' window to mouse movement!";

     //17

     public static int       ERROR_GUI_COULD_NOT_HANDLE_BROWSING_FOR_IMAGE   = 17;
     /// <summary>
     /// Ids 17 and 18 concern the tag-along image: 17 is for browsing for it and 18 for clearing
     /// it.
     /// </summary>
     public static String    ERROR_GUI_COULD_NOT_HANDLE_BROWSING_FOR_IMAGE_DETAILS  = "There was a problem trying to browse for the 'Tag Along' image!";
     public static String    ERROR_GUI_COULD_NOT_HANDLE_BROWSING_FOR_IMAGE_TEXT  = "Could not handle browsing for the the 'Tag Along' image!";

     //18


     public static int       ERROR_GUI_COULD_NOT_CLEAR_IMAGE                 = 18;
     public static String    ERROR_GUI_COULD_NOT_CLEAR_IMAGE_DETAILS                = "There was a problem trying to clear the image!";
     public static String    ERROR_GUI_COULD_NOT_CLEAR_IMAGE_TEXT                = "Could not clear image!";

     //19

     public static int       ERROR_GUI_COULD_NOT_HIDE_MOUSE = 19;
     /// <summary>
     /// Ids 19 and 20 are the pair for hiding and showing the mouse cursor.
     /// </summary>
     public static String    ERROR_GUI_COULD_NOT_HIDE_MOUSE_DETAILS  = "There was a problem trying to hide the mouse cursor!";
     public static String    ERROR_GUI_COULD_NOT_HIDE_MOUSE_TEXT  = "Could not hide mouse cursor!";

     //20

     public static int       ERROR_GUI_COULD_NOT_SHOW_MOUSE = 20;
     public static String    ERROR_GUI_COULD_NOT_SHOW_MOUSE_DETAILS  = "There was a problem trying to show the mouse cursor!";
     public static String    ERROR_GUI_COULD_NOT_SHOW_MOUSE_TEXT  = "Could not show mouse cursor!";

     //21

     public static int       ERROR_GUI_COULD_NOT_INITIALIZE_MAXIMIZED_WINDOW = 21;
     public static String    ERROR_GUI_COULD_NOT_INITIALIZE_MAXIMIZED_WINDOW_DETAILS  = "There was a problem trying to hide the mouse cursor!";
     public static String    ERROR_GUI_COULD_NOT_INITIALIZE_MAXIMIZED_WINDOW_TEXT = "Could not hide mouse cursor!";

    //22
     
     public static int       ERROR_GUI_COULD_NOT_INITIALIZE_COLOR_PALETTE_WINDOW = 22;
     /// <summary>
     /// Ids 22 to 25 cover the colour palette section and three colour pickers: the plain picker,
     /// the RGB/HSL picker and the sliders picker.
     /// </summary>
     public static String    ERROR_GUI_COULD_NOT_INITIALIZE_COLOR_PALETTE_WINDOW_DETAILS  = "There was a problem trying to initialize the palette section!";
     public static String    ERROR_GUI_COULD_NOT_INITIALIZE_COLOR_PALETTE_WINDOW_TEXT  = "Could not initialize palette section!";

     //23
     
     public static int       ERROR_GUI_COULD_NOT_INITIALIZE_COLOR_PICKER_WINDOW = 23;
     public static String    ERROR_GUI_COULD_NOT_INITIALIZE_COLOR_PICKER_WINDOW_DETAILS  = "There was a problem trying to initialize the color picker!";
     public static String    ERROR_GUI_COULD_NOT_INITIALIZE_COLOR_PICKER_WINDOW_TEXT  = "Could not initialize color picker!";

     //24
     
     public static int       ERROR_GUI_COULD_NOT_INITIALIZE_ADOBE_LIKE_COLOR_PICKER_WINDOW = 24;
     public static String    ERROR_GUI_COULD_NOT_INITIALIZE_ADOBE_LIKE_COLOR_PICKER_WINDOW_DETAILS  = "There was a problem trying to initialize the RGB/HSL color picker!";
     public static String    ERROR_GUI_COULD_NOT_INITIALIZE_ADOBE_LIKE_COLOR_PICKER_WINDOW_TEXT  = "Could not initialize RGB/HSL color picker!";

     //25
     
     public static int       ERROR_GUI_COULD_NOT_INITIALIZE_SLIDERS_COLOR_PICKER_WINDOW = 25;
     public static String    ERROR_GUI_COULD_NOT_INITIALIZE_SLIDERS_COLOR_PICKER_WINDOW_DETAILS  = "There was a problem trying to initialize the sliders color picker!";
     public static String    ERROR_GUI_COULD_NOT_INITIALIZE_SLIDERS_COLOR_PICKER_WINDOW_TEXT  = "Could not initialize sliders color picker!";

     //26
     
     public static int       ERROR_GUI_COULD_NOT_INITIALIZE_LINE_READER_EXTRA_FEATURES_WINDOW = 26;
     public static String    ERROR_GUI_COULD_NOT_INITIALIZE_LINE_READER_EXTRA_FEATURES_WINDOW_DETAILS  = "There was a problem trying to initialize the line reader 'Extra Features' window!";
     public static String    ERROR_GUI_COULD_NOT_INITIALIZE_LINE_READER_EXTRA_FEATURES_WINDOW_TEXT  = "Could not initialize line reader 'Extra Features' window!";

     //27

     public static int       ERROR_GUI_COULD_NOT_HANDLE_COLOR_FILTER_SELECTION = 27;
     public static String    ERROR_GUI_COULD_NOT_HANDLE_COLOR_FILTER_SELECTION_DETAILS  = "There was a problem trying to handle the Color Filter selection (Switching On/Off)!";
     public static String    ERROR_GUI_COULD_NOT_HANDLE_COLOR_FILTER_SELECTION_TEXT = "Could not handle the Color Filter selection!";

     //28

     public static int       ERROR_GUI_COULD_NOT_START_MULTI_LINES = 28;
     /// <summary>
     /// Ids 28 and 31 both concern the Multi Lines feature: 28 is for starting or stopping it and
     /// 31 for creating the lines. MULTI_LINES in the line reader settings defaults to 10.
     /// </summary>
     public static String    ERROR_GUI_COULD_NOT_START_MULTI_LINES_DETAILS  = "There was a problem trying to start/stop the Multi Lines functionality!";
     public static String    ERROR_GUI_COULD_NOT_START_MULTI_LINES_TEXT  = "Could not start/stop Multi Lines!";

     //29

     public static int       ERROR_GUI_COULD_NOT_INITIALIZE_SNAPSHOT_CONTROL_WINDOW = 29;
     /// <summary>
     /// The snapshot control window has id 29 for initializing and id 30 for starting or stopping
     /// it. Id 116 further down reports a failed snapshot save.
     /// </summary>
     public static String    ERROR_GUI_COULD_NOT_INITIALIZE_SNAPSHOT_CONTROL_WINDOW_DETAILS  = "There was a problem trying to initialize the 'Snapshot Control' window!";
     public static String    ERROR_GUI_COULD_NOT_INITIALIZE_SNAPSHOT_CONTROL_WINDOW_TEXT  = "Could not initialize 'Snapshot Control' window!";

     //30

     public static int       ERROR_GUI_COULD_NOT_START_STOP_SNAPSHOT_CONTROL_WINDOW = 30;
     public static String    ERROR_GUI_COULD_NOT_START_STOP_SNAPSHOT_CONTROL_WINDOW_DETAILS  = "There was a problem trying to start/stop 'Snapshot Control' window!";
     public static String    ERROR_GUI_COULD_NOT_START_STOP_SNAPSHOT_CONTROL_WINDOW_TEXT = "Could not start/stop 'Snapshot Control' window!";

     //31

     public static int       ERROR_GUI_COULD_NOT_CREATE_MULTI_LINES = 31;
     public static String    ERROR_GUI_COULD_NOT_CREATE_MULTI_LINES_DETAILS  = "There was a problem trying to create the Multilines!";
     public static String    ERROR_GUI_COULD_NOT_CREATE_MULTI_LINES_TEXT  = "Could not create the Multilines!";

     //32

     public static int       ERROR_GUI_SNAPSHOTS_FOLDER_DOES_NOT_EXIST_PLEASE_SELECT_ANOTHER_FOLDER = 32;
     /// <summary>
     /// Shown when the chosen snapshots folder does not exist. The initial line reader content sets
     /// no SNAPSHOT_FOLDER entry.
     /// </summary>
     public static String    ERROR_GUI_SNAPSHOTS_FOLDER_DOES_NOT_EXIST_PLEASE_SELECT_ANOTHER_FOLDER_DETAILS  = "The folder you have selected to store the snapshots does not exist. Please select another folder.";
     public static String    ERROR_GUI_SNAPSHOTS_FOLDER_DOES_NOT_EXIST_PLEASE_SELECT_ANOTHER_FOLDER_TEXT= "Snapshots folder does not exist. Please select another folder!";

     //33

     public static int       ERROR_GUI_UP_KEY_FOR_LINE_READER_IS_UNKNOWN = 33;
     /// <summary>
     /// The four movement key messages and the four size key messages after them share the same
     /// list of accepted keys in their _DETAILS: A to Z, 0 to 9 and the four arrows. The arrow
     /// names in that list match the DEFAULT_KEY_LINE_READER_CONTROL_UP, DOWN, LEFT and RIGHT
     /// values.
     /// </summary>
     public static String    ERROR_GUI_UP_KEY_FOR_LINE_READER_IS_UNKNOWN_DETAILS  = "The key used to move the Line Reader upwards is not known. You can select any key from A..Z, 0..9, Right, Left, Up or Down.";
     public static String    ERROR_GUI_UP_KEY_FOR_LINE_READER_IS_UNKNOWN_TEXT = "The 'UP' key used to move the Line Reader upwards is not correct. Please select another key!";

     //34

     public static int       ERROR_GUI_DOWN_KEY_FOR_LINE_READER_IS_UNKNOWN = 34;
     public static String    ERROR_GUI_DOWN_KEY_FOR_LINE_READER_IS_UNKNOWN_DETAILS  = "The key used to move the Line Reader downwards is not known. You can select any key from A..Z, 0..9, Right, Left, Up or Down.";
     public static String    ERROR_GUI_DOWN_KEY_FOR_LINE_READER_IS_UNKNOWN_TEXT = "The 'DOWN' key used to move the Line Reader downwards is not correct. Please select another key!";

     //35

     public static int       ERROR_GUI_LEFT_KEY_FOR_LINE_READER_IS_UNKNOWN = 35;
     public static String    ERROR_GUI_LEFT_KEY_FOR_LINE_READER_IS_UNKNOWN_DETAILS  = "The key used to move the Line Reader to the left is not known. You can select any key from A..Z, 0..9, Right, Left, Up or Down.";
     public static String    ERROR_GUI_LEFT_KEY_FOR_LINE_READER_IS_UNKNOWN_TEXT = "The 'LEFT' key used to move the Line Reader to the left is not correct. Please select another key!";

     //36

     public static int       ERROR_GUI_RIGHT_KEY_FOR_LINE_READER_IS_UNKNOWN = 36;
     public static String    ERROR_GUI_RIGHT_KEY_FOR_LINE_READER_IS_UNKNOWN_DETAILS  = "The key used to move the Line Reader to the right is not known. You can select any key from A..Z, 0..9, Right, Left, Up or Down.";
     public static String    ERROR_GUI_RIGHT_KEY_FOR_LINE_READER_IS_UNKNOWN_TEXT = "The 'RIGHT' key used to move the Line Reader to the right is not correct. Please select another key!";

     //37

     public static int       ERROR_GUI_UP_KEY_FOR_INCREASING_LINE_READER_WIDTH_IS_UNKNOWN = 36;
     public static String    ERROR_GUI_UP_KEY_FOR_INCREASING_LINE_READER_WIDTH_IS_UNKNOWN_DETAILS  = "The key used to increase the Line Reader width is not known. You can select any key from A..Z, 0..9, Right, Left, Up or Down.";
     public static String    ERROR_GUI_UP_KEY_FOR_INCREASING_LINE_READER_WIDTH_IS_UNKNOWN_TEXT = "The 'UP' key used for increasing the Line Reader width is not correct. Please select another key!";

     //38

     public static int       ERROR_GUI_DOWN_KEY_FOR_INCREASING_LINE_READER_WIDTH_IS_UNKNOWN = 36;
     /// <summary>
     /// In the width pair and in the height pair, the second entry is the decrease message, as its
     /// _DETAILS and _TEXT say.
     /// </summary>
     public static String    ERROR_GUI_DOWN_KEY_FOR_INCREASING_LINE_READER_WIDTH_IS_UNKNOWN_DETAILS  = "The key used to decrease the Line Reader width is not known. You can select any key from A..Z, 0..9, Right, Left, Up or Down.";
     public static String    ERROR_GUI_DOWN_KEY_FOR_INCREASING_LINE_READER_WIDTH_IS_UNKNOWN_TEXT = "The 'DOWN' key used for decreasing the Line Reader width is not correct. Please select another key!";

     //39

     public static int       ERROR_GUI_UP_KEY_FOR_INCREASING_LINE_READER_HEIGHT_IS_UNKNOWN = 37;
     public static String    ERROR_GUI_UP_KEY_FOR_INCREASING_LINE_READER_HEIGHT_IS_UNKNOWN_DETAILS  = "The key used to increase the Line Reader height is not known. You can select any key from A..Z, 0..9, Right, Left, Up or Down.";
     public static String    ERROR_GUI_UP_KEY_FOR_INCREASING_LINE_READER_HEIGHT_IS_UNKNOWN_TEXT = "The 'UP' key used for increasing the Line Reader height is not correct. Please select another key!";

     //40

     public static int       ERROR_GUI_DOWN_KEY_FOR_INCREASING_LINE_READER_HEIGHT_IS_UNKNOWN = 38;
     public static String    ERROR_GUI_DOWN_KEY_FOR_INCREASING_LINE_READER_HEIGHT_IS_UNKNOWN_DETAILS  = "The key used to decrease the Line Reader height is not known. You can select any key from A..Z, 0..9, Right, Left, Up or Down.";
     public static String    ERROR_GUI_DOWN_KEY_FOR_INCREASING_LINE_READER_HEIGHT_IS_UNKNOWN_TEXT = "The 'DOWN' key used for decreasing the Line Reader height is not correct. Please select another key!";

     //41

     public static int       ERROR_GUI_COULD_NOT_INITIALIZE_PROFILE_ADD_WINDOW   = 39;
     /// <summary>
     /// Ids 39 to 47 are the profile messages: adding, saving, listing, checking the name, creating
     /// the profile folder, finding it and activating it.
     /// </summary>
     public static String    ERROR_GUI_COULD_NOT_INITIALIZE_PROFILE_ADD_WINDOW_DETAILS = "There was a problem trying to initialize the 'Profile Add' window!";
     public static String    ERROR_GUI_COULD_NOT_INITIALIZE_PROFILE_ADD_WINDOW_TEXT  = "Could not initialize the 'Profile Add' window!";

     //42

     public static int       ERROR_GUI_COULD_NOT_SAVE_PROFILE_UNDER_SPECIFIED_NAME   = 40;
     public static String    ERROR_GUI_COULD_NOT_SAVE_PROFILE_UNDER_SPECIFIED_NAME_DETAILS = "There was a problem trying to save the profile!";
     public static String    ERROR_GUI_COULD_NOT_SAVE_PROFILE_UNDER_SPECIFIED_NAME_TEXT  = "Could not save profile under specified name!";

     //43

     public static int       ERROR_GUI_THE_PROFILE_NAME_CANNOT_BE_EMPTY   = 41;
     public static String    ERROR_GUI_THE_PROFILE_NAME_CANNOT_BE_EMPTY_DETAILS = "The profile name cannot be empty! Please enter a new profile name in the 'Profile Name' text box.";
     public static String    ERROR_GUI_THE_PROFILE_NAME_CANNOT_BE_EMPTY_TEXT  = "The profile name cannot be empty!";

     //44

     public static int       ERROR_GUI_COULD_NOT_INITIALIZE_PROFILE_LIST_WINDOW   = 42;
     public static String    ERROR_GUI_COULD_NOT_INITIALIZE_PROFILE_LIST_WINDOW_DETAILS = "There was a problem trying to initialize the profile list window!";
     public static String    ERROR_GUI_COULD_NOT_INITIALIZE_PROFILE_LIST_WINDOW_TEXT  = "Could not initialize the profile list window!";

     //45

     public static int       ERROR_GUI_THE_PROFILE_NAME_CONTAINS_INVALID_PATH_CHARACTERS = 43;
     /// <summary>
     /// The _DETAILS gives the rule: the profile name becomes part of a folder name, so it may hold
     /// only characters that are valid in a folder path.
     /// </summary>
     public static String    ERROR_GUI_THE_PROFILE_NAME_CONTAINS_INVALID_PATH_CHARACTERS_DETAILS = "The profile name is used in building the name of the folder where the profile will be saved. That is why these characters have to be valid (folder) path characters!";
     public static String    ERROR_GUI_THE_PROFILE_NAME_CONTAINS_INVALID_PATH_CHARACTERS_TEXT = "The profile name contains invalid (folder path) characters!";

     //46

     public static int       ERROR_GUI_COULD_NOT_CREATE_DIRECTORY_FOR_STORING_THE_PROFILE       = 44;
     public static String    ERROR_GUI_COULD_NOT_CREATE_DIRECTORY_FOR_STORING_THE_PROFILE_DETAILS   = "Could not create the folder needed for storing the new profile data!";
     public static String    ERROR_GUI_COULD_NOT_CREATE_DIRECTORY_FOR_STORING_THE_PROFILE_TEXT   = "Could not create folder needed for storing the new profile data!";

     //47
     public static int       ERROR_GUI_THE_PROFILE_NAME_CONTAINS_THE_BACKSLASH_CHARACTER        = 45;
     /// <summary>
     /// A backslash can appear in a path but separates folders. A name such as Home\Work would give
     /// a folder Work inside a folder Home instead of one profile folder, as the _DETAILS explains.
     /// </summary>
     public static String    ERROR_GUI_THE_PROFILE_NAME_CONTAINS_THE_BACKSLASH_CHARACTER_DETAILS  = "The profile should not contain the backslash character because the profile name is used in creating the folder name where the profile will be stored. Having a backslash character in the profile name will create multiple folders (separated by the backslash) from a single profile name.";
     public static String    ERROR_GUI_THE_PROFILE_NAME_CONTAINS_THE_BACKSLASH_CHARACTER_TEXT  = "The profile should not contain the backslash character!";

     //48

     public static int       ERROR_GUI_THE_FOLDER_FOR_THE_SELECTED_PROFILE_DOES_NOT_EXIST      = 46;
     /// <summary>
     /// Shown when the folder of a chosen profile cannot be found, so the profile itself is
     /// reported as not found.
     /// </summary>
     public static String    ERROR_GUI_THE_FOLDER_FOR_THE_SELECTED_PROFILE_DOES_NOT_EXIST_DETAILS  = "The profile could not be found because the folder where the profile data exist could not be found!";
     public static String    ERROR_GUI_THE_FOLDER_FOR_THE_SELECTED_PROFILE_DOES_NOT_EXIST_TEXT  = "The profile could not be found!";

     //49
     public static int       ERROR_GUI_COULD_NOT_ACTIVATE_PROFILE           = 47;
     public static String    ERROR_GUI_COULD_NOT_ACTIVATE_PROFILE_DETAILS  = "Could not activate the profile!";
     public static String    ERROR_GUI_COULD_NOT_ACTIVATE_PROFILE_TEXT  = "Could not activate profile!";

     //50

     public static int       ERROR_GUI_THERE_IS_A_NEW_VERSION_AVAILABLE_OPEN_DOWNLOAD_PAGE            = 48;
     /// <summary>
     /// A question rather than an error. The _TEXT asks whether to open the download page, and the
     /// _DETAILS adds that the program should be closed before the setup is run.
     /// </summary>
     public static String    ERROR_GUI_THERE_IS_A_NEW_VERSION_AVAILABLE_OPEN_DOWNLOAD_PAGE_DETAILS  = "There is a new application version available. When updating please make sure that you quit the application first and then run the setup.";
     public static String    ERROR_GUI_THERE_IS_A_NEW_VERSION_AVAILABLE_OPEN_DOWNLOAD_PAGE_TEXT  = "There is a new application version available. Would you like to open the download page?";

     //51
     public static int       ERROR_GUI_COULD_NOT_CHECK_FOR_NEW_VERSION                = 49;
     /// <summary>
     /// Ids 49 and 51 both report a failed check, with 51 adding the hint to check the internet
     /// connection. Id 50 reports that no update is needed.
     /// </summary>
     public static String    ERROR_GUI_COULD_NOT_CHECK_FOR_NEW_VERSION_DETAILS  = "There was a problem trying to check for a new application version!";
     public static String    ERROR_GUI_COULD_NOT_CHECK_FOR_NEW_VERSION_TEXT  = "Could not check if there is a new application version available!";


     //52
     public static int       ERROR_GUI_THERE_IS_NO_UPDATE_REQUIRED           = 50;
     public static String    ERROR_GUI_THERE_IS_NO_UPDATE_REQUIRED_DETAILS  = "There is no new version available at the moment!";
     public static String    ERROR_GUI_THERE_IS_NO_UPDATE_REQUIRED_TEXT  = "No update is required at the moment!";


     //53

     public static int       ERROR_GUI_COULD_NOT_CHECK_FOR_NEW_VERSION_AVAILABILITY_CHECK_INTERNET_CONNECT       = 51;
     public static String    ERROR_GUI_COULD_NOT_CHECK_FOR_NEW_VERSION_AVAILABILITY_CHECK_INTERNET_CONNECT_DETAILS = "Please check your internet connection!";
     public static String    ERROR_GUI_COULD_NOT_CHECK_FOR_NEW_VERSION_AVAILABILITY_CHECK_INTERNET_CONNECT_TEXT = "Could not check if there is a new application version available!";

     //54

     public static int       ERROR_GUI_COULD_NOT_DELETE_PROFILE     = 52;
     public static String    ERROR_GUI_COULD_NOT_DELETE_PROFILE_DETAILS = "There was a problem trying to delete the selected profile!";
     public static String    ERROR_GUI_COULD_NOT_DELETE_PROFILE_TEXT  = "Could not delete profile!";

     //55

     public static int       ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_DELETE_THIS_PROFILE    = 53;
     /// <summary>
     /// The _DETAILS spells out both buttons: Yes deletes the selected profile and No leaves it as
     /// it is. Id 52 above reports a failed delete.
     /// </summary>
     public static String    ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_DELETE_THIS_PROFILE_DETAILS = "Press 'Yes' to delete the selected profile. Press 'No' to leave the profile intact!";
     public static String    ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_DELETE_THIS_PROFILE_TEXT  = "Are you sure you want to delete the selected profile?";

     //56

     public static int       ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_VIEW_THE_MOVIES_FOR_THE_APPLICATION   = 54;
     /// <summary>
     /// A Yes/No question about opening the page with the movies. Yes opens the page, and No does
     /// nothing further, per the _DETAILS.
     /// </summary>
     public static String    ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_VIEW_THE_MOVIES_FOR_THE_APPLICATION_DETAILS = "Press 'Yes' to open the page with the movies. Press 'No' otherwise!";
     public static String    ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_VIEW_THE_MOVIES_FOR_THE_APPLICATION_TEXT = "Are you sure you want to view the movies for the application?";

     //57
     public static int       ERROR_GUI_COULD_NOT_MANAGE_TOP_MENU_LAYOUT                  = 55;
     /// <summary>
     /// Ids 55 to 57 concern the top menu: its layout, running one of its commands and the tool tip
     /// change command. TOP_MENU_COMMANDS_TO_EXECUTE lists TOOLTIPS among its members.
     /// </summary>
     public static String    ERROR_GUI_COULD_NOT_MANAGE_TOP_MENU_LAYOUT_DETAILS  = "There was a problem trying to manage the top menu layout!";
     public static String    ERROR_GUI_COULD_NOT_MANAGE_TOP_MENU_LAYOUT_TEXT  = "Could not manage top menu layout!";


     //58

     public static int       ERROR_GUI_COULD_NOT_EXECUTE_COMMAND                  = 56;
     public static String    ERROR_GUI_COULD_NOT_EXECUTE_COMMAND_DETAILS = "There was a problem trying to execute top menu command!";
     public static String    ERROR_GUI_COULD_NOT_EXECUTE_COMMAND_TEXT  = "Could not execute top menu command!";


     //59
     public static int       ERROR_GUI_COULD_NOT_HANDLE_TOOLTIP_CHANGE_COMMAND                  = 57;
     public static String    ERROR_GUI_COULD_NOT_HANDLE_TOOLTIP_CHANGE_COMMAND_DETAILS = "There was a problem trying to handle tool tip change command!";
     public static String    ERROR_GUI_COULD_NOT_HANDLE_TOOLTIP_CHANGE_COMMAND_TEXT  = "Could not handle tool tip change command!";

     //60

     public static int       ERROR_GUI_COULD_NOT_START_STOP_MEASURE_WINDOW = 58;
     /// <summary>
     /// Ids 58 and 59 report start/stop failures for the measure and magnifier windows. Earlier ids
     /// cover their initialization (9 and 10) and their linking to mouse movement (11 to 14).
     /// </summary>
     public static String    ERROR_GUI_COULD_NOT_START_STOP_MEASURE_WINDOW_DETAILS  = "There was a problem trying to start/stop 'Measure' window";
     public static String    ERROR_GUI_COULD_NOT_START_STOP_MEASURE_WINDOW_TEXT     = "Could not start/stop 'Measure' window!";

     //61

     public static int       ERROR_GUI_COULD_NOT_START_STOP_MAGNIFIER_WINDOW              = 59;
     public static String    ERROR_GUI_COULD_NOT_START_STOP_MAGNIFIER_WINDOW_DETAILS  = "There was a problem trying to start/stop 'Magnifier' window";
     public static String    ERROR_GUI_COULD_NOT_START_STOP_MAGNIFIER_WINDOW_TEXT     = "Could not start/stop 'Magnifier' window!";

     //62

     public static int       ERROR_GUI_COULD_NOT_SHOW_SETTINGS_WINDOW              = 60;
     public static String    ERROR_GUI_COULD_NOT_SHOW_SETTINGS_WINDOW_DETAILS  = "There was a problem trying to show the settings window!";
     public static String    ERROR_GUI_COULD_NOT_SHOW_SETTINGS_WINDOW_TEXT     = "Could not show settings window!";

     //63
     public static int       ERROR_GUI_COULD_NOT_SHOW_LICENSE_WINDOW        = 61;
     public static String    ERROR_GUI_COULD_NOT_SHOW_LICENSE_WINDOW_DETAILS  = "There was a problem trying to show the licensing window!";
     public static String    ERROR_GUI_COULD_NOT_SHOW_LICENSE_WINDOW_TEXT     = "Could not show the licensing window!";

     //64
     public static int       ERROR_GUI_COULD_NOT_SHOW_SUPPORT_WINDOW                = 62;
     public static String    ERROR_GUI_COULD_NOT_SHOW_SUPPORT_WINDOW_DETAILS  = "There was a problem trying to show the support window!";        
     public static String    ERROR_GUI_COULD_NOT_SHOW_SUPPORT_WINDOW_TEXT     = "Could not show the support window!";
     
     //65
     public static int       ERROR_GUI_COULD_NOT_EXIT_APPLICATION                    = 63;
     /// <summary>
     /// Both texts point the user to the normal close button as another way to close the program.
     /// </summary>
     public static String    ERROR_GUI_COULD_NOT_EXIT_APPLICATION_DETAILS  = "There was a problem trying to close the application! Please use the normal close button!";        
     public static String    ERROR_GUI_COULD_NOT_EXIT_APPLICATION_TEXT     = "Could not close application! Please try the normal close button!";

     //66
     public static int       ERROR_GUI_COULD_NOT_INITIALIZE_NEW_SHAPE_FORM = 64;
     /// <summary>
     /// From here up to id 109 the messages concern shapes: creating, editing, saving, arranging,
     /// changing their look and adding them to the scene.
     /// </summary>
     public static String    ERROR_GUI_COULD_NOT_INITIALIZE_NEW_SHAPE_FORM_DETAILS = "There was a problem trying to initialize new shape!";
     public static String    ERROR_GUI_COULD_NOT_INITIALIZE_NEW_SHAPE_FORM_TEXT = "Could not initialize new shape!";
     
     //67
     public static int       ERROR_GUI_COULD_NOT_SHOW_SHAPES_FORM = 65;
     public static String    ERROR_GUI_COULD_NOT_SHOW_SHAPES_FORM_DETAILS = "There was a problem trying to show the shapes window!";
     public static String    ERROR_GUI_COULD_NOT_SHOW_SHAPES_FORM_TEXT = "Could not show shapes window!";

     //68
     public static int       ERROR_GUI_COULD_NOT_START_CREATING_A_NEW_SHAPE = 66;
     public static String    ERROR_GUI_COULD_NOT_START_CREATING_A_NEW_SHAPE_DETAILS = "There was a problem trying to start creating a new shape!";
     public static String    ERROR_GUI_COULD_NOT_START_CREATING_A_NEW_SHAPE_TEXT = "Could not start creating a new shape!";
     
     //69
     public static int       ERROR_GUI_COULD_NOT_FINISH_CREATING_SHAPE = 67;
     public static String    ERROR_GUI_COULD_NOT_FINISH_CREATING_SHAPE_DETAILS = "There was a problem trying to finish creating shape!";
     public static String    ERROR_GUI_COULD_NOT_FINISH_CREATING_SHAPE_TEXT = "Could not finish creating shape!";

     //70
     public static int       ERROR_GUI_COULD_NOT_ADD_NEW_POINT_IN_SHAPE = 68;
     public static String    ERROR_GUI_COULD_NOT_ADD_NEW_POINT_IN_SHAPE_DETAILS = "There was a problem trying to add a new point for shape!";
     public static String    ERROR_GUI_COULD_NOT_ADD_NEW_POINT_IN_SHAPE_TEXT = "Could not add new point for shape!";

     //71
     public static int       ERROR_GUI_COULD_NOT_ADD_NEW_ELLIPSE_TO_SHAPE = 69;
     public static String    ERROR_GUI_COULD_NOT_ADD_NEW_ELLIPSE_TO_SHAPE_DETAILS = "There was a problem trying to add a new ellipse to shape!";
     public static String    ERROR_GUI_COULD_NOT_ADD_NEW_ELLIPSE_TO_SHAPE_TEXT = "Could not add new ellipse to shape!";

     //72
     public static int       ERROR_GUI_COULD_NOT_ADD_SHAPE_IN_THE_USER_DEFINED_SHAPE_LIST = 70;
     public static String    ERROR_GUI_COULD_NOT_ADD_SHAPE_IN_THE_USER_DEFINED_SHAPE_LIST_DETAILS = "There was a problem trying to add the shape to the user defined list";
     public static String    ERROR_GUI_COULD_NOT_ADD_SHAPE_IN_THE_USER_DEFINED_SHAPE_LIST_TEXT = "Could not add shape to the user defined list!";
     
     //73
     public static int       ERROR_GUI_THE_SHAPE_HAS_NO_POINTS = 71;
     public static String    ERROR_GUI_THE_SHAPE_HAS_NO_POINTS_DETAILS = "There was a problem trying to add the shape to the user defined list";
     public static String    ERROR_GUI_THE_SHAPE_HAS_NO_POINTS_TEXT = "There are no points in the shape. Please add at least one point before saving!";

     //74
     public static int       ERROR_GUI_COULD_NOT_READ_SHAPE_FROM_SHAPE_FILE = 72;
     public static String    ERROR_GUI_COULD_NOT_READ_SHAPE_FROM_SHAPE_FILE_DETAILS = "There was a problem trying to read the shape from file!";
     public static String    ERROR_GUI_COULD_NOT_READ_SHAPE_FROM_SHAPE_FILE_TEXT = "Could not read shape from file!";

     //75
     public static int       ERROR_GUI_COULD_NOT_ADD_SHAPE_TO_SCENE = 73;
     public static String    ERROR_GUI_COULD_NOT_ADD_SHAPE_TO_SCENE_DETAILS = "There was a problem trying to add the shape to scene!";
     public static String    ERROR_GUI_COULD_NOT_ADD_SHAPE_TO_SCENE_TEXT = "Could not add shape to scene!";

     //76
     public static int       ERROR_GUI_PLEASE_SELECT_AT_LEAST_ONE_SHAPE = 74;
     public static String    ERROR_GUI_PLEASE_SELECT_AT_LEAST_ONE_SHAPE_DETAILS = "There are no shapes selected. Please select at least one shape!";
     public static String    ERROR_GUI_PLEASE_SELECT_AT_LEAST_ONE_SHAPE_TEXT = "Please select at least one shape!";
     
     //77
     public static int       ERROR_GUI_COULD_NOT_REMOVE_SELECTED_SHAPES = 75;
     public static String    ERROR_GUI_COULD_NOT_REMOVE_SELECTED_SHAPES_DETAILS = "There was a problem trying to remove the selected shape(s)!";
     public static String    ERROR_GUI_COULD_NOT_REMOVE_SELECTED_SHAPES_TEXT = "Could not remove selected shape(s)!";

     //78
     public static int       ERROR_GUI_COULD_NOT_RELOAD_SHAPES = 76;
     public static String    ERROR_GUI_COULD_NOT_RELOAD_SHAPES_DETAILS = "There was a problem trying to reload all custom shapes!";
     public static String    ERROR_GUI_COULD_NOT_RELOAD_SHAPES_TEXT = "Could not reload all custom shapes!";

     //79
     public static int       ERROR_GUI_COULD_NOT_INITIALIZE_SHAPE_PROPERTIES_FORM = 77;
     public static String    ERROR_GUI_COULD_NOT_INITIALIZE_SHAPE_PROPERTIES_FORM_DETAILS = "There was a problem trying to initialize shape properties form!";
     public static String    ERROR_GUI_COULD_NOT_INITIALIZE_SHAPE_PROPERTIES_FORM_TEXT = "Could not initialize shape properties form!";

     //80
     public static int       ERROR_GUI_THERE_WAS_A_PROBLEM_TRYING_SAVE_THE_SHAPE_PROPERTIES = 78;
     public static String    ERROR_GUI_THERE_WAS_A_PROBLEM_TRYING_SAVE_THE_SHAPE_PROPERTIES_DETAILS = "There was a problem trying to save the shape properties!";
     public static String    ERROR_GUI_THERE_WAS_A_PROBLEM_TRYING_SAVE_THE_SHAPE_PROPERTIES_TEXT = "Could not save shape properties!";

     //81
     public static int       ERROR_GUI_PLEASE_PROVIDE_A_SHAPE_NAME = 79;
     public static String    ERROR_GUI_PLEASE_PROVIDE_A_SHAPE_NAME_DETAILS = "You must provide a valid shape name!";
     public static String    ERROR_GUI_PLEASE_PROVIDE_A_SHAPE_NAME_TEXT = "Please provide a valid shape name!";

     //82
     public static int       ERROR_GUI_COULD_NOT_APPLY_PROPERTIES_ONCE = 80;
     public static String    ERROR_GUI_COULD_NOT_APPLY_PROPERTIES_ONCE_DETAILS = "There was a problem trying to apply shape properties once!";
     public static String    ERROR_GUI_COULD_NOT_APPLY_PROPERTIES_ONCE_TEXT = "Could not apply shape properties once!";

     //83
     public static int       ERROR_GUI_COULD_NOT_SHOW_HIDE_QUICK_COLOR_PICKER = 81;
     public static String    ERROR_GUI_COULD_NOT_SHOW_HIDE_QUICK_COLOR_PICKER_DETAILS = "There was a problem trying to show/hide the quick color picker!";
     public static String    ERROR_GUI_COULD_NOT_SHOW_HIDE_QUICK_COLOR_PICKER_TEXT = "Could not show/hide the quick color picker!";

     //84
     public static int       ERROR_GUI_COULD_NOT_INITIALIZE_COLOR_PICKER_FORM = 82;
     public static String    ERROR_GUI_COULD_NOT_INITIALIZE_COLOR_PICKER_FORM_DETAILS = "There was a problem trying initialize the color picker form!";
     public static String    ERROR_GUI_COULD_NOT_INITIALIZE_COLOR_PICKER_FORM_TEXT = "Could not initialize color picker form!";

     //85
     public static int       ERROR_GUI_COULD_NOT_SHOW_COLOR_PICKER_FORM = 83;
     public static String    ERROR_GUI_COULD_NOT_SHOW_COLOR_PICKER_FORM_DETAILS = "There was a problem trying to show the color picker form!";
     public static String    ERROR_GUI_COULD_NOT_SHOW_COLOR_PICKER_FORM_TEXT = "Could not show color picker form!";

     //86
     public static int       ERROR_ARE_YOU_SURE_YOU_WANT_TO_CLOSE_ALL_SHAPES = 84;
     /// <summary>
     /// A Yes/No question before every shape is closed. Id 85 just below reports a failure of that
     /// close.
     /// </summary>
     public static String    ERROR_ARE_YOU_SURE_YOU_WANT_TO_CLOSE_ALL_SHAPES_DETAILS = "Press 'Yes' to close all shapes! Press 'No' otherwise!";
     public static String    ERROR_ARE_YOU_SURE_YOU_WANT_TO_CLOSE_ALL_SHAPES_TEXT = "Are you sure you want to close all shapes?";

     //87
     public static int       ERROR_GUI_COULD_NOT_CLOSE_ALL_SHAPES = 85;
     public static String    ERROR_GUI_COULD_NOT_CLOSE_ALL_SHAPES_DETAILS = "There was a problem trying to close all shapes!";
     public static String    ERROR_GUI_COULD_NOT_CLOSE_ALL_SHAPES_TEXT = "Could not close all shapes!";

     //88
     public static int       ERROR_GUI_COULD_NOT_ARRANGE_SHAPES = 86;
     public static String    ERROR_GUI_COULD_NOT_ARRANGE_SHAPES_DETAILS = "There was a problem trying to arrange the shapes!";
     public static String    ERROR_GUI_COULD_NOT_ARRANGE_SHAPES_TEXT = "Could not arrange shapes?";

     //89
     public static int       ERROR_GUI_COULD_NOT_MAKE_ALL_SAME_COLOR = 87;
     public static String    ERROR_GUI_COULD_NOT_MAKE_ALL_SAME_COLOR_DETAILS = "There was a problem trying to make all shapes the same color!";
     public static String    ERROR_GUI_COULD_NOT_MAKE_ALL_SAME_COLOR_TEXT = "Could not make shapes the same color!";

     //90
     public static int       ERROR_GUI_COULD_NOT_MAKE_ALL_SAME_OPACITY = 88;
     public static String    ERROR_GUI_COULD_NOT_MAKE_ALL_SAME_OPACITY_DETAILS = "There was a problem trying to make all shapes the same opacity!";
     public static String    ERROR_GUI_COULD_NOT_MAKE_ALL_SAME_OPACITY_TEXT = "Could not make shapes the same opacity!";

     //91
     public static int       ERROR_GUI_COULD_NOT_SET_BACKGROUND_IMAGE = 89;
     public static String    ERROR_GUI_COULD_NOT_SET_BACKGROUND_IMAGE_DETAILS = "There was a problem trying to set the background image for this shape!";
     public static String    ERROR_GUI_COULD_NOT_SET_BACKGROUND_IMAGE_TEXT = "Could not set background image!";

     //92
     public static int       ERROR_GUI_COULD_NOT_CLEAR_BACKGROUND_IMAGE = 89;
     public static String    ERROR_GUI_COULD_NOT_CLEAR_BACKGROUND_IMAGE_DETAILS = "There was a problem trying to clear the background image for this shape!";
     public static String    ERROR_GUI_COULD_NOT_CLEAR_BACKGROUND_IMAGE_TEXT = "Could not clear background image!";

     //93
     public static int       ERROR_GUI_COULD_NOT_MAKE_ALL_SHAPES_SAME_BACKGROUND_IMAGE = 90;
     public static String    ERROR_GUI_COULD_NOT_MAKE_ALL_SHAPES_SAME_BACKGROUND_IMAGE_DETAILS = "There was a problem trying to make all shaes the same background image!";
     public static String    ERROR_GUI_COULD_NOT_MAKE_ALL_SHAPES_SAME_BACKGROUND_IMAGE_TEXT = "Could not make all shapes the same background image!";

     //94
     public static int       ERROR_GUI_COULD_NOT_CHANGE_SHAPE_PROPERTIES = 91;
     public static String    ERROR_GUI_COULD_NOT_CHANGE_SHAPE_PROPERTIES_DETAILS = "There was a problem trying to change the shape properties!";
     public static String    ERROR_GUI_COULD_NOT_CHANGE_SHAPE_PROPERTIES_TEXT = "Could not change shape properties!";

     //95
     public static int       ERROR_GUI_COULD_NOT_CHANGE_SHAPE = 92;
     public static String    ERROR_GUI_COULD_NOT_CHANGE_SHAPE_DETAILS = "There was a problem trying to change the shape!";
     public static String    ERROR_GUI_COULD_NOT_CHANGE_SHAPE_TEXT = "Could not change shape!";

     //96
     public static int       ERROR_GUI_COULD_NOT_MAKE_SHAPE_TRANSPARENT = 94;
     /// <summary>
     /// Ids 94 and 95 concern mouse clicks: 94 is for making one shape transparent to clicks and 95
     /// for making every shape clickable.
     /// </summary>
     public static String    ERROR_GUI_COULD_NOT_MAKE_SHAPE_TRANSPARENT_DETAILS = "There was a problem trying to make shape transparent to mouse clicks!";
     public static String    ERROR_GUI_COULD_NOT_MAKE_SHAPE_TRANSPARENT_TEXT = "Could no make shape transparent to mouse clicks!";

     //97
     public static int       ERROR_GUI_COULD_NOT_MAKE_ALL_SHAPES_CLICKABLE = 95;
     public static String    ERROR_GUI_COULD_NOT_MAKE_ALL_SHAPES_CLICKABLE_DETAILS = "There was a problem trying to make all shapes clickable!";
     public static String    ERROR_GUI_COULD_NOT_MAKE_ALL_SHAPES_CLICKABLE_TEXT = "Could not make all shapes clickable!";

    //98
     public static int       ERROR_GUI_COULD_NOT_SET_TRANSPARENCY_KEY = 96;
     /// <summary>
     /// In WinForms, a form's TransparencyKey makes every pixel of that colour see-through. Setting
     /// it to the background colour leaves only the drawn parts of the form visible.
     /// </summary>
     public static String    ERROR_GUI_COULD_NOT_SET_TRANSPARENCY_KEY_DETAILS = "There was a problem trying to set the form transparency key to background color!";
     public static String    ERROR_GUI_COULD_NOT_SET_TRANSPARENCY_KEY_TEXT = "Could not set form transparency key to background color!";

     //99
     public static int       ERROR_GUI_COULD_NOT_INITIALIZE_SHAPES_WINDOW = 97;
     public static String    ERROR_GUI_COULD_NOT_INITIALIZE_SHAPES_WINDOW_DETAILS = "There was a problem trying to initialize the shapes window!";
     public static String    ERROR_GUI_COULD_NOT_INITIALIZE_SHAPES_WINDOW_TEXT = "Could not initialize the shapes window!";

     //100
     public static int       ERROR_COULD_NOT_COPY_VALUE_TO_CLIPBOARD = 98;
     /// <summary>
     /// Not every message name starts with ERROR_GUI_. This one, id 84 and several canvas folder
     /// and packing messages start with ERROR_ followed by other words. A search for a message
     /// should therefore use the part of the name after the prefix.
     /// </summary>
     public static String    ERROR_COULD_NOT_COPY_VALUE_TO_CLIPBOARD_DETAILS = "There was a problem trying to copy the selected value to Clipboard!";
     public static String    ERROR_COULD_NOT_COPY_VALUE_TO_CLIPBOARD_TEXT = "Could not copy value to Clipboard!";

     //101
     public static int       ERROR_GUI_COULD_NOT_ADD_POINTS = 99;
     public static String    ERROR_GUI_COULD_NOT_ADD_POINTS_DETAILS = "There was a problem trying to add the new points to shape!";
     public static String    ERROR_GUI_COULD_NOT_ADD_POINTS_TEXT = "Could not add points to shape";

     //102
     public static int       ERROR_GUI_A_ANOTHER_SHAPE_IS_CURRENTLY_BUILT_EDITED = 100;
     /// <summary>
     /// Shown when a shape edit is asked for while another shape is being built or edited. The
     /// _DETAILS tells the user to save or discard that shape first, so only one shape is worked on
     /// at a time.
     /// </summary>
     public static String    ERROR_GUI_A_ANOTHER_SHAPE_IS_CURRENTLY_BUILT_EDITED_DETAILS = "Another shape is currently built/edited! Please make sure you save or discard that shape and then try again editing a new one!";
     public static String    ERROR_GUI_A_ANOTHER_SHAPE_IS_CURRENTLY_BUILT_EDITED_TEXT = "Another shape is currently built/edited!";
     
     //103
     public static int       ERROR_GUI_COULD_NOT_START_EDITING_SHAPE = 101;
     public static String    ERROR_GUI_COULD_NOT_START_EDITING_SHAPE_DETAILS = "There was a problem trying to start editing the selected shape!";
     public static String    ERROR_GUI_COULD_NOT_START_EDITING_SHAPE_TEXT = "Could not start editing shape!";
     
     //104
     public static int       ERROR_GUI_PLEASE_PROVIDE_A_VALID_FILE_NAME = 102;
     /// <summary>
     /// File name checks for shapes: id 102 is for a name with invalid characters and id 103 for a
     /// name that already exists.
     /// </summary>
     public static String    ERROR_GUI_PLEASE_PROVIDE_A_VALID_FILE_NAME_DETAILS = "The file name you've provided is not valid. Some characters inside the file name are invalid for file names. Please provide a valid file name!";
     public static String    ERROR_GUI_PLEASE_PROVIDE_A_VALID_FILE_NAME_TEXT = "Please provide a valid file name!";

     //105
     public static int       ERROR_GUI_FILE_NAME_ALREADY_EXISTS = 103;
     public static String    ERROR_GUI_FILE_NAME_ALREADY_EXISTS_DETAILS = "The file name you provided already exists! Please provide another file name!";
     public static String    ERROR_GUI_FILE_NAME_ALREADY_EXISTS_TEXT = "The file name you provided already exists!";
     
     //106
     public static int       ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_CHANGE_THE_FILE_NAME = 104;
     public static String    ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_CHANGE_THE_FILE_NAME_DETAILS = "Press 'Yes' to generate a new file name for this shape! Press 'No' to leave the file name unchanged!";
     /// <summary>
     /// Guid.NewGuid() runs once, when this static field is initialized. Every showing of this
     /// question during one run therefore offers the same example name, ending in .xml.
     /// </summary>
     public static String    ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_CHANGE_THE_FILE_NAME_TEXT = @"Change the file name to something like: " + Guid.NewGuid().ToString() + @".xml ?";
     
     //107
     public static int       ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_CHANGE_THE_NAME = 105;
     public static String    ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_CHANGE_THE_NAME_DETAILS = "Press 'Yes' to generate a new name for this shape! Press 'No' to leave the name unchanged!";
     /// <summary>
     /// Uses the same once-only Guid pattern, with its own Guid. This question offers it as the
     /// shape's name, without the .xml ending.
     /// </summary>
     public static String    ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_CHANGE_THE_NAME_TEXT = @"Change the name of the shape to something like: " + Guid.NewGuid().ToString() + @"?";
     
     //108
     public static int       ERROR_GUI_COULD_NOT_OPEN_CUSTOM_SHAPES_FOLDER = 106;
     public static String    ERROR_GUI_COULD_NOT_OPEN_CUSTOM_SHAPES_FOLDER_DETAILS = "There was a problem trying to add the custom shapes folder!";
     public static String    ERROR_GUI_COULD_NOT_OPEN_CUSTOM_SHAPES_FOLDER_TEXT = "Could not open custom shapes folder!";

     //109
     public static int       ERROR_GUI_COULD_NOT_INITIALIZE_SCREEN_SHAPES_SETUP_WINDOW = 107;
     public static String    ERROR_GUI_COULD_NOT_INITIALIZE_SCREEN_SHAPES_SETUP_WINDOW_DETAILS = "There was a problem trying to initialize 'Screen Shapes' setup window.";
     public static String    ERROR_GUI_COULD_NOT_INITIALIZE_SCREEN_SHAPES_SETUP_WINDOW_TEXT = "Could not initialize 'Screen Shapes' setup window.";

     //110
     public static int       ERROR_GUI_COULD_NOT_ADD_ALL_PREDEFINED_SHAPES_TO_SCENE = 108;
     public static String    ERROR_GUI_COULD_NOT_ADD_ALL_PREDEFINED_SHAPES_TO_SCENE_DETAILS = "There was a problem trying to add all predefined shapes to scene!";
     public static String    ERROR_GUI_COULD_NOT_ADD_ALL_PREDEFINED_SHAPES_TO_SCENE_TEXT = "Could not add all predefined shapes to scene!";

     //111
     public static int       ERROR_GUI_COULD_NOT_ADD_NEW_REFERENCE_POINT = 109;
     public static String    ERROR_GUI_COULD_NOT_ADD_NEW_REFERENCE_POINT_DETAILS = "There was a problem trying to add a new shape to scene!";
     public static String    ERROR_GUI_COULD_NOT_ADD_NEW_REFERENCE_POINT_TEXT = "Could not add new shape to scene!";

     //112
     public static int       ERROR_GUI_GAME_FINISHED_BECAUSE_OF_ERROR = 110;
     /// <summary>
     /// The only message in this class about a game. It reports that the game stopped because of an
     /// error.
     /// </summary>
     public static String    ERROR_GUI_GAME_FINISHED_BECAUSE_OF_ERROR_DETAILS = "There was an error while playing the game!";
     public static String    ERROR_GUI_GAME_FINISHED_BECAUSE_OF_ERROR_TEXT = "Game finished because of error!";


     //113
     public static int       ERROR_GUI_COULD_NOT_INITIALIZE_SIDE_LINES_SETUP_WINDOW = 111;
     public static String    ERROR_GUI_COULD_NOT_INITIALIZE_SIDE_LINES_SETUP_WINDOW_DETAILS = "There was an issue trying to initialize the side lines setup window!";
     public static String    ERROR_GUI_COULD_NOT_INITIALIZE_SIDE_LINES_SETUP_WINDOW_TEXT = "Could not initialize the side lines setup window!";

     //114
     public static int       ERROR_GUI_COULD_NOT_CHANGE_SIDE_LINE_PROPERTY = 112;
     public static String    ERROR_GUI_COULD_NOT_CHANGE_SIDE_LINE_PROPERTY_DETAILS = "There was an issue trying to change the side line property!";
     public static String    ERROR_GUI_COULD_NOT_CHANGE_SIDE_LINE_PROPERTY_TEXT = "Could not change side line property!";

     //115
     public static int       ERROR_GUI_COULD_NOT_INITIALIZE_HIGHLIGHTER_SETUP_WINDOW = 113;
     public static String    ERROR_GUI_COULD_NOT_INITIALIZE_HIGHLIGHTER_SETUP_WINDOW_DETAILS = "There was a problem trying to initialize the 'Highlighter Setup' window!";
     public static String    ERROR_GUI_COULD_NOT_INITIALIZE_HIGHLIGHTER_SETUP_WINDOW_TEXT = "Could not initialize 'Highlighter Setup' window!";

     //116
     public static int       ERROR_GUI_COULD_NOT_MAKE_FORM_CLICK_THROUGH_ABLE = 114;
     public static String    ERROR_GUI_COULD_NOT_MAKE_FORM_CLICK_THROUGH_ABLE_DETAILS = "There was a problem trying to make the form clickthgrough-able!";
     public static String    ERROR_GUI_COULD_NOT_MAKE_FORM_CLICK_THROUGH_ABLE_TEXT = "Could not make form clickthrough able!";

     //117
     public static int       ERROR_GUI_COULD_NOT_CLEAR_CONTENTS_FOR_HIGHLIGHTER_WINDOW = 115;
     public static String    ERROR_GUI_COULD_NOT_CLEAR_CONTENTS_FOR_HIGHLIGHTER_WINDOW_DETAILS = "There was a problem trying to clear the contents of the highlighter window!";
     public static String    ERROR_GUI_COULD_NOT_CLEAR_CONTENTS_FOR_HIGHLIGHTER_WINDOW_TEXT = "Could not clear highlighter window contents!";

     //118
     public static int       ERROR_GUI_COULD_NOT_SAVE_SNAPSHOT = 116;
     public static String    ERROR_GUI_COULD_NOT_SAVE_SNAPSHOT_DETAILS = "There was a problem trying to save the snapshot!";
     public static String    ERROR_GUI_COULD_NOT_SAVE_SNAPSHOT_TEXT = "Could not save snapshot!";


     //119
     public static int       ERROR_GUI_COULD_NOT_SHOW_FAST_READ_WINDOW = 117;
     public static String    ERROR_GUI_COULD_NOT_SHOW_FAST_READ_WINDOW_DETAILS = "There was a problem trying to show the 'Read Text Helper' window!";
     public static String    ERROR_GUI_COULD_NOT_SHOW_FAST_READ_WINDOW_TEXT = "Could not show the 'Read Text Helper' window!";

     //120
     public static int       ERROR_GUI_COULD_NOT_INITIALIZE_READ_TEXT_HELPER_FORM = 118;
     public static String    ERROR_GUI_COULD_NOT_INITIALIZE_READ_TEXT_HELPER_FORM_DETAILS = "There was a problem trying to initialize the 'Read Text Helper' window!";
     public static String    ERROR_GUI_COULD_NOT_INITIALIZE_READ_TEXT_HELPER_FORM_TEXT = "Could not initialize the 'Read Text Helper' window!";

     //121
     public static int       ERROR_GUI_COULD_NOT_START_STOP_FAST_READER_THREAD = 119;
     /// <summary>
     /// Ids 117 to 122 concern the Read Text Helper window and its process. Id 120 reports that the
     /// process closed because of an error, with the same words in both texts.
     /// </summary>
     public static String    ERROR_GUI_COULD_NOT_START_STOP_FAST_READER_THREAD_DETAILS = "There was a problem trying to Start/Stop the 'Read Text' helper process!";
     public static String    ERROR_GUI_COULD_NOT_START_STOP_FAST_READER_THREAD_TEXT = "Could not handle Start/Stop 'Read Text' helper process!";

     //122
     public static int       ERROR_GUI_READ_TEXT_HELPER_PROCESS_HAS_CLOSED_BECAUSE_OF_AN_ERROR = 120;
     public static String    ERROR_GUI_READ_TEXT_HELPER_PROCESS_HAS_CLOSED_BECAUSE_OF_AN_ERROR_DETAILS = "The 'Read Text' helper process has been closed because of an error!";
     public static String    ERROR_GUI_READ_TEXT_HELPER_PROCESS_HAS_CLOSED_BECAUSE_OF_AN_ERROR_TEXT = "The 'Read Text' helper process has been closed because of an error!";

     //123
     public static int       ERROR_GUI_BEFORE_ACCESSING_THE_PROFILE_SECTION_PLEASE_STOP_THE_READING_CURSOR = 121;
     /// <summary>
     /// The reading process must be stopped before the profile section is opened. Both texts carry
     /// the full sentence.
     /// </summary>
     public static String    ERROR_GUI_BEFORE_ACCESSING_THE_PROFILE_SECTION_PLEASE_STOP_THE_READING_CURSOR_DETAILS = "Before accessing the profile section please make sure the reading process is stopped!";
     public static String    ERROR_GUI_BEFORE_ACCESSING_THE_PROFILE_SECTION_PLEASE_STOP_THE_READING_CURSOR_TEXT = "Before accessing the profile section please make sure the reading process is stopped!";

     //124
     public static int       ERROR_GUI_COULD_NOT_COPY_GRID_STEP_Y_VALUE_TO_TEXT_LINE_HEIGHT = 122;
     /// <summary>
     /// Reports a failed copy of the grid's Step Y value into the text line height setting.
     /// </summary>
     public static String    ERROR_GUI_COULD_NOT_COPY_GRID_STEP_Y_VALUE_TO_TEXT_LINE_HEIGHT_DETAILS = "There was a problem trying to copy the 'Step Y' value to the text line height setting!";
     public static String    ERROR_GUI_COULD_NOT_COPY_GRID_STEP_Y_VALUE_TO_TEXT_LINE_HEIGHT_TEXT = "Could not copy value to text line height setting!";

     //125
     public static int       ERROR_GUI_COULD_NOT_CHANGE_CURSOR_SPEED = 123;
     public static String    ERROR_GUI_COULD_NOT_CHANGE_CURSOR_SPEED_DETAILS = "There was a problem trying to change the cursor speed!";
     public static String    ERROR_GUI_COULD_NOT_CHANGE_CURSOR_SPEED_TEXT = "Could not change cursor speed!";

     //126
     public static int       ERROR_GUI_COULD_NOT_CHANGE_COVER_STATE  = 124;
     public static String    ERROR_GUI_COULD_NOT_CHANGE_COVER_STATE_DETAILS = "There was a problem trying to change the cover visibility!";
     public static String    ERROR_GUI_COULD_NOT_CHANGE_COVER_STATE_TEXT = "Could not change cover visibility!";

     //127
     public static int       ERROR_GUI_COULD_NOT_CHANGE_UNDERLINER_STATE = 125;
     public static String    ERROR_GUI_COULD_NOT_CHANGE_UNDERLINER_STATE_DETAILS = "There was a problem trying to change the underliner visibility!";
     public static String    ERROR_GUI_COULD_NOT_CHANGE_UNDERLINER_STATE_TEXT = "Could not change underliner visivility";

     //128
     public static int       ERROR_GUI_COULD_NOT_INITIALIZE_READ_TEXT_CONTROLLER_FORM = 126;
     public static String    ERROR_GUI_COULD_NOT_INITIALIZE_READ_TEXT_CONTROLLER_FORM_DETAILS = "There was a problem trying to initialize the controller window for the reading process!";
     public static String    ERROR_GUI_COULD_NOT_INITIALIZE_READ_TEXT_CONTROLLER_FORM_TEXT = "Could not initialize the controller window for the reading process!";

     //129
     public static int       ERROR_GUI_COULD_NOT_START_READING_PROCESS = 127;
     public static String    ERROR_GUI_COULD_NOT_START_READING_PROCESS_DETAILS = "There was a problem trying to start the reading process!";
     public static String    ERROR_GUI_COULD_NOT_START_READING_PROCESS_TEXT = "Could not start reading process!";

     //130
     public static int       ERROR_GUI_COULD_NOT_STOP_READING_PROCESS = 128;
     public static String    ERROR_GUI_COULD_NOT_STOP_READING_PROCESS_DETAILS = "There was a problem trying to stop the reading process!";
     public static String    ERROR_GUI_COULD_NOT_STOP_READING_PROCESS_TEXT = "Could not stop reading process!";


     //131
     public static int       ERROR_GUI_YOU_CAN_NOW_SET_THE_SIZE_OF_THE_MAIN_APPLICATION = 129;
     /// <summary>
     /// Informational, not an error. The user may now resize the main window and must press the
     /// 'Lock Main Window Current Size' button afterwards, and id 130 confirms the lock. The
     /// _DETAILS gives the reason: with some Windows settings the window becomes too small and
     /// hides buttons.
     /// </summary>
     public static String    ERROR_GUI_YOU_CAN_NOW_SET_THE_SIZE_OF_THE_MAIN_APPLICATION_DETAILS = "You can now resize the main application window! When you're done don't forget to press the 'Lock Main Window Current Size' button! This functionality is provided because while using certain Windows settings the main application window size becomes too small and some of the buttons are hidden.";
     public static String    ERROR_GUI_YOU_CAN_NOW_SET_THE_SIZE_OF_THE_MAIN_APPLICATION_TEXT = "You can now resize the main application window! When you're done don't forget to press the 'Lock Main Window Current Size' button!";

     //132
     public static int       ERROR_GUI_MAIN_APPLICATION_WINDOW_SIZE_SET = 130;
     public static String    ERROR_GUI_MAIN_APPLICATION_WINDOW_SIZE_SET_DETAILS = "Main application window size has been locked! This functionality is provided because while using certain Windows settings the main application window size becomes too small and some of the buttons are hidden.";
     public static String    ERROR_GUI_MAIN_APPLICATION_WINDOW_SIZE_SET_TEXT = "Main application window size has been locked!";

     //133
     public static int       ERROR_GUI_MAIN_APPLICATION_WINDOW_WIDTH_SHOULD_BE_HIGHER_THAN_800 = 131;
     /// <summary>
     /// The pixel count in both texts is read from AppGlobalSettings.MIN_WIDTH when this class is
     /// initialized. The number shown therefore follows that value and not the 800 in the field
     /// name; with a MIN_WIDTH of 900 the text would read "higher than 900 pixels!".
     /// </summary>
     public static String    ERROR_GUI_MAIN_APPLICATION_WINDOW_WIDTH_SHOULD_BE_HIGHER_THAN_800_DETAILS = "The main application window width should be higher than " + AppGlobalSettings.MIN_WIDTH + @" pixels!";
     public static String    ERROR_GUI_MAIN_APPLICATION_WINDOW_WIDTH_SHOULD_BE_HIGHER_THAN_800_TEXT = "Main application window width should be higher than " + AppGlobalSettings.MIN_WIDTH + @" pixels!";

     //134
     public static int       ERROR_GUI_MAIN_APPLICATION_WINDOW_HEIGHT_SHOULD_BE_HIGHER_THAN_400 = 132;
     /// <summary>
     /// Height counterpart, built from AppGlobalSettings.MIN_HEIGHT in the same way, so the number
     /// shown is whatever MIN_HEIGHT holds at initialization.
     /// </summary>
     public static String    ERROR_GUI_MAIN_APPLICATION_WINDOW_HEIGHT_SHOULD_BE_HIGHER_THAN_400_DETAILS = "The main application window height should be higher than " + AppGlobalSettings.MIN_HEIGHT + @" pixels!";
     public static String    ERROR_GUI_MAIN_APPLICATION_WINDOW_HEIGHT_SHOULD_BE_HIGHER_THAN_400_TEXT = "Main application window height should be higher than " + AppGlobalSettings.MIN_HEIGHT + @" pixels!";

     //135
     public static int       ERROR_GUI_WHILE_CALIBRATING = 133;
     public static String    ERROR_GUI_WHILE_CALIBRATING_DETAILS = "There was an issue while trying to calibrate the distance between the line and the mouse cursor!";
     public static String    ERROR_GUI_WHILE_CALIBRATING_TEXT = "There was an issue while trying to calibrate the distance between the line and the mouse cursor!";

     //136
     public static int       ERROR_GUI_PLEASE_START_THE_LINE_FIRST = 134;
     /// <summary>
     /// Part of ids 133 to 136 about calibrating the distance between the line and the mouse
     /// cursor. This one asks the user to start the line first, since calibration needs it, and 135
     /// reports that calibration has ended.
     /// </summary>
     public static String    ERROR_GUI_PLEASE_START_THE_LINE_FIRST_DETAILS = "Please start the line first. The calibration process needs the line started!";
     public static String    ERROR_GUI_PLEASE_START_THE_LINE_FIRST_TEXT = "Please start the line first!";

     //137
     public static int       ERROR_GUI_LINE_MOUSE_CURSORS_CALIBRATION_ENDED = 135;
     public static String    ERROR_GUI_LINE_MOUSE_CURSORS_CALIBRATION_ENDED_DETAILS = "Calibration process has finished!";
     public static String    ERROR_GUI_LINE_MOUSE_CURSORS_CALIBRATION_ENDED_TEXT = "Calibration process has finished!";


     //138
     public static int       ERROR_GUI_COULD_NOT_LOCK_IN_CALIBRATION_SETTINGS = 136;
     public static String    ERROR_GUI_COULD_NOT_LOCK_IN_CALIBRATION_SETTINGS_DETAILS = "Could not lock in calibration settings!";
     public static String    ERROR_GUI_COULD_NOT_LOCK_IN_CALIBRATION_SETTINGS_TEXT = "Could not lock in calibration settings!";
#endregion

     #region CANVAS ERRORS CONSTANTS

     // The canvas program's own messages. They go on with the numbering of the list above, in the
     // same id, _DETAILS and _TEXT layout; the questions among them are shown with Yes/No buttons.

     //139
     public static int       ERROR_MAIN_WHILE_CREATING_CANVAS_STORAGE_FOLDER = 137;
     /// <summary>
     /// Ids 137 and 138 report failures to create the folders where canvases and workflows are
     /// stored. From here the ids rise by one per entry up to 248, the highest id in the class.
     /// </summary>
     public static String    ERROR_MAIN_WHILE_CREATING_CANVAS_STORAGE_FOLDER_DETAILS = "There was a problem trying to create the folder where the canvases are stored!";
     public static String    ERROR_MAIN_WHILE_CREATING_CANVAS_STORAGE_FOLDER_TEXT = "Could not create the canvas storage folder!";

     //140
     public static int       ERROR_MAIN_WHILE_CREATING_WORKFLOW_STORAGE_FOLDER = 138;
     public static String    ERROR_MAIN_WHILE_CREATING_WORKFLOW_STORAGE_FOLDER_DETAILS = "There was a problem trying to create the folder where the workflows are stored!";
     public static String    ERROR_MAIN_WHILE_CREATING_WORKFLOW_STORAGE_FOLDER_TEXT = "Could not create the workflow storage folder!";

     //141
     public static int       ERROR_GUI_SHOW_TRIAL_MESSAGE = 139;
     /// <summary>
     /// Shown for features the trial version lacks. The _DETAILS asks the user to register the
     /// application.
     /// </summary>
     public static String    ERROR_GUI_SHOW_TRIAL_MESSAGE_DETAILS = "This feature is not available in the trial version. Please register the application to use it.";
     public static String    ERROR_GUI_SHOW_TRIAL_MESSAGE_TEXT = "This feature is not available in the trial version!";

     //142
     public static int       ERROR_GUI_COULD_NOT_INITIALIZE_CANVAS = 140;
     public static String    ERROR_GUI_COULD_NOT_INITIALIZE_CANVAS_DETAILS = "There was a problem trying to initialize the canvas!";
     public static String    ERROR_GUI_COULD_NOT_INITIALIZE_CANVAS_TEXT = "Could not initialize the canvas!";

     //143
     public static int       ERROR_GUI_COULD_NOT_SAVE_CANVAS_SETTINGS = 141;
     /// <summary>
     /// Reports a failed save of the canvas settings, the NAME=VALUE entries stored under
     /// FILES_CANVAS_SETTINGS_FILE.
     /// </summary>
     public static String    ERROR_GUI_COULD_NOT_SAVE_CANVAS_SETTINGS_DETAILS = "There was a problem trying to save the canvas settings!";
     public static String    ERROR_GUI_COULD_NOT_SAVE_CANVAS_SETTINGS_TEXT = "Could not save the canvas settings!";

     //144
     public static int       ERROR_GUI_COULD_NOT_EXECUTE_ACTION = 142;
     public static String    ERROR_GUI_COULD_NOT_EXECUTE_ACTION_DETAILS = "There was a problem trying to execute the selected action!";
     public static String    ERROR_GUI_COULD_NOT_EXECUTE_ACTION_TEXT = "Could not execute the action!";

     //145
     public static int       ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_CLOSE_THE_CANVAS = 143;
     /// <summary>
     /// Yes closes the canvas and No keeps it open. Id 144 just below asks the same kind of
     /// question about quitting the program.
     /// </summary>
     public static String    ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_CLOSE_THE_CANVAS_DETAILS = "Press 'Yes' to close this canvas. Press 'No' to keep it open!";
     public static String    ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_CLOSE_THE_CANVAS_TEXT = "Are you sure you want to close the canvas?";

     //146
     public static int       ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_QUIT_THE_APPLICATION = 144;
     public static String    ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_QUIT_THE_APPLICATION_DETAILS = "Press 'Yes' to quit the application. Press 'No' to keep it running!";
     public static String    ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_QUIT_THE_APPLICATION_TEXT = "Are you sure you want to quit the application?";

     //147
     public static int       ERROR_GUI_COULD_NOT_INITIALIZE_CANVAS_MOVE_WINDOW = 145;
     public static String    ERROR_GUI_COULD_NOT_INITIALIZE_CANVAS_MOVE_WINDOW_DETAILS = "There was a problem trying to initialize the window that moves the canvas!";
     public static String    ERROR_GUI_COULD_NOT_INITIALIZE_CANVAS_MOVE_WINDOW_TEXT = "Could not initialize the 'Move Canvas' window!";

     //148
     public static int       ERROR_GUI_COULD_NOT_INITIALIZE_CANVAS_SOURCE_FORM = 146;
     public static String    ERROR_GUI_COULD_NOT_INITIALIZE_CANVAS_SOURCE_FORM_DETAILS = "There was a problem trying to initialize the window where the canvas import source is chosen!";
     public static String    ERROR_GUI_COULD_NOT_INITIALIZE_CANVAS_SOURCE_FORM_TEXT = "Could not initialize the canvas import source window!";

     //149
     public static int       ERROR_GUI_COULD_NOT_CREATE_XML_DOCUMENT_FOR_CANVAS = 147;
     /// <summary>
     /// Canvases are stored as XML: id 147 reports a failure building the document and 148 a
     /// failure reading a canvas back from its file. Workflows have the matching pair 233 and 234.
     /// </summary>
     public static String    ERROR_GUI_COULD_NOT_CREATE_XML_DOCUMENT_FOR_CANVAS_DETAILS = "There was a problem trying to build the XML document for the canvas!";
     public static String    ERROR_GUI_COULD_NOT_CREATE_XML_DOCUMENT_FOR_CANVAS_TEXT = "Could not create the XML document for the canvas!";

     //150
     public static int       ERROR_GUI_COULD_NOT_READ_CANVAS_FROM_CANVAS_FILE = 148;
     public static String    ERROR_GUI_COULD_NOT_READ_CANVAS_FROM_CANVAS_FILE_DETAILS = "There was a problem trying to read the canvas from the canvas file!";
     public static String    ERROR_GUI_COULD_NOT_READ_CANVAS_FROM_CANVAS_FILE_TEXT = "Could not read the canvas from file!";

     //151
     public static int       ERROR_GUI_COULD_NOT_SAVE_IMAGE = 149;
     public static String    ERROR_GUI_COULD_NOT_SAVE_IMAGE_DETAILS = "There was a problem trying to save the image!";
     public static String    ERROR_GUI_COULD_NOT_SAVE_IMAGE_TEXT = "Could not save the image!";

     //152
     public static int       ERROR_GUI_COULD_NOT_SAVE_BACKGROUND_IMAGE = 150;
     public static String    ERROR_GUI_COULD_NOT_SAVE_BACKGROUND_IMAGE_DETAILS = "There was a problem trying to save the background image of the canvas!";
     public static String    ERROR_GUI_COULD_NOT_SAVE_BACKGROUND_IMAGE_TEXT = "Could not save the background image!";

     //153
     public static int       ERROR_GUI_COULD_NOT_RESTORE_BACKGROUND_IMAGE = 151;
     public static String    ERROR_GUI_COULD_NOT_RESTORE_BACKGROUND_IMAGE_DETAILS = "There was a problem trying to restore the background image of the canvas from the file!";
     public static String    ERROR_GUI_COULD_NOT_RESTORE_BACKGROUND_IMAGE_TEXT = "Could not restore the background image!";

     //154
     public static int       ERROR_THERE_WAS_A_PROBLEM_WHILE_PACKING_BACKGROUND_IMAGE_FOR_SAVING_TO_FILE = 152;
     /// <summary>
     /// Ids 152 to 154 cover packing images into the saved file: the canvas background, a draggable
     /// picture's image and a draggable shape's background image.
     /// </summary>
     public static String    ERROR_THERE_WAS_A_PROBLEM_WHILE_PACKING_BACKGROUND_IMAGE_FOR_SAVING_TO_FILE_DETAILS = "There was a problem trying to pack the canvas background image for saving to file!";
     public static String    ERROR_THERE_WAS_A_PROBLEM_WHILE_PACKING_BACKGROUND_IMAGE_FOR_SAVING_TO_FILE_TEXT = "Could not pack the background image for saving!";

     //155
     public static int       ERROR_THERE_WAS_A_PROBLEM_WHILE_PACKING_BACKGROUND_IMAGE_FOR_DRAGGABLE_PICTURE_FOR_SAVING_TO_FILE = 153;
     public static String    ERROR_THERE_WAS_A_PROBLEM_WHILE_PACKING_BACKGROUND_IMAGE_FOR_DRAGGABLE_PICTURE_FOR_SAVING_TO_FILE_DETAILS = "There was a problem trying to pack the image of a draggable picture for saving to file!";
     public static String    ERROR_THERE_WAS_A_PROBLEM_WHILE_PACKING_BACKGROUND_IMAGE_FOR_DRAGGABLE_PICTURE_FOR_SAVING_TO_FILE_TEXT = "Could not pack the draggable picture image for saving!";

     //156
     public static int       ERROR_THERE_WAS_A_PROBLEM_WHILE_PACKING_BACKGROUND_IMAGE_FOR_DRAGGABLE_SHAPE_FOR_SAVING_TO_FILE = 154;
     public static String    ERROR_THERE_WAS_A_PROBLEM_WHILE_PACKING_BACKGROUND_IMAGE_FOR_DRAGGABLE_SHAPE_FOR_SAVING_TO_FILE_DETAILS = "There was a problem trying to pack the background image of a draggable shape for saving to file!";
     public static String    ERROR_THERE_WAS_A_PROBLEM_WHILE_PACKING_BACKGROUND_IMAGE_FOR_DRAGGABLE_SHAPE_FOR_SAVING_TO_FILE_TEXT = "Could not pack the draggable shape image for saving!";

     //157
     public static int       ERROR_GUI_COULD_NOT_CHANGE_TOOLTIPS_ACTIVATION_FOR_ALL_WINDOWS = 155;
     /// <summary>
     /// Turns tool tips on or off for all windows at once. The layout file's TOOLTIPS_ACTIVATED
     /// entry defaults to True.
     /// </summary>
     public static String    ERROR_GUI_COULD_NOT_CHANGE_TOOLTIPS_ACTIVATION_FOR_ALL_WINDOWS_DETAILS = "There was a problem trying to turn the tool tips on or off for all windows!";
     public static String    ERROR_GUI_COULD_NOT_CHANGE_TOOLTIPS_ACTIVATION_FOR_ALL_WINDOWS_TEXT = "Could not change the tool tips for all windows!";

     //158
     public static int       ERROR_GUI_COULD_NOT_INITIALIZE_CONTROL_PANEL = 156;
     public static String    ERROR_GUI_COULD_NOT_INITIALIZE_CONTROL_PANEL_DETAILS = "There was a problem trying to initialize the control panel!";
     public static String    ERROR_GUI_COULD_NOT_INITIALIZE_CONTROL_PANEL_TEXT = "Could not initialize the control panel!";

     //159
     public static int       ERROR_GUY_COULD_NOT_INITIAL_COMMANDS_WINDOW = 157;
     public static String    ERROR_GUY_COULD_NOT_INITIAL_COMMANDS_WINDOW_DETAILS = "There was a problem trying to initialize the commands window!";
     public static String    ERROR_GUY_COULD_NOT_INITIAL_COMMANDS_WINDOW_TEXT = "Could not initialize the commands window!";

     //160
     public static int       ERROR_GUI_COULD_NOT_INITIALIZE_GRID_SETTINGS_WINDOW = 158;
     public static String    ERROR_GUI_COULD_NOT_INITIALIZE_GRID_SETTINGS_WINDOW_DETAILS = "There was a problem trying to initialize the grid settings window!";
     public static String    ERROR_GUI_COULD_NOT_INITIALIZE_GRID_SETTINGS_WINDOW_TEXT = "Could not initialize the grid settings window!";

     //161
     public static int       ERROR_GUI_COULD_NOT_INITIALIZE_HINTS_WINDOW = 159;
     public static String    ERROR_GUI_COULD_NOT_INITIALIZE_HINTS_WINDOW_DETAILS = "There was a problem trying to initialize the hints window!";
     public static String    ERROR_GUI_COULD_NOT_INITIALIZE_HINTS_WINDOW_TEXT = "Could not initialize the hints window!";

     //162
     public static int       ERROR_GUI_COULD_NOT_INITIALIZE_ACTION_SPECIFIED_WINDOW = 160;
     /// <summary>
     /// The action window is where the ACTION_SPECIFIER for the points a region drag selected is
     /// chosen. This message reports that it could not be set up.
     /// </summary>
     public static String    ERROR_GUI_COULD_NOT_INITIALIZE_ACTION_SPECIFIED_WINDOW_DETAILS = "There was a problem trying to initialize the window where the action for the selected points is chosen!";
     public static String    ERROR_GUI_COULD_NOT_INITIALIZE_ACTION_SPECIFIED_WINDOW_TEXT = "Could not initialize the action window!";

     //163
     public static int       ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_DELETE_THIS_POINT = 161;
     /// <summary>
     /// Point deletion: 161 asks about one point and 162 about all points, each with Yes/No. Ids
     /// 163 and 165 report failures of those two operations.
     /// </summary>
     public static String    ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_DELETE_THIS_POINT_DETAILS = "Press 'Yes' to delete this point. Press 'No' to keep it!";
     public static String    ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_DELETE_THIS_POINT_TEXT = "Are you sure you want to delete this point?";

     //164
     public static int       ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_REMOVE_ALL_POINTS = 162;
     public static String    ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_REMOVE_ALL_POINTS_DETAILS = "Press 'Yes' to remove all the points from the canvas. Press 'No' to keep them!";
     public static String    ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_REMOVE_ALL_POINTS_TEXT = "Are you sure you want to remove all points?";

     //165
     public static int       ERROR_GUI_COULD_NOT_DELETE_SELECTED_POINT = 163;
     public static String    ERROR_GUI_COULD_NOT_DELETE_SELECTED_POINT_DETAILS = "There was a problem trying to delete the selected point!";
     public static String    ERROR_GUI_COULD_NOT_DELETE_SELECTED_POINT_TEXT = "Could not delete the selected point!";

     //166
     public static int       ERROR_GUI_COULD_NOT_REMOVE_LAST_POINT = 164;
     public static String    ERROR_GUI_COULD_NOT_REMOVE_LAST_POINT_DETAILS = "There was a problem trying to remove the last point!";
     public static String    ERROR_GUI_COULD_NOT_REMOVE_LAST_POINT_TEXT = "Could not remove the last point!";

     //167
     public static int       ERROR_GUI_COULD_NOT_CLEAR_ALL_POINTS = 165;
     public static String    ERROR_GUI_COULD_NOT_CLEAR_ALL_POINTS_DETAILS = "There was a problem trying to remove all the points from the canvas!";
     public static String    ERROR_GUI_COULD_NOT_CLEAR_ALL_POINTS_TEXT = "Could not remove all points!";

     //168
     public static int       ERROR_GUI_COULD_NOT_MOVE_POINT = 166;
     public static String    ERROR_GUI_COULD_NOT_MOVE_POINT_DETAILS = "There was a problem trying to move the point!";
     public static String    ERROR_GUI_COULD_NOT_MOVE_POINT_TEXT = "Could not move the point!";

     //169
     public static int       ERROR_GUI_COULD_NOT_HIDE_POINTS = 167;
     public static String    ERROR_GUI_COULD_NOT_HIDE_POINTS_DETAILS = "There was a problem trying to show or hide the points!";
     public static String    ERROR_GUI_COULD_NOT_HIDE_POINTS_TEXT = "Could not show or hide the points!";

     //170
     public static int       ERROR_GUI_COULD_NOT_SET_COLOR_FOR_ALL_POINTS = 168;
     public static String    ERROR_GUI_COULD_NOT_SET_COLOR_FOR_ALL_POINTS_DETAILS = "There was a problem trying to set the color of all the points!";
     public static String    ERROR_GUI_COULD_NOT_SET_COLOR_FOR_ALL_POINTS_TEXT = "Could not set the color for all points!";

     //171
     /// <summary>
     /// The callers pass this name as the id, so its two texts end in _DETAILS_DETAILS and
     /// _DETAILS_TEXT.
     /// </summary>
     public static int       ERROR_GUI_COULD_NOT_EDIT_POINT_DETAILS = 169;
     public static String    ERROR_GUI_COULD_NOT_EDIT_POINT_DETAILS_DETAILS = "There was a problem trying to edit the details of the point!";
     public static String    ERROR_GUI_COULD_NOT_EDIT_POINT_DETAILS_TEXT = "Could not edit the point details!";

     //172
     public static int       ERROR_GUI_COULD_NOT_SHOW_WINDOW_FOR_SHAPE_CHANGE = 170;
     public static String    ERROR_GUI_COULD_NOT_SHOW_WINDOW_FOR_SHAPE_CHANGE_DETAILS = "There was a problem trying to show the window that changes the shape of the point handles!";
     public static String    ERROR_GUI_COULD_NOT_SHOW_WINDOW_FOR_SHAPE_CHANGE_TEXT = "Could not show the window for changing the shape!";

     //173
     public static int       ERROR_GUI_COULD_NOT_INITIALIZE_DRAGGABLE_CONTROL_SHAPE_WINDOW = 171;
     /// <summary>
     /// The point handle shape is stored under DRAGGABLE_CONTROLS_SHAPE in the canvas settings, and
     /// the default content gives BOTTOM_PART. Id 172 reports a failure to give one shape to every
     /// handle.
     /// </summary>
     public static String    ERROR_GUI_COULD_NOT_INITIALIZE_DRAGGABLE_CONTROL_SHAPE_WINDOW_DETAILS = "There was a problem trying to initialize the window for the shape of the point handles!";
     public static String    ERROR_GUI_COULD_NOT_INITIALIZE_DRAGGABLE_CONTROL_SHAPE_WINDOW_TEXT = "Could not initialize the point handle shape window!";

     //174
     public static int       ERROR_GUI_COULD_NOT_SET_SELECTED_SHAPE_TO_ALL_DRAGGABLE_CONTROLS = 172;
     public static String    ERROR_GUI_COULD_NOT_SET_SELECTED_SHAPE_TO_ALL_DRAGGABLE_CONTROLS_DETAILS = "There was a problem trying to give the selected shape to all the point handles!";
     public static String    ERROR_GUI_COULD_NOT_SET_SELECTED_SHAPE_TO_ALL_DRAGGABLE_CONTROLS_TEXT = "Could not set the selected shape for all point handles!";

     //175
     public static int       ERROR_GUI_COULD_NOT_INITIAL_NEW_POINT_MODE_WINDOW = 173;
     public static String    ERROR_GUI_COULD_NOT_INITIAL_NEW_POINT_MODE_WINDOW_DETAILS = "There was a problem trying to initialize the new point mode window!";
     public static String    ERROR_GUI_COULD_NOT_INITIAL_NEW_POINT_MODE_WINDOW_TEXT = "Could not initialize the new point mode window!";

     //176
     public static int       ERROR_GUI_COULD_NOT_SAVE_NEW_POINT_MODE_SETTINGS = 174;
     public static String    ERROR_GUI_COULD_NOT_SAVE_NEW_POINT_MODE_SETTINGS_DETAILS = "There was a problem trying to save the new point mode settings!";
     public static String    ERROR_GUI_COULD_NOT_SAVE_NEW_POINT_MODE_SETTINGS_TEXT = "Could not save the new point mode settings!";

     //177
     public static int       ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_CLEAR_THE_POINT_GROUPS = 175;
     /// <summary>
     /// Yes removes the point from all its groups and No keeps them. A point's groups appear in its
     /// text through the POINT.GROUPS.LINEAR tag.
     /// </summary>
     public static String    ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_CLEAR_THE_POINT_GROUPS_DETAILS = "Press 'Yes' to remove this point from all its groups. Press 'No' to keep its groups!";
     public static String    ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_CLEAR_THE_POINT_GROUPS_TEXT = "Are you sure you want to clear the groups of this point?";

     //178
     public static int       ERROR_GUI_COULD_NOT_CHANGE_POINT_GROUPS_FOR_SELECTED_POINT = 176;
     public static String    ERROR_GUI_COULD_NOT_CHANGE_POINT_GROUPS_FOR_SELECTED_POINT_DETAILS = "There was a problem trying to change the groups of the selected point!";
     public static String    ERROR_GUI_COULD_NOT_CHANGE_POINT_GROUPS_FOR_SELECTED_POINT_TEXT = "Could not change the groups for the selected point!";

     //179
     public static int       ERROR_GUI_COULD_NOT_CLEAR_GROUPS_FOR_THIS_POINT = 177;
     public static String    ERROR_GUI_COULD_NOT_CLEAR_GROUPS_FOR_THIS_POINT_DETAILS = "There was a problem trying to clear the groups of this point!";
     public static String    ERROR_GUI_COULD_NOT_CLEAR_GROUPS_FOR_THIS_POINT_TEXT = "Could not clear the groups for this point!";

     //180
     public static int       ERROR_GUI_COULD_NOT_CLEAR_ALL_POINT_GROUPS = 178;
     public static String    ERROR_GUI_COULD_NOT_CLEAR_ALL_POINT_GROUPS_DETAILS = "There was a problem trying to clear the groups of all the points!";
     public static String    ERROR_GUI_COULD_NOT_CLEAR_ALL_POINT_GROUPS_TEXT = "Could not clear all point groups!";

     //181
     public static int       ERROR_GUI_COULD_NOT_INITIALIZE_POINT_GROUP_WINDOW = 179;
     public static String    ERROR_GUI_COULD_NOT_INITIALIZE_POINT_GROUP_WINDOW_DETAILS = "There was a problem trying to initialize the point groups window!";
     public static String    ERROR_GUI_COULD_NOT_INITIALIZE_POINT_GROUP_WINDOW_TEXT = "Could not initialize the point groups window!";

     //182
     public static int       ERROR_GUI_COULD_NOT_ADD_NEW_GROUP = 180;
     public static String    ERROR_GUI_COULD_NOT_ADD_NEW_GROUP_DETAILS = "There was a problem trying to add the new group!";
     public static String    ERROR_GUI_COULD_NOT_ADD_NEW_GROUP_TEXT = "Could not add the new group!";

     //183
     public static int       ERROR_GUI_GROUP_NAME_ALREADY_EXISTS = 181;
     /// <summary>
     /// Group names must be unique. A new group whose name matches an existing one is refused with
     /// this message.
     /// </summary>
     public static String    ERROR_GUI_GROUP_NAME_ALREADY_EXISTS_DETAILS = "A group with this name already exists. Please provide another group name!";
     public static String    ERROR_GUI_GROUP_NAME_ALREADY_EXISTS_TEXT = "The group name already exists!";

     //184
     public static int       ERROR_GUI_COULD_NOT_CLEAR_SELECTION = 182;
     public static String    ERROR_GUI_COULD_NOT_CLEAR_SELECTION_DETAILS = "There was a problem trying to clear the selection!";
     public static String    ERROR_GUI_COULD_NOT_CLEAR_SELECTION_TEXT = "Could not clear the selection!";

     //185
     public static int       ERROR_GUI_SELECTED_MANY_POINTS_USE_FOLLOWING_WINDOW_TO_ADD_NEW_GROUPS = 183;
     /// <summary>
     /// Information shown before a window, not an error. With several points selected, the next
     /// window chooses the groups they are added to.
     /// </summary>
     public static String    ERROR_GUI_SELECTED_MANY_POINTS_USE_FOLLOWING_WINDOW_TO_ADD_NEW_GROUPS_DETAILS = "Several points are selected. Use the next window to choose the group(s) the selected points will be added to.";
     public static String    ERROR_GUI_SELECTED_MANY_POINTS_USE_FOLLOWING_WINDOW_TO_ADD_NEW_GROUPS_TEXT = "Use the next window to add the selected points to group(s)!";

     //186
     public static int       ERROR_GUI_COULD_NOT_INITIALIZE_MOVEMENT_CONTROLLER = 184;
     /// <summary>
     /// The point controller has id 184 for initializing it, 185 for passing it an instruction and
     /// 186 for showing or hiding it. The requests it passes on to the canvas are
     /// POINT_MOVEMENT_MODE values.
     /// </summary>
     public static String    ERROR_GUI_COULD_NOT_INITIALIZE_MOVEMENT_CONTROLLER_DETAILS = "There was a problem trying to initialize the point controller window!";
     public static String    ERROR_GUI_COULD_NOT_INITIALIZE_MOVEMENT_CONTROLLER_TEXT = "Could not initialize the point controller!";

     //187
     public static int       ERROR_GUI_COULD_NOT_HANDLE_POINT_CONTROLLER_OPERATION = 185;
     public static String    ERROR_GUI_COULD_NOT_HANDLE_POINT_CONTROLLER_OPERATION_DETAILS = "There was a problem trying to pass the instruction to the point controller!";
     public static String    ERROR_GUI_COULD_NOT_HANDLE_POINT_CONTROLLER_OPERATION_TEXT = "Could not handle the point controller operation!";

     //188
     public static int       ERROR_GUI_COULD_NOT_SHOW_HIDE_POINT_CONTROLLER = 186;
     public static String    ERROR_GUI_COULD_NOT_SHOW_HIDE_POINT_CONTROLLER_DETAILS = "There was a problem trying to show or hide the point controller!";
     public static String    ERROR_GUI_COULD_NOT_SHOW_HIDE_POINT_CONTROLLER_TEXT = "Could not show or hide the point controller!";

     //189
     public static int       ERROR_GUI_COULD_NOT_INITIALIZE_MEASUREMENTS_WINDOW = 187;
     /// <summary>
     /// Ids 187 to 194 concern the measurements window, and ids 195 to 202 its simple interface
     /// version.
     /// </summary>
     public static String    ERROR_GUI_COULD_NOT_INITIALIZE_MEASUREMENTS_WINDOW_DETAILS = "There was a problem trying to initialize the measurements window!";
     public static String    ERROR_GUI_COULD_NOT_INITIALIZE_MEASUREMENTS_WINDOW_TEXT = "Could not initialize the measurements window!";

     //190
     public static int       ERROR_GUI_COULD_NOT_POPULATE_MEASUREMENT_LIST_WITH_POINTS = 188;
     public static String    ERROR_GUI_COULD_NOT_POPULATE_MEASUREMENT_LIST_WITH_POINTS_DETAILS = "There was a problem trying to fill the measurements list with the points!";
     public static String    ERROR_GUI_COULD_NOT_POPULATE_MEASUREMENT_LIST_WITH_POINTS_TEXT = "Could not fill the measurements list!";

     //191
     public static int       ERROR_GUI_COULD_NOT_HANDLE_SELECTION_CHANGE = 189;
     public static String    ERROR_GUI_COULD_NOT_HANDLE_SELECTION_CHANGE_DETAILS = "There was a problem trying to handle the change of the selected line!";
     public static String    ERROR_GUI_COULD_NOT_HANDLE_SELECTION_CHANGE_TEXT = "Could not handle the selection change!";

     //192
     public static int       ERROR_GUI_COULD_NOT_UPDATE_NAME_FOR_POINT = 190;
     public static String    ERROR_GUI_COULD_NOT_UPDATE_NAME_FOR_POINT_DETAILS = "There was a problem trying to update the name of the point!";
     public static String    ERROR_GUI_COULD_NOT_UPDATE_NAME_FOR_POINT_TEXT = "Could not update the point name!";

     //193
     public static int       ERROR_GUI_COULD_NOT_ADD_THE_SPECIFIED_ITEMS_TO_THE_COMPARE_POOL = 191;
     public static String    ERROR_GUI_COULD_NOT_ADD_THE_SPECIFIED_ITEMS_TO_THE_COMPARE_POOL_DETAILS = "There was a problem trying to add the lines to the compare list!";
     public static String    ERROR_GUI_COULD_NOT_ADD_THE_SPECIFIED_ITEMS_TO_THE_COMPARE_POOL_TEXT = "Could not add the lines to the compare list!";

     //194
     public static int       ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_REMOVE_THE_SELECTED_LINES_FROM_THIS_WINDOW = 192;
     public static String    ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_REMOVE_THE_SELECTED_LINES_FROM_THIS_WINDOW_DETAILS = "Press 'Yes' to remove the selected lines from this window. Press 'No' to keep them!";
     public static String    ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_REMOVE_THE_SELECTED_LINES_FROM_THIS_WINDOW_TEXT = "Are you sure you want to remove the selected lines from this window?";

     //195
     public static int       ERROR_GUI_COULD_NOT_REMOVE_SELECTED_MEASUREMENT_LINE = 193;
     public static String    ERROR_GUI_COULD_NOT_REMOVE_SELECTED_MEASUREMENT_LINE_DETAILS = "There was a problem trying to remove the selected line!";
     public static String    ERROR_GUI_COULD_NOT_REMOVE_SELECTED_MEASUREMENT_LINE_TEXT = "Could not remove the selected line!";

     //196
     public static int       ERROR_GUI_COULD_NOT_REMOVE_ALL_COMPARISON_LINES = 194;
     public static String    ERROR_GUI_COULD_NOT_REMOVE_ALL_COMPARISON_LINES_DETAILS = "There was a problem trying to remove all the lines from the compare list!";
     public static String    ERROR_GUI_COULD_NOT_REMOVE_ALL_COMPARISON_LINES_TEXT = "Could not remove all comparison lines!";

     //197
     public static int       ERROR_GUI_COULD_NOT_INITIALIZE_MEASUREMENTS_WINDOW_FOR_SIMPLE_INTEFACE = 195;
     public static String    ERROR_GUI_COULD_NOT_INITIALIZE_MEASUREMENTS_WINDOW_FOR_SIMPLE_INTEFACE_DETAILS = "There was a problem trying to initialize the measurements window of the simple interface!";
     public static String    ERROR_GUI_COULD_NOT_INITIALIZE_MEASUREMENTS_WINDOW_FOR_SIMPLE_INTEFACE_TEXT = "Could not initialize the simple interface measurements window!";

     //198
     public static int       ERROR_GUI_COULD_NOT_ADD_POINT_TO_SIMPLE_INTERFACE_MEASUREMENTS_WINDOW = 196;
     public static String    ERROR_GUI_COULD_NOT_ADD_POINT_TO_SIMPLE_INTERFACE_MEASUREMENTS_WINDOW_DETAILS = "There was a problem trying to add the point to the simple interface measurements window!";
     public static String    ERROR_GUI_COULD_NOT_ADD_POINT_TO_SIMPLE_INTERFACE_MEASUREMENTS_WINDOW_TEXT = "Could not add the point to the measurements window!";

     //199
     public static int       ERROR_GUI_COULD_NOT_ADD_ALL_POINTS_TO_THE_MEASUREMENTS_WINDOWS_SI = 197;
     public static String    ERROR_GUI_COULD_NOT_ADD_ALL_POINTS_TO_THE_MEASUREMENTS_WINDOWS_SI_DETAILS = "There was a problem trying to add all the points to the simple interface measurements window!";
     public static String    ERROR_GUI_COULD_NOT_ADD_ALL_POINTS_TO_THE_MEASUREMENTS_WINDOWS_SI_TEXT = "Could not add all points to the measurements window!";

     //200
     public static int       ERROR_GUI_AT_LEAST_ONE_AVAILABLE_POINT_IS_ALREADY_USED_IN_GRID_VIEW_MEASUREMENTSWINDOW_SI = 198;
     /// <summary>
     /// A point used by a line in the measurements list cannot be removed. Those lines must be
     /// removed first, as the _DETAILS says.
     /// </summary>
     public static String    ERROR_GUI_AT_LEAST_ONE_AVAILABLE_POINT_IS_ALREADY_USED_IN_GRID_VIEW_MEASUREMENTSWINDOW_SI_DETAILS = "At least one of the selected points is used by a line in the measurements list. Remove those lines first, then remove the point.";
     public static String    ERROR_GUI_AT_LEAST_ONE_AVAILABLE_POINT_IS_ALREADY_USED_IN_GRID_VIEW_MEASUREMENTSWINDOW_SI_TEXT = "At least one point is already used in the measurements list!";

     //201
     public static int       ERROR_GUI_COULD_NOT_REMOVE_SELECTED_AVAILABLE_POINT_FROM_MEASUREMENTS_WINDOW_SI = 199;
     public static String    ERROR_GUI_COULD_NOT_REMOVE_SELECTED_AVAILABLE_POINT_FROM_MEASUREMENTS_WINDOW_SI_DETAILS = "There was a problem trying to remove the selected point from the measurements window!";
     public static String    ERROR_GUI_COULD_NOT_REMOVE_SELECTED_AVAILABLE_POINT_FROM_MEASUREMENTS_WINDOW_SI_TEXT = "Could not remove the selected point!";

     //202
     public static int       ERROR_GUI_PLEASE_SELECT_AT_LEAST_TWO_LINES_WHICH_TO_COMPARE_SI = 200;
     /// <summary>
     /// Comparing needs two or more lines selected in the measurements list, so a single selected
     /// line gets this message.
     /// </summary>
     public static String    ERROR_GUI_PLEASE_SELECT_AT_LEAST_TWO_LINES_WHICH_TO_COMPARE_SI_DETAILS = "Comparing needs at least two lines. Please select at least two lines in the measurements list!";
     public static String    ERROR_GUI_PLEASE_SELECT_AT_LEAST_TWO_LINES_WHICH_TO_COMPARE_SI_TEXT = "Please select at least two lines to compare!";

     //203
     public static int       ERROR_GUI_COULD_NOT_COMPARE_LINES = 201;
     public static String    ERROR_GUI_COULD_NOT_COMPARE_LINES_DETAILS = "There was a problem trying to compare the selected lines!";
     public static String    ERROR_GUI_COULD_NOT_COMPARE_LINES_TEXT = "Could not compare the lines!";

     //204
     public static int       ERROR_GUI_COULD_NOT_SET_NEW_CUSTOM_UNIT_BECAUSE_THERE_IS_NO_BASE_INFORMATION_FOR_THIS_UNIT = 202;
     /// <summary>
     /// A custom unit without calibration data is refused, and the _DETAILS asks the user to
     /// calibrate it again. CUSTOM_UNIT is the POINTS_ON_A_CANVAS_UNIT value for such a unit.
     /// </summary>
     public static String    ERROR_GUI_COULD_NOT_SET_NEW_CUSTOM_UNIT_BECAUSE_THERE_IS_NO_BASE_INFORMATION_FOR_THIS_UNIT_DETAILS = "The selected unit has no calibration information, so it cannot be used. Please calibrate the unit again!";
     public static String    ERROR_GUI_COULD_NOT_SET_NEW_CUSTOM_UNIT_BECAUSE_THERE_IS_NO_BASE_INFORMATION_FOR_THIS_UNIT_TEXT = "Could not set the custom unit: it has no calibration information!";

     //205
     public static int       ERROR_GUI_COULD_NOT_INITIALIZE_LIVE_CALIBRATION = 203;
     public static String    ERROR_GUI_COULD_NOT_INITIALIZE_LIVE_CALIBRATION_DETAILS = "There was a problem trying to start the live calibration!";
     public static String    ERROR_GUI_COULD_NOT_INITIALIZE_LIVE_CALIBRATION_TEXT = "Could not start the live calibration!";

     //206
     public static int       ERROR_GUI_PLEASE_ENSURE_THAT_THERE_ARE_AT_LEAST_TWO_LIVE_CALIBRATION_POINTS = 204;
     /// <summary>
     /// A new unit is made from the distance between two live calibration points, so fewer than two
     /// such points on the canvas gets this message.
     /// </summary>
     public static String    ERROR_GUI_PLEASE_ENSURE_THAT_THERE_ARE_AT_LEAST_TWO_LIVE_CALIBRATION_POINTS_DETAILS = "A new measurement unit is made from the distance between two live calibration points. Please make sure there are at least two of them on the canvas!";
     public static String    ERROR_GUI_PLEASE_ENSURE_THAT_THERE_ARE_AT_LEAST_TWO_LIVE_CALIBRATION_POINTS_TEXT = "Please make sure there are at least two live calibration points!";

     //207
     public static int       ERROR_GUI_COULD_NOT_ADD_NEW_MEASUREMENT_UNIT_BASED_ON_LIVE_CALIBRATION = 205;
     public static String    ERROR_GUI_COULD_NOT_ADD_NEW_MEASUREMENT_UNIT_BASED_ON_LIVE_CALIBRATION_DETAILS = "There was a problem trying to add a new measurement unit from the live calibration!";
     public static String    ERROR_GUI_COULD_NOT_ADD_NEW_MEASUREMENT_UNIT_BASED_ON_LIVE_CALIBRATION_TEXT = "Could not add the new measurement unit!";

     //208
     public static int       ERROR_GUI_COULD_NOT_DELETE_LIVE_CALIBRATION_POINTS = 206;
     public static String    ERROR_GUI_COULD_NOT_DELETE_LIVE_CALIBRATION_POINTS_DETAILS = "There was a problem trying to delete the live calibration points!";
     public static String    ERROR_GUI_COULD_NOT_DELETE_LIVE_CALIBRATION_POINTS_TEXT = "Could not delete the live calibration points!";

     //209
     public static int       ERROR_GUI_COULD_NOT_ADD_NEW_PERIMETER_SEQUENCE = 207;
     public static String    ERROR_GUI_COULD_NOT_ADD_NEW_PERIMETER_SEQUENCE_DETAILS = "There was a problem trying to add the perimeter sequence to the list!";
     public static String    ERROR_GUI_COULD_NOT_ADD_NEW_PERIMETER_SEQUENCE_TEXT = "Could not add the perimeter sequence!";

     //210
     public static int       ERROR_GUI_COULD_NOT_REMOVE_PERIMETER_SEQUENCE_FROM_LIST = 208;
     public static String    ERROR_GUI_COULD_NOT_REMOVE_PERIMETER_SEQUENCE_FROM_LIST_DETAILS = "There was a problem trying to remove the perimeter sequence from the list!";
     public static String    ERROR_GUI_COULD_NOT_REMOVE_PERIMETER_SEQUENCE_FROM_LIST_TEXT = "Could not remove the perimeter sequence!";

     //211
     public static int       ERROR_GUI_COULD_NOT_LOAD_GIF_IMAGE = 209;
     public static String    ERROR_GUI_COULD_NOT_LOAD_GIF_IMAGE_DETAILS = "There was a problem trying to load the image!";
     public static String    ERROR_GUI_COULD_NOT_LOAD_GIF_IMAGE_TEXT = "Could not load the image!";

     //212
     public static int       ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_DELETE_THIS_PICTURE_CONTAINER = 210;
     /// <summary>
     /// A Yes/No question before a picture container is deleted. Ids 211 and 212 report failures
     /// removing one container or all of them.
     /// </summary>
     public static String    ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_DELETE_THIS_PICTURE_CONTAINER_DETAILS = "Press 'Yes' to delete this picture container. Press 'No' to keep it!";
     public static String    ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_DELETE_THIS_PICTURE_CONTAINER_TEXT = "Are you sure you want to delete this picture container?";

     //213
     public static int       ERROR_GUI_COULD_NOT_REMOVE_DRAGGABLE_PICTURE = 211;
     public static String    ERROR_GUI_COULD_NOT_REMOVE_DRAGGABLE_PICTURE_DETAILS = "There was a problem trying to remove the picture container!";
     public static String    ERROR_GUI_COULD_NOT_REMOVE_DRAGGABLE_PICTURE_TEXT = "Could not remove the picture container!";

     //214
     public static int       ERROR_GUI_COULD_NOT_REMOVE_DRAGGABLE_PICTURES = 212;
     public static String    ERROR_GUI_COULD_NOT_REMOVE_DRAGGABLE_PICTURES_DETAILS = "There was a problem trying to remove all the picture containers!";
     public static String    ERROR_GUI_COULD_NOT_REMOVE_DRAGGABLE_PICTURES_TEXT = "Could not remove all picture containers!";

     //215
     public static int       ERROR_GUI_COULD_NOT_SET_THIS_IMAGE_AS_THE_BACKGROUND_IMAGE = 213;
     public static String    ERROR_GUI_COULD_NOT_SET_THIS_IMAGE_AS_THE_BACKGROUND_IMAGE_DETAILS = "There was a problem trying to set this image as the background image of the canvas!";
     public static String    ERROR_GUI_COULD_NOT_SET_THIS_IMAGE_AS_THE_BACKGROUND_IMAGE_TEXT = "Could not set the image as the background image!";

     //216
     public static int       ERROR_GUI_COULD_NOT_SET_GET_IMAGE_FOR_FILTERING_PURPOSE = 214;
     public static String    ERROR_GUI_COULD_NOT_SET_GET_IMAGE_FOR_FILTERING_PURPOSE_DETAILS = "There was a problem trying to get the image for filtering!";
     public static String    ERROR_GUI_COULD_NOT_SET_GET_IMAGE_FOR_FILTERING_PURPOSE_TEXT = "Could not get the image for filtering!";

     //217
     public static int       ERROR_GUI_COULD_NOT_INITIALIZE_WORK_FLOW_WINDOW = 215;
     /// <summary>
     /// Ids 215 to 243 are the workflow messages: the windows, the list, the steps and running a
     /// workflow.
     /// </summary>
     public static String    ERROR_GUI_COULD_NOT_INITIALIZE_WORK_FLOW_WINDOW_DETAILS = "There was a problem trying to initialize the workflow window!";
     public static String    ERROR_GUI_COULD_NOT_INITIALIZE_WORK_FLOW_WINDOW_TEXT = "Could not initialize the workflow window!";

     //218
     public static int       ERROR_GUI_COULD_NOT_HANDLE_WORKFLOW_MANAGEMENT_WINDOW = 216;
     public static String    ERROR_GUI_COULD_NOT_HANDLE_WORKFLOW_MANAGEMENT_WINDOW_DETAILS = "There was a problem trying to open the workflow management window!";
     public static String    ERROR_GUI_COULD_NOT_HANDLE_WORKFLOW_MANAGEMENT_WINDOW_TEXT = "Could not open the workflow management window!";

     //219
     public static int       ERROR_GUI_COULD_NOT_ADD_NEW_WORKFLOW_TO_LIST = 217;
     public static String    ERROR_GUI_COULD_NOT_ADD_NEW_WORKFLOW_TO_LIST_DETAILS = "There was a problem trying to add the new workflow to the list!";
     public static String    ERROR_GUI_COULD_NOT_ADD_NEW_WORKFLOW_TO_LIST_TEXT = "Could not add the new workflow!";

     //220
     public static int       ERROR_GUI_PLEASE_SELECT_ONE_WORKFLOW_TO_EDIT = 218;
     /// <summary>
     /// Editing needs exactly one workflow selected in the list.
     /// </summary>
     public static String    ERROR_GUI_PLEASE_SELECT_ONE_WORKFLOW_TO_EDIT_DETAILS = "Please select exactly one workflow in the list to edit it!";
     public static String    ERROR_GUI_PLEASE_SELECT_ONE_WORKFLOW_TO_EDIT_TEXT = "Please select one workflow to edit!";

     //221
     public static int       ERROR_GUI_COULD_NOT_EDIT_SELECTED_WORKFLOW = 219;
     public static String    ERROR_GUI_COULD_NOT_EDIT_SELECTED_WORKFLOW_DETAILS = "There was a problem trying to edit the selected workflow!";
     public static String    ERROR_GUI_COULD_NOT_EDIT_SELECTED_WORKFLOW_TEXT = "Could not edit the selected workflow!";

     //222
     public static int       ERROR_GUI_COULD_NOT_HANDLE_CLICKED_WORKFLOW = 220;
     public static String    ERROR_GUI_COULD_NOT_HANDLE_CLICKED_WORKFLOW_DETAILS = "There was a problem trying to handle the clicked workflow!";
     public static String    ERROR_GUI_COULD_NOT_HANDLE_CLICKED_WORKFLOW_TEXT = "Could not handle the clicked workflow!";

     //223
     public static int       ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_DELETE_THE_SELECTED_WORKFLOW_OBJECTS = 221;
     /// <summary>
     /// Yes deletes the selected workflows together with their files. Id 223 is the message for a
     /// workflow that was not removed because its file could not be deleted.
     /// </summary>
     public static String    ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_DELETE_THE_SELECTED_WORKFLOW_OBJECTS_DETAILS = "Press 'Yes' to delete the selected workflows and their files. Press 'No' to keep them!";
     public static String    ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_DELETE_THE_SELECTED_WORKFLOW_OBJECTS_TEXT = "Are you sure you want to delete the selected workflows?";

     //224
     public static int       ERROR_GUI_COULD_NOT_REMOVE_WORKFLOW_OBJECT = 222;
     public static String    ERROR_GUI_COULD_NOT_REMOVE_WORKFLOW_OBJECT_DETAILS = "There was a problem trying to remove the workflow!";
     public static String    ERROR_GUI_COULD_NOT_REMOVE_WORKFLOW_OBJECT_TEXT = "Could not remove the workflow!";

     //225
     public static int       ERROR_GUI_COULD_NOT_REMOVE_WORKFLOW_OBJECT_BECAUSE_COULD_NOT_DELETE_FILE = 223;
     public static String    ERROR_GUI_COULD_NOT_REMOVE_WORKFLOW_OBJECT_BECAUSE_COULD_NOT_DELETE_FILE_DETAILS = "The workflow could not be removed because its file could not be deleted!";
     public static String    ERROR_GUI_COULD_NOT_REMOVE_WORKFLOW_OBJECT_BECAUSE_COULD_NOT_DELETE_FILE_TEXT = "Could not delete the workflow file!";

     //226
     public static int       ERROR_GUI_COULD_NOT_INITIALIZE_WORFLOW_DEFINITION_FORM = 224;
     public static String    ERROR_GUI_COULD_NOT_INITIALIZE_WORFLOW_DEFINITION_FORM_DETAILS = "There was a problem trying to initialize the window where workflows are defined!";
     public static String    ERROR_GUI_COULD_NOT_INITIALIZE_WORFLOW_DEFINITION_FORM_TEXT = "Could not initialize the workflow definition window!";

     //227
     public static int       ERROR_GUI_PLEASE_ENTER_A_VALID_STEP_NAME_FOR_THE_WORKFLOW_ITEM = 225;
     /// <summary>
     /// Every workflow step needs a name, so a step without one gets this message.
     /// </summary>
     public static String    ERROR_GUI_PLEASE_ENTER_A_VALID_STEP_NAME_FOR_THE_WORKFLOW_ITEM_DETAILS = "Every workflow step needs a name. Please enter a name for the step!";
     public static String    ERROR_GUI_PLEASE_ENTER_A_VALID_STEP_NAME_FOR_THE_WORKFLOW_ITEM_TEXT = "Please enter a valid step name!";

     //228
     public static int       ERROR_GUI_COULD_NOT_ADD_NEW_ACTION_FOR_THE_CURRENT_WORKFLOW = 226;
     public static String    ERROR_GUI_COULD_NOT_ADD_NEW_ACTION_FOR_THE_CURRENT_WORKFLOW_DETAILS = "There was a problem trying to add the new step to the workflow!";
     public static String    ERROR_GUI_COULD_NOT_ADD_NEW_ACTION_FOR_THE_CURRENT_WORKFLOW_TEXT = "Could not add the new step to the workflow!";

     //229
     public static int       ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_REMOVE_THE_SELECTED_WORKFLOW_ITEMS = 227;
     public static String    ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_REMOVE_THE_SELECTED_WORKFLOW_ITEMS_DETAILS = "Press 'Yes' to remove the selected steps from the workflow. Press 'No' to keep them!";
     public static String    ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_REMOVE_THE_SELECTED_WORKFLOW_ITEMS_TEXT = "Are you sure you want to remove the selected steps?";

     //230
     public static int       ERROR_GUI_COULD_NOT_REMOVE_SELECTED_WORKFLOW_ITEMS = 228;
     public static String    ERROR_GUI_COULD_NOT_REMOVE_SELECTED_WORKFLOW_ITEMS_DETAILS = "There was a problem trying to remove the selected steps!";
     public static String    ERROR_GUI_COULD_NOT_REMOVE_SELECTED_WORKFLOW_ITEMS_TEXT = "Could not remove the selected steps!";

     //231
     public static int       ERROR_GUI_COULD_NOT_MOVE_TOP_SELECTED_ITEMS_FILTER_IN_FILTER_GROUP_LIST = 229;
     /// <summary>
     /// Ids 229 to 232 move the selected steps to the top of the list, up, down and to the bottom,
     /// in that order.
     /// </summary>
     public static String    ERROR_GUI_COULD_NOT_MOVE_TOP_SELECTED_ITEMS_FILTER_IN_FILTER_GROUP_LIST_DETAILS = "There was a problem trying to move the selected steps to the top of the list!";
     public static String    ERROR_GUI_COULD_NOT_MOVE_TOP_SELECTED_ITEMS_FILTER_IN_FILTER_GROUP_LIST_TEXT = "Could not move the selected steps to the top!";

     //232
     public static int       ERROR_GUI_COULD_NOT_MOVE_UP_SELECTED_ITEMS_FILTER_IN_FILTER_GROUP_LIST = 230;
     public static String    ERROR_GUI_COULD_NOT_MOVE_UP_SELECTED_ITEMS_FILTER_IN_FILTER_GROUP_LIST_DETAILS = "There was a problem trying to move the selected steps up!";
     public static String    ERROR_GUI_COULD_NOT_MOVE_UP_SELECTED_ITEMS_FILTER_IN_FILTER_GROUP_LIST_TEXT = "Could not move the selected steps up!";

     //233
     public static int       ERROR_GUI_COULD_NOT_MOVE_DOWN_SELECTED_ITEMS_FILTER_IN_FILTER_GROUP_LIST = 231;
     public static String    ERROR_GUI_COULD_NOT_MOVE_DOWN_SELECTED_ITEMS_FILTER_IN_FILTER_GROUP_LIST_DETAILS = "There was a problem trying to move the selected steps down!";
     public static String    ERROR_GUI_COULD_NOT_MOVE_DOWN_SELECTED_ITEMS_FILTER_IN_FILTER_GROUP_LIST_TEXT = "Could not move the selected steps down!";

     //234
     public static int       ERROR_GUI_COULD_NOT_MOVE_BOTTOM_SELECTED_ITEMS_FILTER_IN_FILTER_GROUP_LIST = 232;
     public static String    ERROR_GUI_COULD_NOT_MOVE_BOTTOM_SELECTED_ITEMS_FILTER_IN_FILTER_GROUP_LIST_DETAILS = "There was a problem trying to move the selected steps to the bottom of the list!";
     public static String    ERROR_GUI_COULD_NOT_MOVE_BOTTOM_SELECTED_ITEMS_FILTER_IN_FILTER_GROUP_LIST_TEXT = "Could not move the selected steps to the bottom!";

     //235
     public static int       ERROR_GUI_COULD_NOT_CREATE_XML_DOCUMENT_FOR_WORKFLOW = 233;
     public static String    ERROR_GUI_COULD_NOT_CREATE_XML_DOCUMENT_FOR_WORKFLOW_DETAILS = "There was a problem trying to build the XML document for the workflow!";
     public static String    ERROR_GUI_COULD_NOT_CREATE_XML_DOCUMENT_FOR_WORKFLOW_TEXT = "Could not create the XML document for the workflow!";

     //236
     public static int       ERROR_GUI_COULD_NOT_READ_WORKFLOW_OBJECT_FROM_WORKFLOW_FILE = 234;
     public static String    ERROR_GUI_COULD_NOT_READ_WORKFLOW_OBJECT_FROM_WORKFLOW_FILE_DETAILS = "There was a problem trying to read the workflow from the workflow file!";
     public static String    ERROR_GUI_COULD_NOT_READ_WORKFLOW_OBJECT_FROM_WORKFLOW_FILE_TEXT = "Could not read the workflow from file!";

     //237
     public static int       ERROR_GUI_COULD_NOT_INITIALIZE_START_WORKFLOW_WINDOW = 235;
     public static String    ERROR_GUI_COULD_NOT_INITIALIZE_START_WORKFLOW_WINDOW_DETAILS = "There was a problem trying to initialize the window where a workflow is started!";
     public static String    ERROR_GUI_COULD_NOT_INITIALIZE_START_WORKFLOW_WINDOW_TEXT = "Could not initialize the start workflow window!";

     //238
     public static int       ERROR_GUI_THERE_ARE_NO_WORKFLOW_ITEMS_SELECTED = 236;
     /// <summary>
     /// Starting a workflow needs exactly one selected: 236 is for none and 237 for more than one,
     /// since only one workflow runs at a time.
     /// </summary>
     public static String    ERROR_GUI_THERE_ARE_NO_WORKFLOW_ITEMS_SELECTED_DETAILS = "No workflow is selected. Please select the workflow to start!";
     public static String    ERROR_GUI_THERE_ARE_NO_WORKFLOW_ITEMS_SELECTED_TEXT = "There is no workflow selected!";

     //239
     public static int       ERROR_GUI_PLEASE_SELECT_ONLY_ONE_WORKFLOW = 237;
     public static String    ERROR_GUI_PLEASE_SELECT_ONLY_ONE_WORKFLOW_DETAILS = "Only one workflow can run at a time. Please select only one workflow!";
     public static String    ERROR_GUI_PLEASE_SELECT_ONLY_ONE_WORKFLOW_TEXT = "Please select only one workflow!";

     //240
     public static int       ERROR_GUI_COULD_NOT_HANDLE_WORKFLOW_SELECTION = 238;
     public static String    ERROR_GUI_COULD_NOT_HANDLE_WORKFLOW_SELECTION_DETAILS = "There was a problem trying to handle the selected workflow!";
     public static String    ERROR_GUI_COULD_NOT_HANDLE_WORKFLOW_SELECTION_TEXT = "Could not handle the workflow selection!";

     //241
     public static int       ERROR_GUI_COULD_NOT_HANDLE_STARTING_A_NEW_WORKFLOW = 239;
     public static String    ERROR_GUI_COULD_NOT_HANDLE_STARTING_A_NEW_WORKFLOW_DETAILS = "There was a problem trying to start the workflow!";
     public static String    ERROR_GUI_COULD_NOT_HANDLE_STARTING_A_NEW_WORKFLOW_TEXT = "Could not start the workflow!";

     //242
     public static int       ERROR_GUI_THERE_IS_NO_WORKFLOW_SELECTED = 240;
     /// <summary>
     /// Has the same _TEXT as id 236, but its _DETAILS says no workflow is running. Use the
     /// _DETAILS or the id to tell the two apart.
     /// </summary>
     public static String    ERROR_GUI_THERE_IS_NO_WORKFLOW_SELECTED_DETAILS = "No workflow is running at the moment. Start a workflow first!";
     public static String    ERROR_GUI_THERE_IS_NO_WORKFLOW_SELECTED_TEXT = "There is no workflow selected!";

     //243
     public static int       ERROR_GUI_THERE_WAS_A_PROBLEM_TRYING_TO_PAUSE_THE_CURRENT_WORKFLOW = 241;
     public static String    ERROR_GUI_THERE_WAS_A_PROBLEM_TRYING_TO_PAUSE_THE_CURRENT_WORKFLOW_DETAILS = "There was a problem trying to pause the current workflow!";
     public static String    ERROR_GUI_THERE_WAS_A_PROBLEM_TRYING_TO_PAUSE_THE_CURRENT_WORKFLOW_TEXT = "Could not pause the current workflow!";

     //244
     public static int       ERROR_GUI_THERE_WAS_A_PROBLEM_TRYING_TO_STOP_THE_CURRENT_WORKFLOW = 242;
     public static String    ERROR_GUI_THERE_WAS_A_PROBLEM_TRYING_TO_STOP_THE_CURRENT_WORKFLOW_DETAILS = "There was a problem trying to stop the current workflow!";
     public static String    ERROR_GUI_THERE_WAS_A_PROBLEM_TRYING_TO_STOP_THE_CURRENT_WORKFLOW_TEXT = "Could not stop the current workflow!";

     //245
     public static int       ERROR_GUI_WORKFLOW_ENDED = 243;
     /// <summary>
     /// Informational: the last step of the workflow has been reached and the workflow has ended.
     /// </summary>
     public static String    ERROR_GUI_WORKFLOW_ENDED_DETAILS = "The last step of the workflow has been reached. The workflow has ended.";
     public static String    ERROR_GUI_WORKFLOW_ENDED_TEXT = "The workflow has ended!";

     //246
     public static int       ERROR_GUI_COULD_NOT_INITIALIZE_NEW_CANVAS_WINDOW = 244;
     public static String    ERROR_GUI_COULD_NOT_INITIALIZE_NEW_CANVAS_WINDOW_DETAILS = "There was a problem trying to initialize the new canvas window!";
     public static String    ERROR_GUI_COULD_NOT_INITIALIZE_NEW_CANVAS_WINDOW_TEXT = "Could not initialize the new canvas window!";

     //247
     public static int       ERROR_GUI_COULD_NOT_INITIALIZE_POINT_VIEW_SETTINGS_WINDOW = 245;
     public static String    ERROR_GUI_COULD_NOT_INITIALIZE_POINT_VIEW_SETTINGS_WINDOW_DETAILS = "There was a problem trying to initialize the point representation window!";
     public static String    ERROR_GUI_COULD_NOT_INITIALIZE_POINT_VIEW_SETTINGS_WINDOW_TEXT = "Could not initialize the point representation window!";

     //248
     public static int       ERROR_GUI_COULD_NOT_SAVE_POINT_VIEW_SETTINGS = 246;
     public static String    ERROR_GUI_COULD_NOT_SAVE_POINT_VIEW_SETTINGS_DETAILS = "There was a problem trying to save the point representation template!";
     public static String    ERROR_GUI_COULD_NOT_SAVE_POINT_VIEW_SETTINGS_TEXT = "Could not save the point representation template!";

     //249
     public static int       ERROR_GUI_COULD_NOT_INITIALIZE_CALIBRATE_UNITS_WINDOW = 247;
     public static String    ERROR_GUI_COULD_NOT_INITIALIZE_CALIBRATE_UNITS_WINDOW_DETAILS = "There was a problem trying to initialize the measurement units window!";
     public static String    ERROR_GUI_COULD_NOT_INITIALIZE_CALIBRATE_UNITS_WINDOW_TEXT = "Could not initialize the measurement units window!";

     //250
     public static int       ERROR_GUI_COULD_NOT_SAVE_CALIBRATED_UNITS = 248;
     /// <summary>
     /// Reports a failed save of the measurement units. Its id, 248, is the last one in the class,
     /// so a new message would take 249.
     /// </summary>
     public static String    ERROR_GUI_COULD_NOT_SAVE_CALIBRATED_UNITS_DETAILS = "There was a problem trying to save the measurement units!";
     public static String    ERROR_GUI_COULD_NOT_SAVE_CALIBRATED_UNITS_TEXT = "Could not save the measurement units!";

     #endregion

     #region ENUM TYPE CONSTANTS

    /// <summary>
    /// What to do with the points a region drag has selected. The action window returns the short
    /// names (EXPORT, MODIFY, REMOVE, ADD_TO_GROUP, EXIT, NONE) and the canvas tests the long ones,
    /// so each short name is the same value as its long name. NONE and generic are the same value
    /// as ACTION_NOT_DEFINED: with it the canvas asks through the action window. REGION is preset
    /// when the point controller's "Select Points" starts a region drag; it is the same value as
    /// CONTROL_SELECTED_POINTS_WITH_POINT_CONTROLLER, so the points in the region are put under
    /// the controller. EXIT (the window's Close button) matches no action.
    /// </summary>
    public enum ACTION_SPECIFIER
    {
      /// <summary>
      /// A member without a value is one more than the member just before it, even when that member
      /// is an alias, so the distinct values here are 0 to 5: ACTION_NOT_DEFINED 0,
      /// EXPORT_SELECTED_POINTS_TO_AN_EXCEL_FILE 1, DELETE_SELECTED_POINTS 2,
      /// CONTROL_SELECTED_POINTS_WITH_POINT_CONTROLLER 3, ADD_POINTS_TO_EXISTING_GROUP_S 4 and EXIT
      /// 5. A switch can use only one name per value as a case label; case NONE beside case
      /// ACTION_NOT_DEFINED does not compile.
      /// </summary>
      ACTION_NOT_DEFINED, NONE = ACTION_NOT_DEFINED, generic = ACTION_NOT_DEFINED,
      EXPORT_SELECTED_POINTS_TO_AN_EXCEL_FILE, EXPORT = EXPORT_SELECTED_POINTS_TO_AN_EXCEL_FILE,
      DELETE_SELECTED_POINTS, REMOVE = DELETE_SELECTED_POINTS,
      CONTROL_SELECTED_POINTS_WITH_POINT_CONTROLLER, MODIFY = CONTROL_SELECTED_POINTS_WITH_POINT_CONTROLLER, REGION = CONTROL_SELECTED_POINTS_WITH_POINT_CONTROLLER,
      ADD_POINTS_TO_EXISTING_GROUP_S, ADD_TO_GROUP = ADD_POINTS_TO_EXISTING_GROUP_S,
      /// <summary>
      /// EXIT gets 5 because the alias before it, ADD_TO_GROUP, is 4. An alias with a different
      /// value placed directly above it would change EXIT's value.
      /// </summary>
      EXIT
    }

     /// <summary>
     /// Helps identify what color changes are to be made. Background color or text color
     /// </summary>
     public enum CHANGINING_COLOR_CHANGES
     {
       /// <summary>
       /// TEXT is 0 and BACKGROUND is 1. The two shape-window names equal them, so
       /// CHANGE_SHAPE_TEXT_COLOR == TEXT is true.
       /// </summary>
       TEXT, BACKGROUND,
       // The names the shape windows use for the same two choices.
       CHANGE_SHAPE_TEXT_COLOR = TEXT, CHANGE_SHAPE_BACKGROUND_COLOR = BACKGROUND
     }

    /// <summary>
    /// Result of the canvas import source window. CanvasStorageBank is the same value as
    /// CHOOSE_CANVAS_IMPORT_SOURCE_LOAD_FROM_DEFAULT_FOLDER: the file dialog then starts in the
    /// canvas storage folder.
    /// </summary>
    public enum CHOOSE_CANVAS_IMPORT_SOURCE
    {
      /// <summary>
      /// Values 0, 1 and 2. A field of this type that was never set holds the undefined status,
      /// because that member is 0.
      /// </summary>
      CHOOSE_CANVAS_IMPORT_SOURCE_STATUS_UNDEFINED,
      CHOOSE_CANVAS_IMPORT_SOURCE_LOAD_FROM_DEFAULT_FOLDER, CanvasStorageBank = CHOOSE_CANVAS_IMPORT_SOURCE_LOAD_FROM_DEFAULT_FOLDER,
      CHOOSE_CANVAS_IMPORT_SOURCE_LOAD_FROM_ANY_FOLDER
    }

    /// <summary>
    /// The canvas interface: simple (basic features, vertical layout) or complex (most options).
    /// Every name on a line is the same value. The value is saved with ToString() as
    /// CANVAS.SIMPLE_COMPLEX_INTERFACE, and the reader accepts only SIMPLE_INTERFACE and
    /// COMPLEX_INTERFACE. Under Mono, ToString() finds the name by a binary search over the
    /// declared names, which are not re-sorted when the values are in ascending order, so the names
    /// on each line stand in the order that makes it return those two. NONE (0) means no choice
    /// was read; ASK_ME is the "let me choose" start-up preference.
    /// </summary>
    public enum CHOOSE_USER_INTERFACE
    {
      /// <summary>
      /// NONE is 0, so a field of this type that was never set reads as NONE, meaning no choice has
      /// been read.
      /// </summary>
      NONE = 0,
      ASK_ME = 1,
      /// <summary>
      /// For example, SIMPLE == SIMPLE_INTERFACE == SI_UNITS is true, since all are 2, and
      /// Enum.Parse of "BASIC_FEATURES_ONLY_VERTICAL" gives the same value. Enum.GetNames lists all
      /// 13 names of this enum, even though it has only four values.
      /// </summary>
      SIMPLE = 2, INDEX_EASY_INTERFACE = 2, BASIC_FEATURES_ONLY_VERTICAL = 2, SI_UNITS = 2, SIMPLE_INTERFACE = 2,
      /// <summary>
      /// Six names for the value 3. Reordering the names on this line, or adding one, can change
      /// what ToString() returns for 3, and with it the text stored in the canvas settings file.
      /// </summary>
      ADVANCED = 3, ADVANCED_INTERFACE = 3, COMPLEX_INTERFACE = 3, MOST_OPTIONS = 3, REGULAR_PROGRAM_INTERFACE = 3, STANDARD_UNITS = 3
    }

     /// <summary>
     /// Helps define the state of the visible cover/screen coverage (None, Top, Bottom, Left, Right)
     /// </summary>
     public enum COVER_STATE
     {
       /// <summary>
       /// NONE is 0, so the default COVER_STATE is no cover. The other four values, 1 to 4, are
       /// TOP, BOTTOM, LEFT and RIGHT in that order.
       /// </summary>
       NONE, TOP, BOTTOM, LEFT, RIGHT
     }

     public enum CURRENT_HIGHLIGHTER_BRUSH_TYPE
     {
       /// <summary>
       /// Values run from NONE 0 to VERTICAL_LINES 20, with no aliases. Each shape with a hollow
       /// form has an odd value, and its EMPTY_ form is the next even number: CIRCLE 1 and
       /// EMPTY_CIRCLE 2, RECTANGLE 7 and EMPTY_RECTANGLE 8.
       /// </summary>
       NONE, CIRCLE, EMPTY_CIRCLE, ELLIPSE, EMPTY_ELLIPSE, RHOMBUS, EMPTY_RHOMBUS, RECTANGLE, EMPTY_RECTANGLE, 
       TRIANGLE_UP, EMPTY_TRIANGLE_UP, TRIANGLE_DOWN, EMPTY_TRIANGLE_DOWN, TRIANGLE_LEFT, EMPTY_TRIANGLE_LEFT, TRIANGLE_RIGHT, EMPTY_TRIANGLE_RIGHT, TRAPEZOID, 
       /// <summary>
       /// The last four values, TRAPEZOID 17 to VERTICAL_LINES 20, have no EMPTY_ partner.
       /// </summary>
       PARALLELOGRAM, HORIZONTAL_LINES, VERTICAL_LINES

     }

     public enum CURRENT_HIGHLIGHTER_COLOR_PANEL
     {
       /// <summary>
       /// INITIAL_COLOR is 0, so (int)PANELn equals n for PANEL1 to PANEL8; for example,
       /// (int)PANEL5 is 5.
       /// </summary>
       INITIAL_COLOR, PANEL1, PANEL2, PANEL3, PANEL4, PANEL5, PANEL6, PANEL7, PANEL8
     }


    public enum EXTRA_FEATURES_POSITION
    {
       /// <summary>
       /// Values 0 to 3, in the order above, below, left, right. ABOVE is the default.
       /// </summary>
       ABOVE, BELOW, LEFT, RIGHT
    }

    public enum HIGHLIGHTER_MARKS_STATE
    {
      /// <summary>
      /// NONE is 0 and the default, RADIO_BUTTON_SWITCH is 1 and KEY_COMBINATION_TOGGLE is 2.
      /// </summary>
      NONE, RADIO_BUTTON_SWITCH, KEY_COMBINATION_TOGGLE
    }

    public enum HIGHLIGHTER_MODE
    {
      /// <summary>
      /// Three modes with no NONE member, so the default value 0 is MARKS_ALWAYS_SHOWING.
      /// </summary>
      MARKS_ALWAYS_SHOWING, MARKS_SHOWN_WHEN_MOUSE_IS_CLICKED, MARKS_WHEN_SELECTED_KEY_COMBINATION_IS_PRESSED
    }

    public enum HIGHLIGHTER_SAVE_MODE
    {
      /// <summary>
      /// ALL is 0 and therefore the default, and ONLY_MARKS is 1.
      /// </summary>
      ALL, ONLY_MARKS
    }

    public enum MOVE_MOUSE_CURSOR_TYPE
    {
      /// <summary>
      /// Four directions, 0 to 3, in the order up, down, left, right. This is the same order as the
      /// LINE_READER_UP to LINE_READER_RIGHT action names.
      /// </summary>
      MOVE_CURSOR_UP, MOVE_CURSOR_DOWN, MOVE_CURSOR_LEFT, MOVE_CURSOR_RIGHT
    }

    /// <summary>
    /// The axes a point or ruler marker may be dragged along. Every name on a line is the same
    /// value. A point's setting is saved with ToString() and read back as NONE, LEFT, TOP or
    /// TOP_AND_LEFT, so those are the names ToString() returns (see CHOOSE_USER_INTERFACE for
    /// why the order on each line matters). LEFT moves left and right only, TOP up and down only.
    /// </summary>
    public enum MOVES_TOP_LEFT
    {
      /// <summary>
      /// The values work as two bits. LEFT is 1, TOP is 2, and TOP_AND_LEFT is 3, which equals
      /// (int)LEFT | (int)TOP. The enum has no [Flags] attribute, so ToString() of 3 gives one
      /// declared name rather than a comma-separated list.
      /// </summary>
      NONE = 0,
      LEFT = 1, MOVES_LEFT = 1, LEFTANDRIGHT = 1,
      TOP = 2, MOVES_TOP = 2, TOPANDBOTTOM = 2,
      /// <summary>
      /// A member may share its enum's name, as MOVES_TOP_LEFT does here; outside the enum it is
      /// written AppDefs.MOVES_TOP_LEFT.MOVES_TOP_LEFT.
      /// </summary>
      TOP_AND_LEFT = 3, MOVES_TOP_LEFT = 3, BOTH = 3
    }

    /// <summary>
    /// Requests the point controller thread passes to the canvas. The standard mode means nothing
    /// is pending. PERIMETER starts a region drag; WAITING_FOR_POINTS_SELECTION (the controller's
    /// "Select Points" button) is the same value. The canvas moves the points for the CONTROLLER_*
    /// names as follows: RIGHT up, LEFT down, UP left, DOWN right, DIAG_LT up-right, DIAG_LB
    /// up-left, DIAG_RT down-right, DIAG_RB down-left. Each compass name of the controller buttons
    /// is the same value as the CONTROLLER_* name that moves the points that way on the screen.
    /// </summary>
    public enum POINT_MOVEMENT_MODE
    {
      /// <summary>
      /// The standard mode is 0, CONTROLLER_ARROWS 1 and PERIMETER 2. The eight CONTROLLER_*
      /// directions follow as 3 to 10 in the order written, and each compass name equals the one
      /// beside it; for example, WEST and CONTROLLER_UP are both 5.
      /// </summary>
      POINT_MOVEMENT_MODE_STANDARD_MOVE_SINGLE_PIXEL,
      CONTROLLER_ARROWS,
      PERIMETER, WAITING_FOR_POINTS_SELECTION = PERIMETER,
      CONTROLLER_RIGHT, NORTH = CONTROLLER_RIGHT,
      CONTROLLER_LEFT, SOUTH = CONTROLLER_LEFT,
      CONTROLLER_UP, WEST = CONTROLLER_UP,
      CONTROLLER_DOWN, EAST = CONTROLLER_DOWN,
      CONTROLLER_DIAG_LT, NORTH_EAST = CONTROLLER_DIAG_LT,
      CONTROLLER_DIAG_LB, NORTH_WEST = CONTROLLER_DIAG_LB,
      CONTROLLER_DIAG_RT, SOUTH_EAST = CONTROLLER_DIAG_RT,
      /// <summary>
      /// Each compass alias equals the CONTROLLER_* name just before it, so the next plain member
      /// counts on from the same value. SOUTH_WEST and CONTROLLER_DIAG_RB end the list at 10.
      /// </summary>
      CONTROLLER_DIAG_RB, SOUTH_WEST = CONTROLLER_DIAG_RB
    }

    /// <summary>
    /// Where the point controller window was opened from: the menu toggles it, the other two show
    /// it.
    /// </summary>
    public enum POINTS_CONTROLLER_START_CALL_LOCATION
    {
      /// <summary>
      /// Values 0, 1 and 2, with CANVAS_BUTTON as the default.
      /// </summary>
      CANVAS_BUTTON, TOOLSTRIP_MENU, FROM_LEFT_SIDE_MENU
    }

    /// <summary>
    /// Unit for distances on the canvas. The canvas passes (int) of a unit as the index of its unit
    /// menus, so PIXELS is 0, CENTIMETERS 1, INCHES 2 and MILLIMETERS 3; CUSTOM_UNIT is a
    /// calibrated unit. Every name on a line is the same value. The unit is saved with
    /// ToString() as CANVAS.MEASUREMENT.UNIT and read back as PIXELS, CENTIMETERS, INCHES,
    /// MILLIMETERS or CUSTOM_UNIT, so the names on each line stand in the order that makes
    /// ToString() return those (see CHOOSE_USER_INTERFACE).
    /// </summary>
    public enum POINTS_ON_A_CANVAS_UNIT
    {
      /// <summary>
      /// The lower-case pixels is a declared name, so a case-sensitive Enum.Parse accepts both
      /// "pixels" and "PIXELS", but "Pixels" only with ignoreCase set. As another example,
      /// Enum.Parse of "CM" gives 1, the same value as CENTIMETERS.
      /// </summary>
      PIXEL = 0, PIXELS = 0, pixels = 0,
      CENTIMETERS = 1, CENTIMETER = 1, CENTIMETRES = 1, CM = 1,
      INCH = 2, INCHES = 2,
      MILLIMETER = 3, MILLIMETRES = 3, MILIMETERS = 3, MM = 3, MILLIMETERS = 3,
      /// <summary>
      /// CUSTOM_UNIT is 4, one past the menu indexes 0 to 3 of the four built-in units.
      /// </summary>
      CUSTOM = 4, CUSTOM_UNIT = 4, CALIBRATED = 4, OTHERUNIT = 4
    }

    /// <summary>
    /// Shares many member names with CURRENT_HIGHLIGHTER_BRUSH_TYPE, but in a different order. The
    /// integer values therefore do not line up, so convert between the two by name. Casting the
    /// number gives the wrong shape. For example, CIRCLE is 1 in both, but RHOMBUS is 5 as a brush
    /// and 11 here. The brush type also has TRAPEZOID, PARALLELOGRAM and the line fills, which have
    /// no counterpart here.
    /// Each line holds one shape under all the names the program uses for it (the *_BORDER and
    /// EMPTY_* names are the hollow shapes, CLOSED_* the filled ones; UNSPECIFIED is NONE). A shape
    /// is saved in a canvas file with ToString() and read back by its UPPER_CASE name, so the
    /// names on each line stand in the order that makes ToString() return NONE, CIRCLE,
    /// EMPTY_CIRCLE, RECTANGLE, EMPTY_RECTANGLE, ELLIPSE, EMPTY_ELLIPSE and the TRIANGLE_*,
    /// EMPTY_TRIANGLE_*, RHOMBUS and EMPTY_RHOMBUS names (see CHOOSE_USER_INTERFACE).
    /// </summary>
    public enum PREDEFINED_SHAPE
    {
      /// <summary>
      /// Mixed-case names such as Circle and EmptyCircle let a case-sensitive Enum.Parse accept
      /// both spellings. Enum.Parse of "Circle" and of "CLOSED_CIRCLE" both give 1.
      /// </summary>
      NONE = 0, UNSPECIFIED = 0,
      /// <summary>
      /// Every filled shape has an odd value and its hollow form the next even one, so the hollow
      /// form of a filled shape is its value plus 1; for example, TRIANGLE_RIGHT is 15 and
      /// EMPTY_TRIANGLE_RIGHT is 16.
      /// </summary>
      CIRCLE = 1, Circle = 1, CLOSED_CIRCLE = 1,
      EMPTY_CIRCLE = 2, EmptyCircle = 2, CIRCLE_BORDER = 2,
      /// <summary>
      /// Converting a brush by name works like this: CURRENT_HIGHLIGHTER_BRUSH_TYPE.RECTANGLE is 7,
      /// its ToString() is "RECTANGLE", and parsing that text here gives 3. Parsing "TRAPEZOID"
      /// here throws an ArgumentException, because this enum has no such name.
      /// </summary>
      RECTANGLE = 3, Rectangle = 3, CLOSED_RECTANGLE = 3,
      EmptyRectangle = 4, EMPTY_RECTANGLE = 4, RECTANGLE_BORDER = 4,
      Ellipse = 5, ELLIPSE = 5,
      EmptyEllipse = 6, EMPTY_ELLIPSE = 6, ELLIPSE_BORDER = 6,
      TRIANGLE_UP = 7, TriangleUp = 7, CLOSED_TRIANGLE_POINTING_UP = 7,
      EMPTY_TRIANGLE_UP = 8, EmptyTriangleUp = 8, EMPTY_TRIANGLE_POINTING_UP = 8, TRIANGLE_UP_BORDER = 8,
      TRIANGLE_DOWN = 9, TriangleDown = 9, CLOSED_TRIANGLE_POINTING_DOWN = 9,
      EmptyTriangleDown = 10, EMPTY_TRIANGLE_POINTING_DOWN = 10, TRIANGLE_DOWN_BORDER = 10, EMPTY_TRIANGLE_DOWN = 10,
      Rhombus = 11, CLOSED_RHOMBUS = 11, RHOMBUS = 11,
      EmptyRhombus = 12, EMPTY_RHOMBUS = 12, RHOMBUS_BORDER = 12,
      TRIANGLE_LEFT = 13, TriangleLeft = 13, CLOSED_TRIANGLE_POINTING_LEFT = 13,
      EMPTY_TRIANGLE_LEFT = 14, EmptyTriangleLeft = 14, EMPTY_TRIANGLE_POINTING_LEFT = 14, TRIANGLE_LEFT_BORDER = 14,
      TRIANGLE_RIGHT = 15, TriangleRight = 15, CLOSED_TRIANGLE_POINTING_RIGHT = 15,
      EMPTY_TRIANGLE_RIGHT = 16, EmptyTriangleRight = 16, EMPTY_TRIANGLE_POINTING_RIGHT = 16, TRIANGLE_RIGHT_BORDER = 16
    }

    public enum PROGRAM_TYPE
    {
        /// <summary>
        /// REGULAR_VERSION is 0, REFERENCE_POINTS_VERSION 1 and WINDOWSSERVICE 2. STANDARD is given
        /// its value explicitly and written last, so it does not shift WINDOWSSERVICE.
        /// </summary>
        REGULAR_VERSION, REFERENCE_POINTS_VERSION,
        // The canvas program's names: STANDARD is the regular version; WINDOWSSERVICE hides the
        // "start new" item of the shape windows.
        WINDOWSSERVICE, STANDARD = REGULAR_VERSION
    }

    public enum READING_CURSOR_STATE
    {
      /// <summary>
      /// NONE 0 and NO_CURSOR 1 are separate values, so "no state chosen" and "no cursor" can be
      /// told apart.
      /// </summary>
      NONE, NO_CURSOR, VERTICAL_THIN_CURSOR, VERTICAL_BLOCKER_CURSOR
    }

    /// <summary>
    /// Colour channel swaps for AppImageFilterOperations: SOURCE_TO_TARGET puts the source channel
    /// into the target channel. The plain, _M and _Y sets are three variants of the filter.
    /// </summary>
    public enum REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS
    {
      /// <summary>
      /// Values 0 to 26, three per line. The value is 9 × source + 3 × variant + target. Sources
      /// count RED 0, GREEN 1, BLUE 2; variants count plain 0, _M 1, _Y 2; targets count BLUE 0,
      /// GREEN 1, RED 2. For example, GREEN_TO_RED_M is 9 + 3 + 2 = 14.
      /// </summary>
      RED_TO_BLUE, RED_TO_GREEN, RED_TO_RED,
      RED_TO_BLUE_M, RED_TO_GREEN_M, RED_TO_RED_M,
      RED_TO_BLUE_Y, RED_TO_GREEN_Y, RED_TO_RED_Y,
      GREEN_TO_BLUE, GREEN_TO_GREEN, GREEN_TO_RED,
      GREEN_TO_BLUE_M, GREEN_TO_GREEN_M, GREEN_TO_RED_M,
      GREEN_TO_BLUE_Y, GREEN_TO_GREEN_Y, GREEN_TO_RED_Y,
      BLUE_TO_BLUE, BLUE_TO_GREEN, BLUE_TO_RED,
      BLUE_TO_BLUE_M, BLUE_TO_GREEN_M, BLUE_TO_RED_M,
      /// <summary>
      /// BLUE_TO_RED_Y ends the list at 18 + 6 + 2 = 26. Inserting a member anywhere above shifts
      /// every later value.
      /// </summary>
      BLUE_TO_BLUE_Y, BLUE_TO_GREEN_Y, BLUE_TO_RED_Y
    }

    public enum SHAPE_FORM_HAS_THIS_SHAPE_TYPE
    {
      /// <summary>
      /// PREDEFINED 0 and DEFINED_BY_POINTS 1 are the only values, and the aliases at the end are 0
      /// or 1 as well. A switch can therefore have a case for PREDEFINED or for RECTANGLE, but not
      /// both.
      /// </summary>
      PREDEFINED,
      DEFINED_BY_POINTS,
      // The canvas program's names. CUSTOM is a shape built from points. The shape windows
      // build a region only for PREDEFINED and CUSTOM, and RECTANGLE, POINT_SHAPE_FORM and
      // DontHaveAnyPredefinedShape are passed along with a predefined shape to draw, so they are
      // PREDEFINED.
      CUSTOM = DEFINED_BY_POINTS,
      RECTANGLE = PREDEFINED, POINT_SHAPE_FORM = PREDEFINED, DontHaveAnyPredefinedShape = PREDEFINED
    }

    public enum SMART_FORM_TYPE
    {
        /// <summary>
        /// LINE_READER is 0 and HELPER_LINE is 1. These two also have their own setup window
        /// messages, ids 2 and 3.
        /// </summary>
        LINE_READER, HELPER_LINE
    }

    public enum SNAPSHOT_BEHAVIOR_MODE
    {
        /// <summary>
        /// SCREEN_SNAPSHOTS is 0 and therefore the default; LINE_READER_SNAPSHOTS is 1.
        /// </summary>
        SCREEN_SNAPSHOTS, LINE_READER_SNAPSHOTS
    }


    public enum TOP_MENU_COMMANDS_TO_EXECUTE
    {
      /// <summary>
      /// Ten commands numbered 0 to 9, with TOOLTIPS first and EXIT last. Message id 56 is the text
      /// for a top menu command that fails.
      /// </summary>
      TOOLTIPS, HIGHLIGHTER, SCREEN, MEASURE, MAGNIFIER, SETTINGS, LICENSE, FORUM, CONTACT, EXIT
    }

    /// <summary>
    /// How measured distances are interpreted. The UNIT_OF_MEASUREMENT_* names are the values the
    /// interpretation settings file is read back as. The rounding of a distance to two decimals
    /// has two names each: ROUND_DOWN (drop the rest), ROUND_MATH (halves away from zero, decided
    /// by the first dropped digit) and ROUND_UP (any rest rounds up).
    /// </summary>
    public enum UNIT_OF_MEASUREMENT_INTERPRETATION
    {
      /// <summary>
      /// The three units are 0, 1 and 2. The rounding modes follow as 3, 4 and 5, and each long
      /// name equals its short one.
      /// </summary>
      UNIT_OF_MEASUREMENT_PIXELS,
      UNIT_OF_MEASUREMENT_100TH_INCHES,
      UNIT_OF_MEASUREMENT_CENTIMETRES,
      /// <summary>
      /// Two-decimal examples under the rules above: 2.345 gives 2.34 with ROUND_DOWN, 2.35 with
      /// ROUND_MATH and 2.35 with ROUND_UP, while 2.341 gives 2.34, 2.34 and 2.35.
      /// </summary>
      ROUND_DOWN, STANDARD_ROUNDNG_FOR_DECIMAL_PLACES = ROUND_DOWN,
      /// <summary>
      /// On the negative side, -2.345 gives -2.35 under ROUND_MATH, because halves go away from
      /// zero.
      /// </summary>
      ROUND_MATH, STANDARD_ROUNDING_TO_HALF_AWAY_FROM_ZERO = ROUND_MATH,
      /// <summary>
      /// Under ROUND_UP, 1.001 gives 1.01, because any rest, however small, rounds up; ROUND_DOWN
      /// and ROUND_MATH both give 1.00.
      /// </summary>
      ROUND_UP, SPECIAL_ROUNDING_TO_MAKE_THREE_CALIBRATIONS_FROM_FIVE_STATIC_RECTANLGES_MATCH = ROUND_UP
    }



    public enum WHEN_CURSOR_AT_THE_BOTTOM
    {
      /// <summary>
      /// NONE is 0 and the default. The other three values, 1 to 3, are GO_TO_INITIAL_POSITION,
      /// GO_TO_THIS_POSITION and STOP_READING, in that order.
      /// </summary>
      NONE, GO_TO_INITIAL_POSITION, GO_TO_THIS_POSITION, STOP_READING
    }

    /// <summary>
    /// Parameter type of the canvas's RenderWorkflowDescriptionStep, which does nothing with it.
    /// </summary>
    public enum WORKFLOW_RENDER_FORM
    {
      /// <summary>
      /// A single member, NONE, with the value 0, which is also the default of the type.
      /// </summary>
      NONE
    }
    #endregion
  }
}
