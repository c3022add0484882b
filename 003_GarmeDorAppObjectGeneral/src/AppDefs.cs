using System;
using System.Drawing;

namespace GarmeDor.AppObjectGeneral
{
  /// <summary>
  /// Shared definitions for file names, settings keys, default contents, web links, colours, user
  /// messages and enumerations. Every member is a static field rather than a const, so each value
  /// is computed once when the type is first used. Static field initializers run in the order they
  /// are written. A field that reads another field must therefore be declared after it, or it reads
  /// null or zero.
  /// </summary>
  public class AppDefs
  {
      #region FILES

      
      #region Files needed by application
      
      /// <summary>
      /// File names without a folder. Where they are resolved depends on the code that opens them.
      /// </summary>
      public static String LINEREADER_HELP_FILE   = "defaultLineReader.html";
     
      #region KEY SETTINGS FILES
      /// <summary>
      /// Holds "NAME=VALUE" hotkey entries, separated by FILES_KEY_SETTINGS_FILE_SEPARATOR.
      /// </summary>
      public static String FILES_KEY_SETTINGS_FILE = "keySettings.file";
      #endregion


      #region LINE READER
      /// <summary>
      /// Holds "NAME=VALUE" line reader entries, separated by
      /// FILES_LINE_READER_SETTINGS_FILE_SEPARATOR.
      /// </summary>
      public static String FILES_LINE_READER_SETTINGS_FILE = "lrSettings.file";
      #endregion
      
      #region APPLICATION SETTINGS

      /// <summary>
      /// Holds "NAME=VALUE" application entries, separated by
      /// FILES_APPLICATION_SETTINGS_FILE_SEPARATOR.
      /// </summary>
      public static String FILES_APPLICATION_SETTINGS_FILE = "applicationSettings.file";
      #endregion  
      
      #region TAGALONG

      public static String FILES_LAYOUT_SETTINGS_FILE = "layoutSettings.file";
     
      public static String FILES_LAYOUT_TAG_ALONG_TEXT_TEXT = "tagAlongTextText.file";

      public static String FILES_LAYOUT_TAG_ALONG_REMINDER_TEXT = "tagAlongReminderText.file";
      #endregion

      #region HOT LINKS

      /// <summary>
      /// Built once, when the type is first used, from AppGlobalSettings.APP_VER and APP_VER_MINOR.
      /// The version in the link is whatever those members hold at that moment. Only the trailing
      /// action parameter differs between the links in this region.
      /// </summary>
      private static String APPLICATION_CONTACT_WEB_PAGE = 
            @"http://www.vendor.example/connect/link.aspx?app=LineReader&ver=" + AppGlobalSettings.APP_VER + @"&minorver=" + AppGlobalSettings.APP_VER_MINOR +
            @"&action=contact";
      /// <summary>
      /// The short alias copies the reference held by the private field at type initialization.
      /// This is why it must stay declared after that field. Reassigning either field later does
      /// not change the other.
      /// </summary>
      public static String A_C_W_P = APPLICATION_CONTACT_WEB_PAGE;


      private static String APPLICATION_AFTER_INSTALL_WEB_PAGE = 
            @"http://www.vendor.example/connect/link.aspx?app=LineReader&ver=" + AppGlobalSettings.APP_VER + @"&minorver=" + AppGlobalSettings.APP_VER_MINOR +
            @"&action=afterInstall";
      /// <summary>
      /// Alias of the field just above. It must stay below it, because the initializers run top to
      /// bottom.
      /// </summary>
      public static String A_AI_W_P = APPLICATION_AFTER_INSTALL_WEB_PAGE;


      private static String APPLICATION_REGISTER_WEB_PAGE = 
            @"http://www.vendor.example/connect/link.aspx?app=LineReader&ver=" + AppGlobalSettings.APP_VER + @"&minorver=" + AppGlobalSettings.APP_VER_MINOR +
            @"&action=register";
      /// <summary>
      /// Alias of the field just above. It must stay below it, because the initializers run top to
      /// bottom.
      /// </summary>
      public static String A_R_W_P = APPLICATION_REGISTER_WEB_PAGE;


      private static String APPLICATION_FORUM_WEB_PAGE = 
            @"http://www.vendor.example/connect/link.aspx?app=LineReader&ver=" + AppGlobalSettings.APP_VER + @"&minorver=" + AppGlobalSettings.APP_VER_MINOR +
            @"&action=forum";
      /// <summary>
      /// Alias of the field just above. It must stay below it, because the initializers run top to
      /// bottom.
      /// </summary>
      public static String A_F_W_P = APPLICATION_FORUM_WEB_PAGE;

      
      /// <summary>
      /// The long and short download fields hold two separate literals. Editing one leaves the
      /// other unchanged.
      /// </summary>
      public static String APPLICATION_DOWNLOAD_WEB_PAGE = @"http://www.vendor.example/linereader/";
      public static String A_D_W_P = @"http://www.vendor.example/linereader/";

