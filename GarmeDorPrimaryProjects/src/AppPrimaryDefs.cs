using System;
using System.Drawing;

namespace GarmeDor.PrimaryProjects
{
    /// <summary>
    /// Definitions shared by the base library and the program: the application identity (set by
    /// Program.Main before the contexts are initialised), the error types and the base-library
    /// error entries, and the enumerations for start-up mode, control regions and control moves.
    /// Every member is a static field, so the identity names can be assigned at start-up.
    /// </summary>
    public static class AppPrimaryDefs
    {
        #region APPLICATION IDENTITY

        /// <summary>
        /// Assigned by Program.Main before AppPrimaryCurrentContext.InitializeCurrentContext runs.
        /// FOLDER_ADD_ONS is a path relative to the user's application-data folder, written with
        /// backslashes, for example @"\Company\Product".
        /// </summary>
        public static String APPLICATION_NAME = String.Empty;
        public static String APPLICATION_VERSION = String.Empty;
        public static String APPLICATION_STARTUP_SHORTCUT_NAME = String.Empty;
        public static String APPLICATION_STARTUP_SHORTCUT_NAME_BAT = String.Empty;
        public static String FOLDER_ADD_ONS = String.Empty;
        public static String LICENSE_FILE = String.Empty;

        /// <summary>
        /// Shown on the About window.
        /// </summary>
        public static String APPLICATION_POWERED_BY = "Powered by the PrimaryProjects base library";

        /// <summary>
        /// The windows' icon. No artwork is available, so this is a blank 32x32 placeholder.
        /// </summary>
        public static Icon APPLICATION_ICON = CreateBlankIcon();

        #endregion

        #region Common usages

        public static String NEWLINE = Environment.NewLine;

        #endregion

        #region ERROR TYPES

        /// <summary>
        /// The second argument of the five-argument AppError constructor. A QUESTION asks the user
        /// to confirm; the answer is then read from AppError.IsOkOrCancel.
        /// </summary>
        public static int ERROR_TYPE_INFO = 1;
        public static int ERROR_TYPE_WARNING = 2;
        public static int ERROR_TYPE_QUESTION = 3;

        #endregion

        #region GUI ERRORS CONSTANTS

        //1
        /// <summary>
        /// Set by AppColorOperationsPrimary.SelectColor when the user closes the colour dialog
        /// without choosing. Callers test for it and then do nothing.
        /// </summary>
        public static int       ERROR_GUI_COLOR_SELECTION_CANCELED = 5001;

        //2
        public static int       ERROR_GUI_COULD_NOT_HANDLE_COLOR_SELECTION = 5002;
        public static String    ERROR_GUI_COULD_NOT_HANDLE_COLOR_SELECTION_TEXT = "Could not apply the selected colour!";

        //3
        public static int       ERROR_GUI_COULD_NOT_BROWSE_FOR_FILE = 5003;
        public static String    ERROR_GUI_COULD_NOT_BROWSE_FOR_FILE_DETAILS = "There was a problem while choosing a file!";
        public static String    ERROR_GUI_COULD_NOT_BROWSE_FOR_FILE_TEXT = "Could not browse for the file!";

        //4
        public static int       ERROR_GUI_COULD_NOT_CHECK_FOR_NEW_VERSION = 5004;
        public static String    ERROR_GUI_COULD_NOT_CHECK_FOR_NEW_VERSION_DETAILS = "There was a problem trying to check for a new application version!";
        public static String    ERROR_GUI_COULD_NOT_CHECK_FOR_NEW_VERSION_TEXT = "Could not check if there is a new application version available!";

        //5
        public static int       ERROR_GUI_COULD_NOT_INITIALIZE_ABOUT_WINDOW = 5005;
        public static String    ERROR_GUI_COULD_NOT_INITIALIZE_ABOUT_WINDOW_DETAILS = "There was a problem while preparing the About window!";
        public static String    ERROR_GUI_COULD_NOT_INITIALIZE_ABOUT_WINDOW_TEXT = "Could not show the About window!";

        //6
        public static int       ERROR_GUI_COULD_NOT_START_BROWSER_PROCESS = 5006;
        public static String    ERROR_GUI_COULD_NOT_START_BROWSER_PROCESS_DETAILS = "There was a problem while starting the web browser!";
        public static String    ERROR_GUI_COULD_NOT_START_BROWSER_PROCESS_TEXT = "Could not open the web page!";

        //7
        public static int       ERROR_GUI_THERE_WAS_A_PROBLEM_TRYING_TO_OPEN_THE_HELP_FILE_FOR_THE_APPLICATION = 5007;
        public static String    ERROR_GUI_THERE_WAS_A_PROBLEM_TRYING_TO_OPEN_THE_HELP_FILE_FOR_THE_APPLICATION_DETAILS = "The help file could not be opened. It may be missing from the Help folder of the working folder.";
        public static String    ERROR_GUI_THERE_WAS_A_PROBLEM_TRYING_TO_OPEN_THE_HELP_FILE_FOR_THE_APPLICATION_TEXT = "Could not open the help file!";

        #endregion

