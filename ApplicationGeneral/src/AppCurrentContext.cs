using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using GarmeDor.PrimaryProjects;
using ApplicationObjectWrapper;

namespace ApplicationGeneral
{
    /// <summary>
    /// The program's state shared by all windows: the storage folders, the license key, the
    /// canvas, grid, toolbar and interface preferences that the canvas settings file holds, the
    /// names given to new points, the hints, the running workflow and the screen resolution.
    /// One instance exists, reached through GetInstance(). The defaults are the values used
    /// before any settings file exists.
    /// </summary>
    public class AppCurrentContext
    {
        #region Singleton

        private static AppCurrentContext _instance;
        private static readonly object _instanceLock = new object();

        private AppCurrentContext()
        {
            ReadScreenResolution();
            BuildDefaultListOfNames();
            BuildTips();
        }

        public static AppCurrentContext GetInstance()
        {
            lock (_instanceLock)
            {
                if (_instance == null)
                {
                    _instance = new AppCurrentContext();
                }
                return _instance;
            }
        }

        #endregion

        #region Folder names

        /// <summary>
        /// Sub-folders of the working folder (AppPrimaryCurrentContext.WorkingFolder). Program.Main
        /// creates them at start-up.
        /// </summary>
        private const string FOLDER_CANVAS_STORAGE = "CanvasStorage";
        private const string FOLDER_WORKFLOW_STORAGE = "WorkflowStorage";
        private const string FOLDER_USER_DEFINED_SHAPES = "UserDefinedShapes";

        #endregion

        #region Fields

        private string _activeLicenseKey = string.Empty;
        private AppDefs.PROGRAM_TYPE _programType = AppDefs.PROGRAM_TYPE.STANDARD;

        private bool _big_Icons_Or_Small_Icons = false;
        private bool _enableQuickTooltips = true;

        private decimal _dotsPerInchX = 96;
        private decimal _dotsPerInchY = 96;

        // Canvas settings. The defaults are the values the canvas settings reader falls back on.
        private AppPrimaryDefs.CHANGE_REGION_TO _currentDraggableControlShape = AppPrimaryDefs.CHANGE_REGION_TO.BOTTOM_PART;
        private int _currentTransparencyForDraggableControlShape = 255;
        private int _gridCellsX = 25;
        private int _gridCellsY = 25;
        private Color _gridLineColor = Color.FromArgb(0, 0, 0);
        private bool _gridActivated = false;
        private bool _canvasDraggingActivated = true;
        private bool _canvasDraggingActivatedSI = true;
        private bool _workflowToolBarVisible = true;
        private bool _integratedButtonsToolBarVisible = true;
        private bool _topMenuComplexInterfaceVisible = true;
        private AppDefs.POINTS_ON_A_CANVAS_UNIT _systemUnitForSettings = AppDefs.POINTS_ON_A_CANVAS_UNIT.PIXELS;
        private AppUnit _customUnitForSettings = null;
        private AppDefs.CHOOSE_USER_INTERFACE _rememberUserInterface = AppDefs.CHOOSE_USER_INTERFACE.NONE;

        // Distances are rounded to two decimals, halves away from zero, unless the
        // interpretation settings file says otherwise.
        private AppDefs.UNIT_OF_MEASUREMENT_INTERPRETATION _unitOfMeasurementInterpretation =
            AppDefs.UNIT_OF_MEASUREMENT_INTERPRETATION.STANDARD_ROUNDING_TO_HALF_AWAY_FROM_ZERO;

        // New points: a new point and the point before it share a new group, so the distance
        // between consecutive points is shown. newPointMode.txt in the working folder overrides
        // this.
        private string _newPointModeSetting = "NEW_GROUP_FOR_THIS_AND_LAST_POINT";
        private string _newPointModeSettingIfSpecified = string.Empty;

        // The index is advanced before each use, so -1 makes the first point take the first name.
        private List<string> _defaultListOfNames = new List<string>();
        private int _defaultListOfNamesIndex = -1;

        private List<string> _tips = new List<string>();
        private int _tipsPosition = 0;

        private Color _hiLiteColor = Color.Red;

        private AppWorkflow _selectedWorkflow = null;
        private bool _selectedWorkflowPaused = false;

        #endregion

        #region Initialization