      public static String APPLICATION_VERSION_CHECK_PAGE = 
            @"http://www.vendor.example/connect/link.aspx?app=LineReader&ver=" + AppGlobalSettings.APP_VER + @"&minorver=" + AppGlobalSettings.APP_VER_MINOR +
            @"&action=checkAppVersion";
      /// <summary>
      /// Alias of the version-check link. It must stay declared after
      /// APPLICATION_VERSION_CHECK_PAGE.
      /// </summary>
      public static String A_V_C_P = APPLICATION_VERSION_CHECK_PAGE;


      public static String APPLICATION_MOVIES_PAGE = 
            @"http://www.vendor.example/connect/link.aspx?app=LineReader&ver=" + AppGlobalSettings.APP_VER + @"&minorver=" + AppGlobalSettings.APP_VER_MINOR +
            @"&action=movies";
      /// <summary>
      /// Alias of the movies link. It must stay declared after APPLICATION_MOVIES_PAGE.
      /// </summary>
      public static String A_M_P = APPLICATION_MOVIES_PAGE;
      #endregion
      
      #endregion

  
      #region Common usages
      
      public static String CLICK_LEFT_MOUSE_BUTTON            = "Click And Drag Left Mouse Button";
      /// <summary>
      /// Taken from the platform at type initialization. The settings file contents in this class
      /// use a literal "\r\n" instead, so they do not depend on this value.
      /// </summary>
      public static String NEWLINE       = Environment.NewLine;

      #endregion
      
      #region KEY CONTROLS

      /// <summary>
      /// Settings files hold one "NAME=VALUE" entry per line, split at this character. A name or
      /// value that contains '=' would split in the wrong place.
      /// </summary>
      public static Char   FILES_KEY_SETTINGS_FILE_SEPARATOR = '=';

      /// <summary>
      /// Same separator as the key settings file. The initial application settings content below is
      /// written with it.
      /// </summary>
      public static Char   FILES_APPLICATION_SETTINGS_FILE_SEPARATOR  = '=';

      /// <summary>
      /// Same separator as the other settings files. The initial line reader content below is
      /// written with it.
      /// </summary>
      public static Char   FILES_LINE_READER_SETTINGS_FILE_SEPARATOR   = '=';


      /// <summary>
      /// The key names in this region are the left-hand sides of entries in the key settings file.
      /// They must match FILES_CONTENT_INITIAL_KEY_SETTINGS character for character, including
      /// spelling. A renamed constant no longer matches entries already saved by users.
      /// </summary>
      public static String FILES_CONTENT_ENABLE_KEY_LISTENER_ACCROSS_APPLICATIONS = @"ENABLE_KEY_LISTENER_ACCROSS_APPLICATIONS";

      public static String LINE_READER_START                  = @"LINE_READER_START";
      public static String LINE_READER_STOP                   = @"LINE_READER_STOP";
      public static String LINE_READER_FLIP                   = @"LINE_READER_FLIP";
      public static String LINE_READER_HELPER                 = @"LINE_READER_HELPER";
      public static String LINE_READER_UP                     = @"LINE_READER_UP";
      public static String LINE_READER_DOWN                   = @"LINE_READER_DOWN";
      public static String LINE_READER_LEFT                   = @"LINE_READER_LEFT";
      public static String LINE_READER_RIGHT                   = @"LINE_READER_RIGHT";
      public static String LINE_READER_WIDTH_UP               = @"LINE_READER_WIDTH_UP";
      public static String LINE_READER_WIDTH_DOWN             = @"LINE_READER_WIDTH_DOWN";
      public static String LINE_READER_HEIGHT_UP              = @"LINE_READER_HEIGHT_UP";
      public static String LINE_READER_HEIGHT_DOWN            = @"LINE_READER_HEIGHT_DOWN";

      public static String MEASURE_WINDOW_START               = @"MEASURE_WINDOW_START";

      public static String MAGNIFIER_WINDOW_START              = @"MAGNIFIER_WINDOW_START";

      public static String TAG_ALONG_TEXT_WINDOW_START         = @"TAG_ALONG_TEXT_WINDOW_START";

      public static String TAG_ALONG_REMINDER_WINDOW_START     = @"TAG_ALONG_REMINDER_WINDOW_START";

      public static String TAG_ALONG_IMAGE_WINDOW_START        = @"TAG_ALONG_IMAGE_WINDOW_START";

      public static String DISABLE_MOUSE                      = @"DISABLE_MOUSE";
      public static String TOGGLE_SIDE_LINES                  = @"TOGGLE_SIDE_LINES";
      public static String TOGGLE_HIGHLIGHTER_ACTIVE_STATE    = @"TOGGLE_HIGHLIGHTER_ACTIVE_STATE";
      public static String TOGGLE_HIGHLIGHTER_CLICKAWARE_STATE    = @"TOGGLE_HIGHLIGHTER_CLICKAWARE_STATE";
      public static String HIGHLIGHTER_MARKS_WHEN_KEY_COMBINATION = @"HIGHLIGHTER_MARKS_WHEN_KEY_COMBINATION";
      