        #region MAIN ERRORS CONSTANTS

        //8
        public static int       ERROR_MAIN_WHILE_CREATING_WORKING_FOLDER = 5008;
        public static String    ERROR_MAIN_WHILE_CREATING_WORKING_FOLDER_DETAILS = "The working folder, which holds the settings files, could not be created.";
        public static String    ERROR_MAIN_WHILE_CREATING_WORKING_FOLDER_TEXT = "Could not create the working folder!";

        //9
        public static int       ERROR_MAIN_WHILE_CREATING_APPLICATION_FOLDER_FOR_LICENSE_FILE = 5009;
        public static String    ERROR_MAIN_WHILE_CREATING_APPLICATION_FOLDER_FOR_LICENSE_FILE_DETAILS = "The application folder for the license file could not be created.";
        public static String    ERROR_MAIN_WHILE_CREATING_APPLICATION_FOLDER_FOR_LICENSE_FILE_TEXT = "Could not create the license folder!";

        //10
        public static int       ERROR_MAIN_WHILE_CHECKING_THE_LICENSE = 5010;
        public static String    ERROR_MAIN_WHILE_CHECKING_THE_LICENSE_DETAILS = "There was a problem while checking the license.";
        public static String    ERROR_MAIN_WHILE_CHECKING_THE_LICENSE_TEXT = "Could not check the license!";

        #endregion

        #region LICENSE ERRORS CONSTANTS

        //11
        public static int       ERROR_LICENSE_OPERATIONS_COULD_NOT_CHECK_LICENSE = 5011;
        public static String    ERROR_LICENSE_OPERATIONS_COULD_NOT_CHECK_LICENSE_DETAILS = "The license text could not be read.";
        public static String    ERROR_LICENSE_OPERATIONS_COULD_NOT_CHECK_LICENSE_TEXT = "Could not check the license!";

        #endregion

        #region ENUM TYPE CONSTANTS

        /// <summary>
        /// How the application starts, taken from the first command-line argument.
        /// </summary>
        public enum APPLICATION_STARTUP_MODE
        {
            NORMAL,
            TRAY
        }

        /// <summary>
        /// The region shape of a draggable control. ucPoint draws CIRCLE (a ring), RECTANGLE,
        /// TRIANGLE, TRIANGLE_180 and the four bars OVAL_*; ucDraggablePicture draws Rectangle,
        /// RoundedRectangle, TriangleTopUp and TriangleBottomUp, and Default leaves its region as
        /// it is. The other names are spellings of the same shapes and have equal values: the
        /// shape window uses RING, BOTTOM_SECTION, TOP, LEFT and RIGHT, while the canvas settings
        /// reader understands ELLIPSE, BOTTOM_PART, TOP_PART, LEFT_PART and RIGHT_PART.
        /// The shape is saved with ToString(), which for equal values returns the name that a
        /// binary search over the members (in the order written here) meets first. With the
        /// members written in this order that is the middle name of each group of three, the one
        /// the reader expects. Keep the order when adding members.
        /// </summary>
        public enum CHANGE_REGION_TO
        {
            Default = 0,
            CIRCLE = 1, ELLIPSE = CIRCLE, RING = CIRCLE,
            OVAL_VERTICAL = 2, BOTTOM_PART = OVAL_VERTICAL, BOTTOM_SECTION = OVAL_VERTICAL,
            OVAL_VERTICAL_180 = 3, TOP_PART = OVAL_VERTICAL_180, TOP = OVAL_VERTICAL_180,
            OVAL_HORIZONTAL = 4, LEFT_PART = OVAL_HORIZONTAL, LEFT = OVAL_HORIZONTAL,
            OVAL_HORIZONTAL_180 = 5, RIGHT_PART = OVAL_HORIZONTAL_180, RIGHT = OVAL_HORIZONTAL_180,
            RECTANGLE = 6, Rectangle = RECTANGLE,
            TRIANGLE = 7, TriangleTopUp = TRIANGLE,
            TRIANGLE_180 = 8, TriangleBottomUp = TRIANGLE_180,
            RoundedRectangle = 9
        }

        /// <summary>
        /// Keyboard moves of the last clicked point: one pixel in a direction, or to the mouse.
        /// </summary>
        public enum MOVE_CONTROL
        {
            MOVE_LEft,
            MOVE_RIGHT,
            MOVE_TOP,
            MOVE_BOTTOM,
            MOVE_TO_MOUSE_POSITION
        }

        #endregion

        #region Helpers

        /// <summary>
        /// Makes a blank icon from a white bitmap. Returns null if the graphics library cannot
        /// create it; a form given a null icon keeps its default one.
        /// </summary>
        private static Icon CreateBlankIcon()
        {
            try
            {
                // The bitmap is kept, not disposed, because the icon is made from its handle.
                Bitmap blank = new Bitmap(32, 32);
                using (Graphics g = Graphics.FromImage(blank))
                {
                    g.Clear(Color.White);
                }
                return Icon.FromHandle(blank.GetHicon());
            }
            catch (Exception)
            {
                return null;
            }
        }

        #endregion
    }
}