        /// <summary>
        /// Reads the screen resolution from a graphics surface of the desktop. Without a display
        /// the resolution of a bitmap surface is used instead.
        /// </summary>
        private void ReadScreenResolution()
        {
            try
            {
                using (Graphics screenGraphics = Graphics.FromHwnd(IntPtr.Zero))
                {
                    _dotsPerInchX = (decimal)screenGraphics.DpiX;
                    _dotsPerInchY = (decimal)screenGraphics.DpiY;
                }
            }
            catch (Exception)
            {
                try
                {
                    using (Bitmap surface = new Bitmap(1, 1))
                    using (Graphics surfaceGraphics = Graphics.FromImage(surface))
                    {
                        _dotsPerInchX = (decimal)surfaceGraphics.DpiX;
                        _dotsPerInchY = (decimal)surfaceGraphics.DpiY;
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// The names given to new points, in order: A1 to Z1, then A2 to Z2, and so on up to Z99.
        /// After the last name the canvas starts again from the first.
        /// </summary>
        private void BuildDefaultListOfNames()
        {
            for (int round = 1; round <= 99; round++)
            {
                for (char letter = 'A'; letter <= 'Z'; letter++)
                {
                    _defaultListOfNames.Add(letter.ToString() + round.ToString());
                }
            }
        }

        /// <summary>
        /// The hints shown in the canvas hints bar. The first one is the text the bar starts with,
        /// so the hints window leaves it out.
        /// </summary>
        private void BuildTips()
        {
            _tips.Add("This is the 'Application Hints' bar. You can right click it for more options.");
            _tips.Add("Double-click the canvas to add a point. New points are named A1, B1, C1 and so on.");
            _tips.Add("Right click the canvas for more options, or right click a point for the options of that point.");
            _tips.Add("The arrow keys move the last clicked point by one pixel, Home moves it to the mouse and Ctrl+Z removes the last point.");
            _tips.Add("Points in the same group are joined by a line that shows the distance between them. Use 'Modify Point Groups' on a point to change its groups.");
            _tips.Add("'New Point Mode' sets how a new point is grouped with the points already on the canvas.");
            _tips.Add("Choose the measurement unit under 'Calibrate Units', or use 'Live Calibration' to create a unit of your own.");
            _tips.Add("Type point names separated by '-' in 'Quick Perimeter' (for example A1-B1-C1) to measure the perimeter.");
            _tips.Add("Use the opacity scroll bar to see the windows beneath the canvas.");
            _tips.Add("'Enable/Disable Canvas Tooltips' in the Options menu turns the tooltips of all canvas windows on or off.");
        }

        #endregion

        #region Folders

        /// <summary>
        /// The folder where canvases are saved and from which they are imported.
        /// </summary>
        public string CanvasStorageFolder
        {
            get { return Path.Combine(AppPrimaryCurrentContext.GetInstance().WorkingFolder, FOLDER_CANVAS_STORAGE); }
        }

        /// <summary>
        /// The folder that holds one XML file per workflow. The name is spelt so by its callers.
        /// </summary>
        public string WorflowStorageFolder
        {
            get { return Path.Combine(AppPrimaryCurrentContext.GetInstance().WorkingFolder, FOLDER_WORKFLOW_STORAGE); }
        }

        /// <summary>
        /// The folder where the user's own shapes are saved.
        /// </summary>
        public string FolderUserDefinedShapes
        {
            get { return Path.Combine(AppPrimaryCurrentContext.GetInstance().WorkingFolder, FOLDER_USER_DEFINED_SHAPES); }
        }

        #endregion

        #region Application

        /// <summary>
        /// The license key found valid at start-up, or an empty string when the program is not
        /// licensed.
        /// </summary>
        public string ActiveLicenseKey
        {
            get { return _activeLicenseKey; }
            set { _activeLicenseKey = value; }
        }

        public AppDefs.PROGRAM_TYPE ProgramType
        {
            get { return _programType; }
            set { _programType = value; }
        }

        public bool Big_Icons_Or_Small_Icons
        {
            get { return _big_Icons_Or_Small_Icons; }
            set { _big_Icons_Or_Small_Icons = value; }
        }

        /// <summary>
        /// Whether the windows' tooltips are active.
        /// </summary>
        public bool EnableQuickTooltips
        {
            get { return _enableQuickTooltips; }
            set { _enableQuickTooltips = value; }
        }

        /// <summary>
        /// The screen resolution, used to turn pixels into millimetres, centimetres and inches.
        /// </summary>
        public decimal DotsPerInchX
        {
            get { return _dotsPerInchX; }
            set { _dotsPerInchX = value; }
        }

        public decimal DotsPerInchY
        {
            get { return _dotsPerInchY; }
            set { _dotsPerInchY = value; }
        }

        /// <summary>
        /// How measured distances are interpreted and rounded.
        /// </summary>
        public AppDefs.UNIT_OF_MEASUREMENT_INTERPRETATION UnitOfMeasurementInterpretation
        {
            get { return _unitOfMeasurementInterpretation; }
            set { _unitOfMeasurementInterpretation = value; }
        }

        /// <summary>
        /// The colour of the frame the magnifier draws around the pixel under the mouse.
        /// </summary>
        public Color HiLiteColor
        {
            get { return _hiLiteColor; }
        }

        #endregion

        #region Canvas settings

        public AppPrimaryDefs.CHANGE_REGION_TO CurrentDraggableControlShape
        {
            get { return _currentDraggableControlShape; }
            set { _currentDraggableControlShape = value; }
        }

        /// <summary>
        /// The alpha (0 to 255) of the draggable controls' colour.
        /// </summary>
        public int CurrentTransparencyForDraggableControlShape
        {
            get { return _currentTransparencyForDraggableControlShape; }
            set { _currentTransparencyForDraggableControlShape = value; }
        }

        /// <summary>
        /// The grid cell width in pixels.
        /// </summary>
        public int GridCellsX
        {
            get { return _gridCellsX; }
            set { _gridCellsX = value; }
        }

        /// <summary>
        /// The grid cell height in pixels.
        /// </summary>
        public int GridCellsY
        {
            get { return _gridCellsY; }
            set { _gridCellsY = value; }
        }

        public Color GridLineColor
        {
            get { return _gridLineColor; }
            set { _gridLineColor = value; }
        }

        public bool GridActivated
        {
            get { return _gridActivated; }
            set { _gridActivated = value; }
        }

        public bool CanvasDraggingActivated
        {
            get { return _canvasDraggingActivated; }
            set { _canvasDraggingActivated = value; }
        }

        public bool CanvasDraggingActivatedSI
        {
            get { return _canvasDraggingActivatedSI; }
            set { _canvasDraggingActivatedSI = value; }
        }

        public bool WorkflowToolBarVisible
        {
            get { return _workflowToolBarVisible; }
            set { _workflowToolBarVisible = value; }
        }

        public bool IntegratedButtonsToolBarVisible
        {
            get { return _integratedButtonsToolBarVisible; }
            set { _integratedButtonsToolBarVisible = value; }
        }

        public bool TopMenuComplexInterfaceVisible
        {
            get { return _topMenuComplexInterfaceVisible; }
            set { _topMenuComplexInterfaceVisible = value; }
        }

        public AppDefs.POINTS_ON_A_CANVAS_UNIT SystemUnitForSettings
        {
            get { return _systemUnitForSettings; }
            set { _systemUnitForSettings = value; }
        }

        /// <summary>
        /// The custom measurement unit in use, or null when a built-in unit is in use.
        /// </summary>
        public AppUnit CustomUnitForSettings
        {
            get { return _customUnitForSettings; }
            set { _customUnitForSettings = value; }
        }

        public AppDefs.CHOOSE_USER_INTERFACE RememberUserInterface
        {
            get { return _rememberUserInterface; }
            set { _rememberUserInterface = value; }
        }

        #endregion

        #region Points

        /// <summary>
        /// How a new point is grouped: LAST_GROUP, NO_GROUP, NEW_GROUP_FOR_THIS_AND_LAST_POINT or
        /// SPECIFIED_GROUP.
        /// </summary>
        public string NewPointModeSetting
        {
            get { return _newPointModeSetting; }
            set { _newPointModeSetting = value; }
        }

        /// <summary>
        /// The group name used when NewPointModeSetting is SPECIFIED_GROUP.
        /// </summary>
        public string NewPointModeSettingIfSpecified
        {
            get { return _newPointModeSettingIfSpecified; }
            set { _newPointModeSettingIfSpecified = value; }
        }

        public List<string> DefaultListOfNames
        {
            get { return _defaultListOfNames; }
        }

        /// <summary>
        /// The index in DefaultListOfNames of the name given last.
        /// </summary>
        public int DefaultListOfNamesIndex
        {
            get { return _defaultListOfNamesIndex; }
            set { _defaultListOfNamesIndex = value; }
        }

        #endregion

        #region Hints

        public List<string> Tips
        {
            get { return _tips; }
        }

        /// <summary>
        /// The index in Tips of the hint shown in the hints bar.
        /// </summary>
        public int TipsPosition
        {
            get { return _tipsPosition; }
            set { _tipsPosition = value; }
        }

        #endregion

        #region Workflow

        /// <summary>
        /// The workflow being run, or null when none is.
        /// </summary>
        public AppWorkflow SelectedWorkflow
        {
            get { return _selectedWorkflow; }
            set { _selectedWorkflow = value; }
        }

        public bool SelectedWorkflowPaused
        {
            get { return _selectedWorkflowPaused; }
            set { _selectedWorkflowPaused = value; }
        }

        #endregion
    }
}