      public static String READING_PROCESS_START                = @"READING_PROCESS_START";
      public static String DECREASE_READING_PIXELS_SPEED         = @"DECREASE_READING_PIXELS_SPEED";
      public static String INCREASE_READING_PIXELS_SPEED         = @"INCREASE_READING_PIXELS_SPEED";
      public static String DECREASE_READING_MILLISECONDS_SPEED   = @"DECREASE_READING_MILLISECONDS_SPEED";
      public static String INCREASE_READING_MILLISECONDS_SPEED   = @"INCREASE_READING_MILLISECONDS_SPEED";
      public static String ATTACH_DETACH_LINE_READER             = @"ATTACH_DETACH_LINE_READER";

      //Line reader constants controls
      public static String DEFAULT_KEY_LINE_READER_CONTROL_START = "Q";
      /// <summary>
      /// Default keys as text. Letters, digits and the arrow names UP, DOWN, LEFT and RIGHT are the
      /// forms the user messages below list as accepted.
      /// </summary>
      public static String DEFAULT_KEY_LINE_READER_CONTROL_STOP = "O";
      public static String DEFAULT_KEY_LINE_READER_CONTROL_FLIP = "F";
      public static String DEFAULT_KEY_LINE_READER_CONTROL_HELPER = "H";
      public static String DEFAULT_KEY_LINE_READER_CONTROL_UP = "UP";
      public static String DEFAULT_KEY_LINE_READER_CONTROL_DOWN = "DOWN";
      public static String DEFAULT_KEY_LINE_READER_CONTROL_LEFT = "LEFT";
      public static String DEFAULT_KEY_LINE_READER_CONTROL_RIGHT = "RIGHT";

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
      public static String DEFAULT_KEY_TOGGLE_HIGHKIGHTER_CLICKAWARE = @"J";
      public static String DEFAULT_KEY_TOGGLE_HIGHKIGHTER_ASSOCIATED_KEY_COMBO = @"K";

      /// <summary>
      /// The reading speed defaults are digit keys 1 to 4, and the attach/detach default is the
      /// backtick character.
      /// </summary>
      public static String DEFAULT_KEY_TOGGLE_READING_PROCESS_KEY = "P";
      public static String DEFAULT_KEY_DECREASE_READING_PIXELS_SPEED_KEY = @"1";
      public static String DEFAULT_KEY_INCREASE_READING_PIXELS_SPEED_KEY = @"2";
      public static String DEFAULT_KEY_DECREASE_READING_MILLISECONDS_SPEED_KEY = @"3";
      public static String DEFAULT_KEY_INCREASE_READING_MILLISECONDS_SPEED_KEY = @"4";
      public static String DEFAULT_KEY_ATTACH_DETACH_KEY = @"`";


      /// <summary>
      /// Default key settings content: one "NAME=CTRL+SHIFT+KEY" entry per hotkey name above, each
      /// ending in "\r\n", including the last. The first entry turns the cross-application key
      /// listener off. The names on the left must keep matching the key constants, or the defaults
      /// are not found.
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
      /// Key names in the application settings file. They must match the left-hand sides in
      /// FILES_CONTENT_INITIAL_APPLICATION_SETTINGS.
      /// </summary>
      public static String APPLICATION_SETTINGS_CHECK_FOR_NEW_VERSION = @"CHECK_FOR_NEW_VERSION";
      public static String APPLICATION_SETTINGS_START_UP_MODE = @"APPLICATION_START_UP_MODE";

      /// <summary>
      /// Default application settings: version checking off and NORMAL start-up mode. Each entry
      /// ends in "\r\n".
      /// </summary>
      public static String FILES_CONTENT_INITIAL_APPLICATION_SETTINGS = @"CHECK_FOR_NEW_VERSION=False" + "\r\n" + 
                                                                        @"APPLICATION_START_UP_MODE=NORMAL" + "\r\n";

     #endregion

     #region LINE READER SETTINGS CONSTANTS

        // - KEYS - CONTENT - STARTS ---------------------------------

        public static String LINE_READER_SETTINGS_CURSOR_MOVES_UP          = @"CURSOR_MOVES_UP_BY";
        public static String LINE_READER_SETTINGS_CURSOR_MOVES_DOWN        = @"CURSOR_MOVES_DOWN_BY";
        public static String LINE_READER_SETTINGS_CURSOR_MOVES_LEFT        = @"CURSOR_MOVES_LEFT_BY";
        public static String LINE_READER_SETTINGS_CURSOR_MOVES_RIGHT       = @"CURSOR_MOVES_RIGHT_BY";
        /// <summary>
        /// Key names in the line reader settings file. They must match the left-hand sides in
        /// FILES_CONTENT_INITIAL_LINE_READER_SETTINGS.
        /// </summary>
        public static String LINE_READER_SNAPSHOT_INITIAL_TIMER_VALUE      = @"SNAPSHOT_INITIAL_TIMER_VALUE";
        public static String LINE_READER_SNAPSHOT_FOLDER_VALUE             = @"SNAPSHOT_FOLDER";
        public static String LINE_READER_MULTI_LINES_VALUE                 = @"MULTI_LINES";
        public static String LINE_READER_DROP_SHADOW                       = @"DROP_SHADOW";

        /// <summary>
        /// Default line reader content: cursor steps of 5 in each direction, a snapshot timer of 5,
        /// 10 multi lines and the drop shadow off. No SNAPSHOT_FOLDER entry is written, so a
        /// freshly created file has no value for that key. The last entry has no trailing "\r\n".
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
        /// These format names are the System.Drawing.Imaging.ImageFormat property names in upper
        /// case. MEMORYBMP corresponds to MemoryBmp.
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
     /// Entry with id 0 at the start of the error list. Every message entry is a triple: an int id,
     /// a longer _DETAILS text and a short _TEXT caption.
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
     public static String    ERROR_GUI_COULD_NOT_HANDLE_BROWSING_FOR_IMAGE_DETAILS  = "There was a problem trying to browse for the 'Tag Along' image!";
     public static String    ERROR_GUI_COULD_NOT_HANDLE_BROWSING_FOR_IMAGE_TEXT  = "Could not handle browsing for the the 'Tag Along' image!";

     //18


     public static int       ERROR_GUI_COULD_NOT_CLEAR_IMAGE                 = 18;
     public static String    ERROR_GUI_COULD_NOT_CLEAR_IMAGE_DETAILS                = "There was a problem trying to clear the image!";
     public static String    ERROR_GUI_COULD_NOT_CLEAR_IMAGE_TEXT                = "Could not clear image!";

     //19

     public static int       ERROR_GUI_COULD_NOT_HIDE_MOUSE = 19;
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
     public static String    ERROR_GUI_COULD_NOT_START_MULTI_LINES_DETAILS  = "There was a problem trying to start/stop the Multi Lines functionality!";
     public static String    ERROR_GUI_COULD_NOT_START_MULTI_LINES_TEXT  = "Could not start/stop Multi Lines!";

     //29

     public static int       ERROR_GUI_COULD_NOT_INITIALIZE_SNAPSHOT_CONTROL_WINDOW = 29;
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
     public static String    ERROR_GUI_SNAPSHOTS_FOLDER_DOES_NOT_EXIST_PLEASE_SELECT_ANOTHER_FOLDER_DETAILS  = "The folder you have selected to store the snapshots does not exist. Please select another folder.";
     public static String    ERROR_GUI_SNAPSHOTS_FOLDER_DOES_NOT_EXIST_PLEASE_SELECT_ANOTHER_FOLDER_TEXT= "Snapshots folder does not exist. Please select another folder!";

     //33

     public static int       ERROR_GUI_UP_KEY_FOR_LINE_READER_IS_UNKNOWN = 33;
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
     public static String    ERROR_GUI_THE_PROFILE_NAME_CONTAINS_INVALID_PATH_CHARACTERS_DETAILS = "The profile name is used in building the name of the folder where the profile will be saved. That is why these characters have to be valid (folder) path characters!";
     public static String    ERROR_GUI_THE_PROFILE_NAME_CONTAINS_INVALID_PATH_CHARACTERS_TEXT = "The profile name contains invalid (folder path) characters!";

     //46

     public static int       ERROR_GUI_COULD_NOT_CREATE_DIRECTORY_FOR_STORING_THE_PROFILE       = 44;
     public static String    ERROR_GUI_COULD_NOT_CREATE_DIRECTORY_FOR_STORING_THE_PROFILE_DETAILS   = "Could not create the folder needed for storing the new profile data!";
     public static String    ERROR_GUI_COULD_NOT_CREATE_DIRECTORY_FOR_STORING_THE_PROFILE_TEXT   = "Could not create folder needed for storing the new profile data!";

     //47
     public static int       ERROR_GUI_THE_PROFILE_NAME_CONTAINS_THE_BACKSLASH_CHARACTER        = 45;
     public static String    ERROR_GUI_THE_PROFILE_NAME_CONTAINS_THE_BACKSLASH_CHARACTER_DETAILS  = "The profile should not contain the backslash character because the profile name is used in creating the folder name where the profile will be stored. Having a backslash character in the profile name will create multiple folders (separated by the backslash) from a single profile name.";
     public static String    ERROR_GUI_THE_PROFILE_NAME_CONTAINS_THE_BACKSLASH_CHARACTER_TEXT  = "The profile should not contain the backslash character!";

     //48

     public static int       ERROR_GUI_THE_FOLDER_FOR_THE_SELECTED_PROFILE_DOES_NOT_EXIST      = 46;
     public static String    ERROR_GUI_THE_FOLDER_FOR_THE_SELECTED_PROFILE_DOES_NOT_EXIST_DETAILS  = "The profile could not be found because the folder where the profile data exist could not be found!";
     public static String    ERROR_GUI_THE_FOLDER_FOR_THE_SELECTED_PROFILE_DOES_NOT_EXIST_TEXT  = "The profile could not be found!";

     //49
     public static int       ERROR_GUI_COULD_NOT_ACTIVATE_PROFILE           = 47;
     public static String    ERROR_GUI_COULD_NOT_ACTIVATE_PROFILE_DETAILS  = "Could not activate the profile!";
     public static String    ERROR_GUI_COULD_NOT_ACTIVATE_PROFILE_TEXT  = "Could not activate profile!";

     //50

     public static int       ERROR_GUI_THERE_IS_A_NEW_VERSION_AVAILABLE_OPEN_DOWNLOAD_PAGE            = 48;
     /// <summary>
     /// This entry and the other question entries below are confirmations or notices. They live in
     /// the error list and use the same id, details and text layout.
     /// </summary>
     public static String    ERROR_GUI_THERE_IS_A_NEW_VERSION_AVAILABLE_OPEN_DOWNLOAD_PAGE_DETAILS  = "There is a new application version available. When updating please make sure that you quit the application first and then run the setup.";
     public static String    ERROR_GUI_THERE_IS_A_NEW_VERSION_AVAILABLE_OPEN_DOWNLOAD_PAGE_TEXT  = "There is a new application version available. Would you like to open the download page?";

     //51
     public static int       ERROR_GUI_COULD_NOT_CHECK_FOR_NEW_VERSION                = 49;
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
     public static String    ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_DELETE_THIS_PROFILE_DETAILS = "Press 'Yes' to delete the selected profile. Press 'No' to leave the profile intact!";
     public static String    ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_DELETE_THIS_PROFILE_TEXT  = "Are you sure you want to delete the selected profile?";

     //56

     public static int       ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_VIEW_THE_MOVIES_FOR_THE_APPLICATION   = 54;
     public static String    ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_VIEW_THE_MOVIES_FOR_THE_APPLICATION_DETAILS = "Press 'Yes' to open the page with the movies. Press 'No' otherwise!";
     public static String    ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_VIEW_THE_MOVIES_FOR_THE_APPLICATION_TEXT = "Are you sure you want to view the movies for the application?";

     //57
     public static int       ERROR_GUI_COULD_NOT_MANAGE_TOP_MENU_LAYOUT                  = 55;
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
     public static String    ERROR_GUI_COULD_NOT_EXIT_APPLICATION_DETAILS  = "There was a problem trying to close the application! Please use the normal close button!";        
     public static String    ERROR_GUI_COULD_NOT_EXIT_APPLICATION_TEXT     = "Could not close application! Please try the normal close button!";

     //66
     public static int       ERROR_GUI_COULD_NOT_INITIALIZE_NEW_SHAPE_FORM = 64;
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
     public static String    ERROR_GUI_COULD_NOT_MAKE_SHAPE_TRANSPARENT_DETAILS = "There was a problem trying to make shape transparent to mouse clicks!";
     public static String    ERROR_GUI_COULD_NOT_MAKE_SHAPE_TRANSPARENT_TEXT = "Could no make shape transparent to mouse clicks!";

     //97
     public static int       ERROR_GUI_COULD_NOT_MAKE_ALL_SHAPES_CLICKABLE = 95;
     public static String    ERROR_GUI_COULD_NOT_MAKE_ALL_SHAPES_CLICKABLE_DETAILS = "There was a problem trying to make all shapes clickable!";
     public static String    ERROR_GUI_COULD_NOT_MAKE_ALL_SHAPES_CLICKABLE_TEXT = "Could not make all shapes clickable!";

    //98
     public static int       ERROR_GUI_COULD_NOT_SET_TRANSPARENCY_KEY = 96;
     public static String    ERROR_GUI_COULD_NOT_SET_TRANSPARENCY_KEY_DETAILS = "There was a problem trying to set the form transparency key to background color!";
     public static String    ERROR_GUI_COULD_NOT_SET_TRANSPARENCY_KEY_TEXT = "Could not set form transparency key to background color!";

     //99
     public static int       ERROR_GUI_COULD_NOT_INITIALIZE_SHAPES_WINDOW = 97;
     public static String    ERROR_GUI_COULD_NOT_INITIALIZE_SHAPES_WINDOW_DETAILS = "There was a problem trying to initialize the shapes window!";
     public static String    ERROR_GUI_COULD_NOT_INITIALIZE_SHAPES_WINDOW_TEXT = "Could not initialize the shapes window!";

     //100
     public static int       ERROR_COULD_NOT_COPY_VALUE_TO_CLIPBOARD = 98;
     public static String    ERROR_COULD_NOT_COPY_VALUE_TO_CLIPBOARD_DETAILS = "There was a problem trying to copy the selected value to Clipboard!";
     public static String    ERROR_COULD_NOT_COPY_VALUE_TO_CLIPBOARD_TEXT = "Could not copy value to Clipboard!";

     //101
     public static int       ERROR_GUI_COULD_NOT_ADD_POINTS = 99;
     public static String    ERROR_GUI_COULD_NOT_ADD_POINTS_DETAILS = "There was a problem trying to add the new points to shape!";
     public static String    ERROR_GUI_COULD_NOT_ADD_POINTS_TEXT = "Could not add points to shape";

     //102
     public static int       ERROR_GUI_A_ANOTHER_SHAPE_IS_CURRENTLY_BUILT_EDITED = 100;
     public static String    ERROR_GUI_A_ANOTHER_SHAPE_IS_CURRENTLY_BUILT_EDITED_DETAILS = "Another shape is currently built/edited! Please make sure you save or discard that shape and then try again editing a new one!";
     public static String    ERROR_GUI_A_ANOTHER_SHAPE_IS_CURRENTLY_BUILT_EDITED_TEXT = "Another shape is currently built/edited!";
     
     //103
     public static int       ERROR_GUI_COULD_NOT_START_EDITING_SHAPE = 101;
     public static String    ERROR_GUI_COULD_NOT_START_EDITING_SHAPE_DETAILS = "There was a problem trying to start editing the selected shape!";
     public static String    ERROR_GUI_COULD_NOT_START_EDITING_SHAPE_TEXT = "Could not start editing shape!";
     
     //104
     public static int       ERROR_GUI_PLEASE_PROVIDE_A_VALID_FILE_NAME = 102;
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
     /// Guid.NewGuid() runs once, during type initialization. Every showing of this prompt in one
     /// run therefore quotes the same identifier, and that identifier is only an example in the
     /// message text.
     /// </summary>
     public static String    ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_CHANGE_THE_FILE_NAME_TEXT = @"Change the file name to something like: " + Guid.NewGuid().ToString() + @".xml ?";
     
     //107
     public static int       ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_CHANGE_THE_NAME = 105;
     public static String    ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_CHANGE_THE_NAME_DETAILS = "Press 'Yes' to generate a new name for this shape! Press 'No' to leave the name unchanged!";
     /// <summary>
     /// As with the file-name prompt, the identifier is fixed when the type is initialized. It is
     /// the same for every showing during a run.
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
     public static String    ERROR_GUI_COULD_NOT_START_STOP_FAST_READER_THREAD_DETAILS = "There was a problem trying to Start/Stop the 'Read Text' helper process!";
     public static String    ERROR_GUI_COULD_NOT_START_STOP_FAST_READER_THREAD_TEXT = "Could not handle Start/Stop 'Read Text' helper process!";

     //122
     public static int       ERROR_GUI_READ_TEXT_HELPER_PROCESS_HAS_CLOSED_BECAUSE_OF_AN_ERROR = 120;
     public static String    ERROR_GUI_READ_TEXT_HELPER_PROCESS_HAS_CLOSED_BECAUSE_OF_AN_ERROR_DETAILS = "The 'Read Text' helper process has been closed because of an error!";
     public static String    ERROR_GUI_READ_TEXT_HELPER_PROCESS_HAS_CLOSED_BECAUSE_OF_AN_ERROR_TEXT = "The 'Read Text' helper process has been closed because of an error!";

     //123
     public static int       ERROR_GUI_BEFORE_ACCESSING_THE_PROFILE_SECTION_PLEASE_STOP_THE_READING_CURSOR = 121;
     public static String    ERROR_GUI_BEFORE_ACCESSING_THE_PROFILE_SECTION_PLEASE_STOP_THE_READING_CURSOR_DETAILS = "Before accessing the profile section please make sure the reading process is stopped!";
     public static String    ERROR_GUI_BEFORE_ACCESSING_THE_PROFILE_SECTION_PLEASE_STOP_THE_READING_CURSOR_TEXT = "Before accessing the profile section please make sure the reading process is stopped!";

     //124
     public static int       ERROR_GUI_COULD_NOT_COPY_GRID_STEP_Y_VALUE_TO_TEXT_LINE_HEIGHT = 122;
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
     public static String    ERROR_GUI_YOU_CAN_NOW_SET_THE_SIZE_OF_THE_MAIN_APPLICATION_DETAILS = "You can now resize the main application window! When you're done don't forget to press the 'Lock Main Window Current Size' button! This functionality is provided because while using certain Windows settings the main application window size becomes too small and some of the buttons are hidden.";
     public static String    ERROR_GUI_YOU_CAN_NOW_SET_THE_SIZE_OF_THE_MAIN_APPLICATION_TEXT = "You can now resize the main application window! When you're done don't forget to press the 'Lock Main Window Current Size' button!";

     //132
     public static int       ERROR_GUI_MAIN_APPLICATION_WINDOW_SIZE_SET = 130;
     public static String    ERROR_GUI_MAIN_APPLICATION_WINDOW_SIZE_SET_DETAILS = "Main application window size has been locked! This functionality is provided because while using certain Windows settings the main application window size becomes too small and some of the buttons are hidden.";
     public static String    ERROR_GUI_MAIN_APPLICATION_WINDOW_SIZE_SET_TEXT = "Main application window size has been locked!";

     //133
     public static int       ERROR_GUI_MAIN_APPLICATION_WINDOW_WIDTH_SHOULD_BE_HIGHER_THAN_800 = 131;
     /// <summary>
     /// The pixel figure in the message comes from AppGlobalSettings.MIN_WIDTH as read at type
     /// initialization, not from the number in the field name.
     /// </summary>
     public static String    ERROR_GUI_MAIN_APPLICATION_WINDOW_WIDTH_SHOULD_BE_HIGHER_THAN_800_DETAILS = "The main application window width should be higher than " + AppGlobalSettings.MIN_WIDTH + @" pixels!";
     public static String    ERROR_GUI_MAIN_APPLICATION_WINDOW_WIDTH_SHOULD_BE_HIGHER_THAN_800_TEXT = "Main application window width should be higher than " + AppGlobalSettings.MIN_WIDTH + @" pixels!";

     //134
     public static int       ERROR_GUI_MAIN_APPLICATION_WINDOW_HEIGHT_SHOULD_BE_HIGHER_THAN_400 = 132;
     /// <summary>
     /// The pixel figure comes from AppGlobalSettings.MIN_HEIGHT as read at type initialization,
     /// not from the number in the field name.
     /// </summary>
     public static String    ERROR_GUI_MAIN_APPLICATION_WINDOW_HEIGHT_SHOULD_BE_HIGHER_THAN_400_DETAILS = "The main application window height should be higher than " + AppGlobalSettings.MIN_HEIGHT + @" pixels!";
     public static String    ERROR_GUI_MAIN_APPLICATION_WINDOW_HEIGHT_SHOULD_BE_HIGHER_THAN_400_TEXT = "Main application window height should be higher than " + AppGlobalSettings.MIN_HEIGHT + @" pixels!";

     //135
     public static int       ERROR_GUI_WHILE_CALIBRATING = 133;
     public static String    ERROR_GUI_WHILE_CALIBRATING_DETAILS = "There was an issue while trying to calibrate the distance between the line and the mouse cursor!";
     public static String    ERROR_GUI_WHILE_CALIBRATING_TEXT = "There was an issue while trying to calibrate the distance between the line and the mouse cursor!";

     //136
     public static int       ERROR_GUI_PLEASE_START_THE_LINE_FIRST = 134;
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

     #region ENUM TYPE CONSTANTS

     /// <summary>
     /// Helps identify what color changes are to be made. Background color or text color
     /// </summary>
     public enum CHANGINING_COLOR_CHANGES
     {
       /// <summary>
       /// Selects whether a colour change applies to text or to the background. TEXT is the default
       /// value (0).
       /// </summary>
       TEXT, BACKGROUND
     }

     /// <summary>
     /// Helps define the state of the visible cover/screen coverage (None, Top, Bottom, Left, Right)
     /// </summary>
     public enum COVER_STATE
     {
       /// <summary>
       /// NONE is 0 and is the default, meaning no part of the screen is covered.
       /// </summary>
       NONE, TOP, BOTTOM, LEFT, RIGHT
     }

     /// <summary>
     /// Members take values from 0 in declaration order: NONE is 0, CIRCLE is 1, EMPTY_CIRCLE is 2,
     /// and so on. Inserting or reordering members shifts every later value. That matters wherever
     /// a value is stored or compared as a number. default(CURRENT_HIGHLIGHTER_BRUSH_TYPE) is NONE.
     /// </summary>
     public enum CURRENT_HIGHLIGHTER_BRUSH_TYPE
     {
       NONE, CIRCLE, EMPTY_CIRCLE, ELLIPSE, EMPTY_ELLIPSE, RHOMBUS, EMPTY_RHOMBUS, RECTANGLE, EMPTY_RECTANGLE, 
       TRIANGLE_UP, EMPTY_TRIANGLE_UP, TRIANGLE_DOWN, EMPTY_TRIANGLE_DOWN, TRIANGLE_LEFT, EMPTY_TRIANGLE_LEFT, TRIANGLE_RIGHT, EMPTY_TRIANGLE_RIGHT, TRAPEZOID, 
       PARALLELOGRAM, HORIZONTAL_LINES, VERTICAL_LINES

     }

     public enum CURRENT_HIGHLIGHTER_COLOR_PANEL
     {
       /// <summary>
       /// INITIAL_COLOR is 0, so PANEL1 through PANEL8 have the values 1 through 8. The panel
       /// number equals the underlying integer.
       /// </summary>
       INITIAL_COLOR, PANEL1, PANEL2, PANEL3, PANEL4, PANEL5, PANEL6, PANEL7, PANEL8
     }


    /// <summary>
    /// ABOVE is 0 and is therefore the default position.
    /// </summary>
    public enum EXTRA_FEATURES_POSITION
    {
       ABOVE, BELOW, LEFT, RIGHT
    }

    /// <summary>
    /// NONE is 0. The other two states name how highlighter marks were switched: by radio button or
    /// by key combination.
    /// </summary>
    public enum HIGHLIGHTER_MARKS_STATE
    {
      NONE, RADIO_BUTTON_SWITCH, KEY_COMBINATION_TOGGLE
    }

    /// <summary>
    /// No NONE member, so the default value is MARKS_ALWAYS_SHOWING (0). The third mode goes with
    /// the HIGHLIGHTER_MARKS_WHEN_KEY_COMBINATION hotkey.
    /// </summary>
    public enum HIGHLIGHTER_MODE
    {
      MARKS_ALWAYS_SHOWING, MARKS_SHOWN_WHEN_MOUSE_IS_CLICKED, MARKS_WHEN_SELECTED_KEY_COMBINATION_IS_PRESSED
    }

    /// <summary>
    /// ALL is 0 and is the default. ONLY_MARKS limits saving to the marks.
    /// </summary>
    public enum HIGHLIGHTER_SAVE_MODE
    {
      ALL, ONLY_MARKS
    }

    /// <summary>
    /// One member per arrow direction, in the same up, down, left, right order as the
    /// CURSOR_MOVES_*_BY settings.
    /// </summary>
    public enum MOVE_MOUSE_CURSOR_TYPE
    {
      MOVE_CURSOR_UP, MOVE_CURSOR_DOWN, MOVE_CURSOR_LEFT, MOVE_CURSOR_RIGHT
    }

    /// <summary>
    /// Shares many member names with CURRENT_HIGHLIGHTER_BRUSH_TYPE, but in a different order. The
    /// integer values therefore do not line up, so convert between the two by name. Casting the
    /// number gives the wrong shape. For example, CIRCLE is 1 in both, but RHOMBUS is 5 as a brush
    /// and 11 here. The brush type also has TRAPEZOID, PARALLELOGRAM and the line fills, which have
    /// no counterpart here.
    /// </summary>
    public enum PREDEFINED_SHAPE
    {
      NONE,
      CIRCLE, EMPTY_CIRCLE, 
      RECTANGLE, EMPTY_RECTANGLE, 
      ELLIPSE, EMPTY_ELLIPSE, 
      TRIANGLE_UP, EMPTY_TRIANGLE_UP, 
      TRIANGLE_DOWN, EMPTY_TRIANGLE_DOWN, 
      RHOMBUS, EMPTY_RHOMBUS,
      TRIANGLE_LEFT,
      EMPTY_TRIANGLE_LEFT,
      TRIANGLE_RIGHT,
      EMPTY_TRIANGLE_RIGHT
    }

    /// <summary>
    /// REGULAR_VERSION is 0 and is the default.
    /// </summary>
    public enum PROGRAM_TYPE
    {
        REGULAR_VERSION, REFERENCE_POINTS_VERSION
    }

    public enum READING_CURSOR_STATE
    {
      /// <summary>
      /// NONE (0) and NO_CURSOR are separate values. Code that tests for "no cursor" has to decide
      /// whether it handles both.
      /// </summary>
      NONE, NO_CURSOR, VERTICAL_THIN_CURSOR, VERTICAL_BLOCKER_CURSOR
    }

    /// <summary>
    /// PREDEFINED is 0. It goes with PREDEFINED_SHAPE, while DEFINED_BY_POINTS covers shapes built
    /// from added points.
    /// </summary>
    public enum SHAPE_FORM_HAS_THIS_SHAPE_TYPE
    {
      PREDEFINED,
      DEFINED_BY_POINTS
    }

    public enum SMART_FORM_TYPE
    {
        /// <summary>
        /// LINE_READER is 0 and is therefore the default.
        /// </summary>
        LINE_READER, HELPER_LINE
    }

    public enum SNAPSHOT_BEHAVIOR_MODE
    {
        /// <summary>
        /// SCREEN_SNAPSHOTS is 0 and is therefore the default.
        /// </summary>
        SCREEN_SNAPSHOTS, LINE_READER_SNAPSHOTS
    }


    public enum TOP_MENU_COMMANDS_TO_EXECUTE
    {
      /// <summary>
      /// One member per top menu command. TOOLTIPS is 0. Reordering changes the value of every
      /// later member.
      /// </summary>
      TOOLTIPS, HIGHLIGHTER, SCREEN, MEASURE, MAGNIFIER, SETTINGS, LICENSE, FORUM, CONTACT, EXIT
    }



    public enum WHEN_CURSOR_AT_THE_BOTTOM
    {
      /// <summary>
      /// NONE is 0 and is the default. The other members choose what happens when the reading
      /// cursor reaches the bottom.
      /// </summary>
      NONE, GO_TO_INITIAL_POSITION, GO_TO_THIS_POSITION, STOP_READING
    }
    #endregion
  }
}
