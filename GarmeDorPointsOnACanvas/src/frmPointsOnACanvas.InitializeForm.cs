/*
 * Sets up the canvas form from saved settings when it is first shown. It records the screen DPI,
 * makes sure the canvas settings file exists in the working folder and, when the file was already
 * there, reads each key into the AppCurrentContext instance and into this form's fields and
 * controls. Each key is parsed in its own try block, so a value that will not convert keeps the
 * earlier default instead of stopping the load. It then picks the simple or complex interface,
 * builds the unit menus, loads two optional text files, assigns menu icons, shows the matching
 * panels and checks the active unit's menu item. An exception that escapes these steps is stored
 * as an AppError and makes InitializeForm return false; the registration menu update runs last,
 * only on success.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GarmeDor.PrimaryProjects;
using System.Drawing;
using System.IO;
using System.Diagnostics;
using System.Security.AccessControl;
using ApplicationObjectOperations;

namespace GarmeDor.PointsOnACanvas
{
    public partial class frmPointsOnACanvas : AppGeneralForm
    {
        #region Initialization methods
        // Initialization methods
        // *********************************************************************
        public bool InitializeForm(frmMain mainFormParam)
        {
            // Everything below runs inside this try, so an unexpected exception ends in the catch
            // at the bottom with an AppError and a false result. Examples are an out-of-range
            // color component or image index. The exception is not passed on to the caller.
            try
            {
                // Load the main form
                this._mainForm = mainFormParam;

                // Set the background image to none
                this.BackgroundImageLayout = ImageLayout.None;

                // Load the dots per inch settings
                Graphics graphicsSettings = this.CreateGraphics();
                // Control.CreateGraphics gives a Graphics tied to this form, from which the
                // horizontal and vertical DPI are read. The float values are cast to decimal and
                // stored on the AppCurrentContext instance.
                ApplicationGeneral.AppCurrentContext.GetInstance().DotsPerInchX = (Decimal)graphicsSettings.DpiX;
                ApplicationGeneral.AppCurrentContext.GetInstance().DotsPerInchY = (Decimal)graphicsSettings.DpiY;
                // The Graphics object is released as soon as both DPI values are copied. If either
                // assignment throws, this line is skipped and the exception goes to the outer
                // catch.
                graphicsSettings.Dispose();

                // Set the default settings
                int width = Screen.PrimaryScreen.WorkingArea.Width;
                // These screen working-area sizes are only the starting values for the canvas
                // size. They reach the form only in the branch where the settings file already
                // exists, because the new-file branch never assigns Size.
                int height = Screen.PrimaryScreen.WorkingArea.Height;

                // Initialize working folder
                string workingFolder = AppPrimaryCurrentContext.GetInstance().WorkingFolder;
                // Initialize the settings file
                string fileName = ApplicationGeneral.AppDefs.FILES_CANVAS_SETTINGS_FILE;
                // Every file this method reads or writes is in the working folder taken from
                // AppPrimaryCurrentContext: the canvas settings file here, and later
                // pointViewTemplate.txt and newPointMode.txt.
                string filePath = Path.Combine(workingFolder, fileName);
                // Now check to see if the file exists
                if (!System.IO.File.Exists(filePath))
                {
                    // When the file is missing it is written with the initial content, but nothing
                    // is parsed from it in this call. Size, location, colors, opacity and the
                    // interface choice read from the file are therefore not applied on this pass.
                    string content = ApplicationGeneral.AppDefs.FILES_CONTENT_INITIAL_CANVAS_SETTINGS;
                    /* Now create the file */
                    AppFileOperations fileOperations = new AppFileOperations();
                    /* Perform the creation operation */
                    fileOperations.CreateTextFile(filePath, content);
                }

                // Else it already exists and will read the file
                else
                {
                    // Create an instance of the AppStringOperations object
                    AppStringOperations stringOperationsObject = new AppStringOperations();

                    // Retrive the properties from the file in a hashtable
                    System.Collections.Hashtable settings =
                        stringOperationsObject.ReadPropertiesFromFileInHashTable(filePath, ApplicationGeneral.AppDefs.FILES_CANVAS_SETTINGS_FILE_SEPARATOR);

                    // A null table means the properties could not be read. The method stops only
                    // if APP_ERROR reports a non-zero error number; otherwise no settings are
                    // applied and the rest of the initialization carries on.
                    if (settings == null)
                    {
                        // There has been an error so, take care of the error here
                        if (this.APP_ERROR.ErrorNumber != 0)
                        {
                            // Returning here skips the interface choice, the menus, the icons and
                            // the registration update below, so after a false result from this
                            // point the form is only partly set up.
                            return false;
                        }
                    }
                    else
                    {
                        // Parse the settings here and update them Hashtable
                        // Dragging control shape
                        if (settings.Contains(ApplicationGeneral.AppDefs.CANVAS_SETTINGS_DRAGGABLE_CONTROLS_SHAPE))
                        {
                            // Each setting follows the same pattern. Contains checks the key, the
                            // indexer fetches the value, and a null value selects a fixed default.
                            // The empty catch means a value that fails to convert leaves whatever
                            // was set before untouched.
                            try
                            {
                                // The indexer returns the stored object, which may be null when
                                // the key is present without a value. That case is handled apart
                                // from a missing key, which skips the whole block.
                                object valueAsObject = settings[ApplicationGeneral.AppDefs.CANVAS_SETTINGS_DRAGGABLE_CONTROLS_SHAPE];

                                if (valueAsObject != null)
                                {
                                    // The match ignores letter case because the text is
                                    // upper-cased first, so "ellipse" selects ELLIPSE. A value
                                    // matching none of the five names leaves
                                    // CurrentDraggableControlShape as it was.
                                    if (valueAsObject.ToString().ToUpper().Equals("ELLIPSE"))
                                    {
                                        ApplicationGeneral.AppCurrentContext.GetInstance().CurrentDraggableControlShape = AppPrimaryDefs.CHANGE_REGION_TO.ELLIPSE;
                                    }
                                    else if (valueAsObject.ToString().ToUpper().Equals("BOTTOM_PART"))
                                    {
                                        ApplicationGeneral.AppCurrentContext.GetInstance().CurrentDraggableControlShape = AppPrimaryDefs.CHANGE_REGION_TO.BOTTOM_PART;
                                    }
                                    else if (valueAsObject.ToString().ToUpper().Equals("LEFT_PART"))
                                    {
                                        ApplicationGeneral.AppCurrentContext.GetInstance().CurrentDraggableControlShape = AppPrimaryDefs.CHANGE_REGION_TO.LEFT_PART;
                                    }
                                    else if (valueAsObject.ToString().ToUpper().Equals("RIGHT_PART"))
                                    {
                                        ApplicationGeneral.AppCurrentContext.GetInstance().CurrentDraggableControlShape = AppPrimaryDefs.CHANGE_REGION_TO.RIGHT_PART;
                                    }
                                    else if (valueAsObject.ToString().ToUpper().Equals("TOP_PART"))
                                    {
                                        ApplicationGeneral.AppCurrentContext.GetInstance().CurrentDraggableControlShape = AppPrimaryDefs.CHANGE_REGION_TO.TOP_PART;
                                    }
                                }
                                else
                                {
                                    // BOTTOM_PART is used only when the key is present but holds
                                    // null; an absent key changes nothing.
                                    ApplicationGeneral.AppCurrentContext.GetInstance().CurrentDraggableControlShape = AppPrimaryDefs.CHANGE_REGION_TO.BOTTOM_PART;
                                }
                            }
                            catch { }
                        }


                        // Dragging control transparency
                        if (settings.Contains(ApplicationGeneral.AppDefs.CANVAS_SETTINGS_DRAGGABLE_CONTROLS_TRANSPARENCY))
                        {
                            try
                            {
                                object valueAsObject = settings[ApplicationGeneral.AppDefs.CANVAS_SETTINGS_DRAGGABLE_CONTROLS_TRANSPARENCY];

                                if (valueAsObject != null)
                                {
                                    // Convert.ToInt32 turns a numeric string such as "128" into
                                    // 128. A non-numeric string throws FormatException, which the
                                    // empty catch swallows, so the previous transparency is kept.
                                    // No range check is applied here.
                                    ApplicationGeneral.AppCurrentContext.GetInstance().CurrentTransparencyForDraggableControlShape = Convert.ToInt32(valueAsObject);
                                }
                                else
                                {
                                    // 255 is used when the key exists without a value.
                                    ApplicationGeneral.AppCurrentContext.GetInstance().CurrentTransparencyForDraggableControlShape = 255;
                                }
                            }
                            catch { }
                        }

                        // Canvas width
                        if (settings.Contains(ApplicationGeneral.AppDefs.CANVAS_SETTINGS_CANVAS_WIDTH))
                        {
                            try
                            {
                                object valueAsObject = settings[ApplicationGeneral.AppDefs.CANVAS_SETTINGS_CANVAS_WIDTH];

                                if (valueAsObject != null)
                                {
                                    // width already holds the screen working-area width, so a
                                    // value that fails to convert leaves that width in place.
                                    width = Convert.ToInt32(valueAsObject);
                                }
                                else
                                {
                                    // A null value reads the working-area width again, which gives
                                    // the same value width started with.
                                    width = Screen.PrimaryScreen.WorkingArea.Width;
                                }
                            }
                            catch { }
                        }

                        // Canvas height
                        if (settings.Contains(ApplicationGeneral.AppDefs.CANVAS_SETTINGS_CANVAS_HEIGHT))
                        {
                            try
                            {
                                object valueAsObject = settings[ApplicationGeneral.AppDefs.CANVAS_SETTINGS_CANVAS_HEIGHT];

                                if (valueAsObject != null)
                                {
                                    height = Convert.ToInt32(valueAsObject);
                                }
                                else
                                {
                                    height = Screen.PrimaryScreen.WorkingArea.Height;
                                }
                            }
                            catch { }
                        }

                        // Size is applied only after both width and height are resolved.
                        // _normalSize keeps a copy of the same pair in a field.
                        this._normalSize = new Size(width, height);
                        // Assigning Size resizes the form at once to the loaded canvas size, for
                        // example 1200 by 800 when the file holds those numbers.
                        this.Size = this._normalSize;

                        // Canvas location X
                        int x = 0;
                        // x and y start at 0. They are only stored in _normalLocation, and this
                        // method does not move the form to them.
                        if (settings.Contains(ApplicationGeneral.AppDefs.CANVAS_SETTINGS_CANVAS_LOCATION_X))
                        {
                            try
                            {
                                object valueAsObject = settings[ApplicationGeneral.AppDefs.CANVAS_SETTINGS_CANVAS_LOCATION_X];

                                if (valueAsObject != null)
                                {
                                    // Location values are not range-checked, so negative or
                                    // off-screen coordinates are kept as read.
                                    x = Convert.ToInt32(valueAsObject);
                                }
                                else
                                {
                                    x = 0;
                                }
                            }
                            catch { }
                        }

                        // Canvas location Y
                        int y = 0;
                        if (settings.Contains(ApplicationGeneral.AppDefs.CANVAS_SETTINGS_CANVAS_LOCATION_Y))
                        {
                            try
                            {
                                object valueAsObject = settings[ApplicationGeneral.AppDefs.CANVAS_SETTINGS_CANVAS_LOCATION_Y];

                                if (valueAsObject != null)
                                {
                                    y = Convert.ToInt32(valueAsObject);
                                }
                                else
                                {
                                    y = 0;
                                }
                            }
                            catch { }
                        }

                        this._normalLocation = new Point(x, y);

                        // Background image layout
                        string backgroundImageLayoutString = "NONE";
                        // The layout is read as text first and mapped to an ImageLayout
                        // afterwards. A missing, null or unrecognized value all end as None, which
                        // was already set near the start of the method.
                        if (settings.Contains(ApplicationGeneral.AppDefs.CANVAS_SETTINGS_BACKGROUND_IMAGE_LAYOUT))
                        {
                            try
                            {
                                object valueAsObject = settings[ApplicationGeneral.AppDefs.CANVAS_SETTINGS_BACKGROUND_IMAGE_LAYOUT];

                                if (valueAsObject != null)
                                {
                                    // The raw string is kept here; letter case is ignored only
                                    // when it is compared below.
                                    backgroundImageLayoutString = valueAsObject.ToString();
                                }
                                else
                                {
                                    backgroundImageLayoutString = "NONE";
                                }
                            }
                            catch { }
                        }

                        // Set the background image layout
                        if (backgroundImageLayoutString.ToUpper().Equals("NONE"))
                        {
                            this.BackgroundImageLayout = ImageLayout.None;
                        }
                        else if (backgroundImageLayoutString.ToUpper().Equals("CENTER"))
                        {
                            this.BackgroundImageLayout = ImageLayout.Center;
                        }
                        else if (backgroundImageLayoutString.ToUpper().Equals("STRETCH"))
                        {
                            this.BackgroundImageLayout = ImageLayout.Stretch;
                        }
                        else if (backgroundImageLayoutString.ToUpper().Equals("TILE"))
                        {
                            this.BackgroundImageLayout = ImageLayout.Tile;
                        }
                        else if (backgroundImageLayoutString.ToUpper().Equals("ZOOM"))
                        {
                            this.BackgroundImageLayout = ImageLayout.Zoom;
                        }


                        // Color Red
                        int red = 242;
                        // The canvas color starts at 242, 250, 254 and each component can be
                        // replaced on its own. A file with only red set to 200 gives 200, 250,
                        // 254.
                        if (settings.Contains(ApplicationGeneral.AppDefs.CANVAS_SETTINGS_COLOR_RED))
                        {
                            try
                            {
                                object valueAsObject = settings[ApplicationGeneral.AppDefs.CANVAS_SETTINGS_COLOR_RED];

                                if (valueAsObject != null)
                                {
                                    red = Convert.ToInt32(valueAsObject);
                                }
                                else
                                {
                                    red = 242;
                                }
                            }
                            catch { }
                        }
                        // Color Green
                        int green = 250;
                        if (settings.Contains(ApplicationGeneral.AppDefs.CANVAS_SETTINGS_COLOR_GREEN))
                        {
                            try
                            {
                                object valueAsObject = settings[ApplicationGeneral.AppDefs.CANVAS_SETTINGS_COLOR_GREEN];

                                if (valueAsObject != null)
                                {
                                    green = Convert.ToInt32(valueAsObject);
                                }
                                else
                                {
                                    green = 250;
                                }
                            }
                            catch { }
                        }
                        // Color Blue
                        int blue = 254;
                        if (settings.Contains(ApplicationGeneral.AppDefs.CANVAS_SETTINGS_COLOR_BLUE))
                        {
                            try
                            {
                                object valueAsObject = settings[ApplicationGeneral.AppDefs.CANVAS_SETTINGS_COLOR_BLUE];

                                if (valueAsObject != null)
                                {
                                    blue = Convert.ToInt32(valueAsObject);
                                }
                                else
                                {
                                    blue = 254;
                                }
                            }
                            catch { }
                        }

                        // Color.FromArgb throws ArgumentException for any component outside 0 to
                        // 255. This call is not inside a per-key try, so such a value goes to the
                        // outer catch and InitializeForm returns false.
                        this.BackColor = Color.FromArgb(red, green, blue);
                        // The opacity track bar gets the same color as the canvas background.
                        this.trackBarOpacity.BackColor = this.BackColor;

                        // Opacity
                        int opacity = 100;
                        // Opacity starts at 100, the top of the range enforced below, and the same
                        // clamp applies to the file value and to this default.
                        if (settings.Contains(ApplicationGeneral.AppDefs.CANVAS_SETTINGS_OPACITY))
                        {
                            try
                            {
                                object valueAsObject = settings[ApplicationGeneral.AppDefs.CANVAS_SETTINGS_OPACITY];

                                if (valueAsObject != null)
                                {
                                    opacity = Convert.ToInt32(valueAsObject);
                                }
                                else
                                {
                                    opacity = 100;
                                }
                            }
                            catch { }
                        }
                        // The range is between 10 and 100
                        if (opacity < 10)
                        {
                            // Out-of-range values are clamped rather than rejected: 5 becomes 10
                            // and 150 becomes 100. This keeps the number given to the track bar
                            // between 10 and 100.
                            opacity = 10;
                        }
                        else if (opacity > 100)
                        {
                            opacity = 100;
                        }
                        this.trackBarOpacity.Value = opacity;
                        // Setting Value in code does not raise the track bar's Scroll event. The
                        // handler is therefore called directly with null sender and arguments, so
                        // the loaded value is applied the same way a user scroll applies it.
                        this.trackBarOpacity_Scroll(null, null);

                        // Grid cell size X
                        if (settings.Contains(ApplicationGeneral.AppDefs.CANVAS_SETTINGS_GRID_CELL_X))
                        {
                            try
                            {
                                object valueAsObject = settings[ApplicationGeneral.AppDefs.CANVAS_SETTINGS_GRID_CELL_X];

                                if (valueAsObject != null)
                                {
                                    // Grid cell sizes go straight into the context. 25 is used
                                    // only when the key exists with a null value, and an absent
                                    // key leaves the context's value unchanged.
                                    ApplicationGeneral.AppCurrentContext.GetInstance().GridCellsX = Convert.ToInt32(valueAsObject);
                                }
                                else
                                {
                                    ApplicationGeneral.AppCurrentContext.GetInstance().GridCellsX = 25;
                                }
                            }
                            catch { }
                        }

                        // Grid cell size Y
                        if (settings.Contains(ApplicationGeneral.AppDefs.CANVAS_SETTINGS_GRID_CELL_Y))
                        {
                            try
                            {
                                object valueAsObject = settings[ApplicationGeneral.AppDefs.CANVAS_SETTINGS_GRID_CELL_Y];

                                if (valueAsObject != null)
                                {
                                    ApplicationGeneral.AppCurrentContext.GetInstance().GridCellsY = Convert.ToInt32(valueAsObject);
                                }
                                else
                                {
                                    ApplicationGeneral.AppCurrentContext.GetInstance().GridCellsY = 25;
                                }
                            }
                            catch { }
                        }

                        // Grid line color
                        int gridLineColorRed = 0;
                        // The grid line color starts at 0, 0, 0. Unlike the grid cell sizes, it is
                        // written to the context on every pass through this branch, even when none
                        // of its three keys is present.
                        int gridLineColorGreen = 0;
                        int gridLineColorBlue = 0;
                        // Color Red
                        if (settings.Contains(ApplicationGeneral.AppDefs.CANVAS_SETTINGS_GRID_LINE_COLOR_RED))
                        {
                            try
                            {
                                object valueAsObject = settings[ApplicationGeneral.AppDefs.CANVAS_SETTINGS_GRID_LINE_COLOR_RED];

                                if (valueAsObject != null)
                                {
                                    gridLineColorRed = Convert.ToInt32(valueAsObject);
                                }
                                else
                                {
                                    gridLineColorRed = 0;
                                }
                            }
                            catch { }
                        }
                        // Color Green
                        if (settings.Contains(ApplicationGeneral.AppDefs.CANVAS_SETTINGS_GRID_LINE_COLOR_GREEN))
                        {
                            try
                            {
                                object valueAsObject = settings[ApplicationGeneral.AppDefs.CANVAS_SETTINGS_GRID_LINE_COLOR_GREEN];

                                if (valueAsObject != null)
                                {
                                    gridLineColorGreen = Convert.ToInt32(valueAsObject);
                                }
                                else
                                {
                                    gridLineColorGreen = 0;
                                }
                            }
                            catch { }
                        }
                        // Color Blue
                        if (settings.Contains(ApplicationGeneral.AppDefs.CANVAS_SETTINGS_GRID_LINE_COLOR_BLUE))
                        {
                            try
                            {
                                object valueAsObject = settings[ApplicationGeneral.AppDefs.CANVAS_SETTINGS_GRID_LINE_COLOR_BLUE];

                                if (valueAsObject != null)
                                {
                                    gridLineColorBlue = Convert.ToInt32(valueAsObject);
                                }
                                else
                                {
                                    gridLineColorBlue = 0;
                                }
                            }
                            catch { }
                        }
                        // The same 0 to 255 rule as the canvas color applies: an out-of-range
                        // component throws here and ends the whole initialization through the
                        // outer catch.
                        ApplicationGeneral.AppCurrentContext.GetInstance().GridLineColor = 
                            Color.FromArgb(gridLineColorRed, gridLineColorGreen, gridLineColorBlue);


                        // Grid activated
                        if (settings.Contains(ApplicationGeneral.AppDefs.CANVAS_SETTINGS_GRID_ACTIVATED))
                        {
                            try
                            {
                                object valueAsObject = settings[ApplicationGeneral.AppDefs.CANVAS_SETTINGS_GRID_ACTIVATED];

                                if (valueAsObject != null)
                                {
                                    // Convert.ToBoolean accepts "true" or "false" in any letter
                                    // case. Any other text throws, and the empty catch then skips
                                    // both the context update and the _gridOn copy below.
                                    ApplicationGeneral.AppCurrentContext.GetInstance().GridActivated = Convert.ToBoolean(valueAsObject);
                                }
                                else
                                {
                                    ApplicationGeneral.AppCurrentContext.GetInstance().GridActivated = false;
                                }
                                // _gridOn copies the context flag, so the form's own grid state
                                // starts the same as the loaded setting.
                                this._gridOn = ApplicationGeneral.AppCurrentContext.GetInstance().GridActivated;
                            }
                            catch { }
                        }

                        // Dragging activated
                        if (settings.Contains(ApplicationGeneral.AppDefs.CANVAS_SETTINGS_DRAGGING_ACTIVATED))
                        {
                            try
                            {
                                object valueAsObject = settings[ApplicationGeneral.AppDefs.CANVAS_SETTINGS_DRAGGING_ACTIVATED];

                                if (valueAsObject != null)
                                {
                                    // Canvas dragging defaults to true when the key holds null.
                                    // The checkbox below is then set from the context so the menu
                                    // shows the same state. A value that fails to convert skips
                                    // both assignments.
                                    ApplicationGeneral.AppCurrentContext.GetInstance().CanvasDraggingActivated = Convert.ToBoolean(valueAsObject);
                                }
                                else
                                {
                                    ApplicationGeneral.AppCurrentContext.GetInstance().CanvasDraggingActivated = true;
                                }
                                // Sync the menu
                                this.chkDragFormEnabled.Checked = ApplicationGeneral.AppCurrentContext.GetInstance().CanvasDraggingActivated;
                            }
                            catch { }
                        }

                        // Dragging activated SI
                        if (settings.Contains(ApplicationGeneral.AppDefs.CANVAS_SETTINGS_DRAGGING_ACTIVATEDSI))
                        {
                            try
                            {
                                object valueAsObject = settings[ApplicationGeneral.AppDefs.CANVAS_SETTINGS_DRAGGING_ACTIVATEDSI];

                                if (valueAsObject != null)
                                {
                                    // The simple-interface dragging flag is read the same way as
                                    // the one above but feeds chkDragFormEnabledSI.
                                    ApplicationGeneral.AppCurrentContext.GetInstance().CanvasDraggingActivatedSI = Convert.ToBoolean(valueAsObject);
                                }
                                else
                                {
                                    ApplicationGeneral.AppCurrentContext.GetInstance().CanvasDraggingActivatedSI = true;
                                }
                                // Sync the menu
                                this.chkDragFormEnabledSI.Checked = ApplicationGeneral.AppCurrentContext.GetInstance().CanvasDraggingActivatedSI;
                            }
                            catch { }
                        }

                        // Color Green
                        if (settings.Contains(ApplicationGeneral.AppDefs.CANVAS_SETTINGS_GRID_LINE_COLOR_GREEN))
                        {
                            try
                            {
                                object valueAsObject = settings[ApplicationGeneral.AppDefs.CANVAS_SETTINGS_GRID_LINE_COLOR_GREEN];

                                if (valueAsObject != null)
                                {
                                    gridLineColorGreen = Convert.ToInt32(valueAsObject);
                                }
                                else
                                {
                                    gridLineColorGreen = 0;
                                }
                            }
                            catch { }
                        }

                        // Simple or complex interface
                        this._chooseUserInterfaceFromFile = ApplicationGeneral.AppDefs.CHOOSE_USER_INTERFACE.NONE;
                        // The field is reset to NONE before reading, so after this block it holds
                        // NONE unless the file names one of the two interfaces. NONE is what
                        // selects the default choice further down.
                        if (settings.Contains(ApplicationGeneral.AppDefs.CANVAS_SETTINGS_SIMPLE_COMPLEX_INTERFACE))
                        {
                            try
                            {
                                object valueAsObject = settings[ApplicationGeneral.AppDefs.CANVAS_SETTINGS_SIMPLE_COMPLEX_INTERFACE];

                                if (valueAsObject != null)
                                {
                                    string valueAsString = valueAsObject.ToString();
                                    // Only SIMPLE_INTERFACE and COMPLEX_INTERFACE are recognized,
                                    // in any letter case. Any other text or a null value leaves
                                    // NONE.
                                    if (valueAsString.ToUpper().Equals("SIMPLE_INTERFACE"))
                                    {
                                        this._chooseUserInterfaceFromFile = ApplicationGeneral.AppDefs.CHOOSE_USER_INTERFACE.SIMPLE_INTERFACE;
                                    }
                                    else if (valueAsString.ToUpper().Equals("COMPLEX_INTERFACE"))
                                    {
                                        this._chooseUserInterfaceFromFile = ApplicationGeneral.AppDefs.CHOOSE_USER_INTERFACE.COMPLEX_INTERFACE;
                                    }
                                }
                            }
                            catch { }
                        }

                        // Toolbar workflow visible
                        if (settings.Contains(ApplicationGeneral.AppDefs.CANVAS_SETTINGS_TOOLBAR_WORKFLOW_VISIBLE))
                        {
                            try
                            {
                                object valueAsObject = settings[ApplicationGeneral.AppDefs.CANVAS_SETTINGS_TOOLBAR_WORKFLOW_VISIBLE];

                                if (valueAsObject != null)
                                {
                                    // The value goes through ToString, so its text must read true
                                    // or false. A null value makes the workflow toolbar visible,
                                    // and the result is copied into _toolWindowWorklowVisible.
                                    ApplicationGeneral.AppCurrentContext.GetInstance().WorkflowToolBarVisible = Convert.ToBoolean(valueAsObject.ToString());
                                }
                                else
                                {
                                    ApplicationGeneral.AppCurrentContext.GetInstance().WorkflowToolBarVisible = true;
                                }
                                _toolWindowWorklowVisible = ApplicationGeneral.AppCurrentContext.GetInstance().WorkflowToolBarVisible;
                            }
                            catch { }
                        }

                        // Toolbar second visible
                        if (settings.Contains(ApplicationGeneral.AppDefs.CANVAS_SETTINGS_TOOLBAR_INTEGRATEDBUTTONS_VISIBLE))
                        {
                            try
                            {
                                object valueAsObject = settings[ApplicationGeneral.AppDefs.CANVAS_SETTINGS_TOOLBAR_INTEGRATEDBUTTONS_VISIBLE];

                                if (valueAsObject != null)
                                {
                                    ApplicationGeneral.AppCurrentContext.GetInstance().IntegratedButtonsToolBarVisible = 
                                        Convert.ToBoolean(valueAsObject.ToString());
                                }
                                else
                                {
                                    ApplicationGeneral.AppCurrentContext.GetInstance().IntegratedButtonsToolBarVisible = true;
                                }
                                // Copies the integrated-buttons toolbar flag into
                                // _toolWindowCommandsSecondVisible. The context flag is applied to
                                // the tool window further down, and only when the complex
                                // interface is chosen.
                                _toolWindowCommandsSecondVisible = ApplicationGeneral.AppCurrentContext.GetInstance().IntegratedButtonsToolBarVisible;
                            }
                            catch { }
                        }

                        // Top menu visible
                        if (settings.Contains(ApplicationGeneral.AppDefs.CANVAS_SETTINGS_TOPMENU_VISIBLE))
                        {
                            try
                            {
                                object valueAsObject = settings[ApplicationGeneral.AppDefs.CANVAS_SETTINGS_TOPMENU_VISIBLE];

                                if (valueAsObject != null)
                                {
                                    // TopMenuComplexInterfaceVisible defaults to true when the key
                                    // holds null. Text other than true or false skips both this
                                    // and the _topMenuBarCI copy.
                                    ApplicationGeneral.AppCurrentContext.GetInstance().TopMenuComplexInterfaceVisible = Convert.ToBoolean(valueAsObject.ToString());
                                }
                                else
                                {
                                    ApplicationGeneral.AppCurrentContext.GetInstance().TopMenuComplexInterfaceVisible = true;
                                }
                                // _topMenuBarCI copies the top-menu flag. menuStrip1 visibility is
                                // set from the context flag only in the complex-interface branch
                                // below.
                                _topMenuBarCI = ApplicationGeneral.AppCurrentContext.GetInstance().TopMenuComplexInterfaceVisible;
                            }
                            catch { }
                        }

                        // Measurement unit
                        if (settings.Contains(ApplicationGeneral.AppDefs.CANVAS_SETTINGS_MEASUREMENT_UNIT))
                        {
                            try
                            {
                                object valueAsObject = settings[ApplicationGeneral.AppDefs.CANVAS_SETTINGS_MEASUREMENT_UNIT];

                                if (valueAsObject != null)
                                {
                                    string valueAsString = valueAsObject.ToString();
                                    // Five unit names are recognized, in any letter case. An
                                    // unrecognized name leaves SystemUnitForSettings at its
                                    // previous value, and that value is still copied into
                                    // _systemUnit below.
                                    if (valueAsString.ToUpper().Equals("PIXELS"))
                                    {
                                        ApplicationGeneral.AppCurrentContext.GetInstance().SystemUnitForSettings =
                                            ApplicationGeneral.AppDefs.POINTS_ON_A_CANVAS_UNIT.PIXELS;
                                    }
                                    else if (valueAsString.ToUpper().Equals("CENTIMETERS"))
                                    {
                                        ApplicationGeneral.AppCurrentContext.GetInstance().SystemUnitForSettings =
                                            ApplicationGeneral.AppDefs.POINTS_ON_A_CANVAS_UNIT.CENTIMETERS;
                                    }
                                    else if (valueAsString.ToUpper().Equals("INCHES"))
                                    {
                                        ApplicationGeneral.AppCurrentContext.GetInstance().SystemUnitForSettings =
                                            ApplicationGeneral.AppDefs.POINTS_ON_A_CANVAS_UNIT.INCHES;
                                    }
                                    else if (valueAsString.ToUpper().Equals("MILLIMETERS"))
                                    {
                                        ApplicationGeneral.AppCurrentContext.GetInstance().SystemUnitForSettings =
                                            ApplicationGeneral.AppDefs.POINTS_ON_A_CANVAS_UNIT.MILLIMETERS;
                                    }
                                    else if (valueAsString.ToUpper().Equals("CUSTOM_UNIT"))
                                    {
                                        ApplicationGeneral.AppCurrentContext.GetInstance().SystemUnitForSettings =
                                            ApplicationGeneral.AppDefs.POINTS_ON_A_CANVAS_UNIT.CUSTOM_UNIT;
                                    }
                                }
                                else
                                {
                                    // A key present with a null value means pixels.
                                    ApplicationGeneral.AppCurrentContext.GetInstance().SystemUnitForSettings =
                                        ApplicationGeneral.AppDefs.POINTS_ON_A_CANVAS_UNIT.PIXELS;
                                }
                                // After this copy, _systemUnit and the context's
                                // SystemUnitForSettings hold the same unit, until a failed
                                // custom-unit lookup below changes _systemUnit.
                                this._systemUnit = ApplicationGeneral.AppCurrentContext.GetInstance().SystemUnitForSettings;
                            }
                            catch { }
                        }

                        // Custom unit - if is custom (if has value) check if exists and if so set that as custom
                        // if not, set to plain ol' Pixels
                        if (settings.Contains(ApplicationGeneral.AppDefs.CANVAS_SETTINGS_MEASUREMENT_UNIT_IF_CUSTOM_UNIT_TAG))
                        {
                            try
                            {
                                object valueAsObject = settings[ApplicationGeneral.AppDefs.CANVAS_SETTINGS_MEASUREMENT_UNIT_IF_CUSTOM_UNIT_TAG];

                                if (valueAsObject != null)
                                {
                                    // A fresh AppUnit holding only the tag is placed in the
                                    // context before the lookup, so the tag stays there even if
                                    // the lookup fails.
                                    ApplicationGeneral.AppCurrentContext.GetInstance().CustomUnitForSettings = new ApplicationObjectWrapper.AppUnit();
                                    ApplicationGeneral.AppCurrentContext.GetInstance().CustomUnitForSettings.Tag = valueAsObject.ToString();
                                    // Now try to load this custom unit
                                    try
                                    {
                                        // A failed lookup switches _systemUnit to PIXELS. With
                                        // that value, the menu check further down marks a built-in
                                        // unit instead of a custom one.
                                        LoadAndSetCustomUnitAsCurrentBasedOnThisTag(valueAsObject.ToString());
                                    }
                                    catch (Exception)
                                    {
                                        // Only _systemUnit changes here; the context's
                                        // SystemUnitForSettings keeps whatever the
                                        // measurement-unit key set.
                                        this._systemUnit = ApplicationGeneral.AppDefs.POINTS_ON_A_CANVAS_UNIT.PIXELS;
                                    }
                                }
                            }
                            catch { }
                        }
                    }
                }


                // Now check the global _chooseUserInterface variable
                if (this._chooseUserInterfaceFromFile == ApplicationGeneral.AppDefs.CHOOSE_USER_INTERFACE.NONE)
                {
                    // Defaults to this
                    this._chooseUserInterface = ApplicationGeneral.AppDefs.CHOOSE_USER_INTERFACE.SIMPLE_INTERFACE;
                    // Smaller opacity
                    this.trackBarOpacity.Value = 75;
                    // When no interface was chosen from the file, the simple interface is used and
                    // opacity is forced to 75 through the scroll handler. This overrides any
                    // opacity read above, so a saved opacity of 90 ends as 75.
                    this.trackBarOpacity_Scroll(null, null);
                    // The file choice is also set to SIMPLE_INTERFACE, so from here on it no
                    // longer holds NONE.
                    this._chooseUserInterfaceFromFile = ApplicationGeneral.AppDefs.CHOOSE_USER_INTERFACE.SIMPLE_INTERFACE;
                }
                else
                {
                    // Otherwise the interface read from the file is used unchanged.
                    this._chooseUserInterface = this._chooseUserInterfaceFromFile;
                }

                /* Load the point render template */
                if (this._pointRenderTemplate.Count == 0)
                {
                    // The four default fields are added, in this order, only when the template
                    // list is empty; a list that already has entries keeps them.
                    this._pointRenderTemplate.Add("POINT.NAME");
                    this._pointRenderTemplate.Add("POINT.COORD.X");
                    this._pointRenderTemplate.Add("POINT.COORD.Y");
                    this._pointRenderTemplate.Add("POINT.DESCRIPTION");
                }

                /* Build the dinamic menu items */
                try
                {
                    // Both unit menus are rebuilt, one for each interface. If building either one
                    // throws, both lists are replaced with empty ones so the rest of the
                    // initialization can continue.
                    this._dinamicMenuItems.Clear();
                    /* Reload them */
                    this._dinamicMenuItems = this.BuildTheDinamicUnitsMenu(ApplicationGeneral.AppDefs.CHOOSE_USER_INTERFACE.COMPLEX_INTERFACE);

                    /* Reload them for SI */
                    this._dinamicMenuItemsSI.Clear();
                    this._dinamicMenuItemsSI = this.BuildTheDinamicUnitsMenu(ApplicationGeneral.AppDefs.CHOOSE_USER_INTERFACE.SIMPLE_INTERFACE);
                }
                catch { this._dinamicMenuItems = new List<ToolStripItem>(); this._dinamicMenuItemsSI = new List<ToolStripItem>(); }

                /* Recreate the workflow toolbox */
                this.RecreateWorkflowToolbox();

                /* Load the point render templates if exists - this allows for overwriting the original one and 
                 * edit it 
                 */
                string pointRenderTemplateFilePath = Path.Combine(workingFolder, "pointViewTemplate.txt");
                // pointViewTemplate.txt is optional and is looked up in the same working folder as
                // the settings file.
                AppFileOperations appPointViewTemplateFileOp = new AppFileOperations();
                // A null result counts as no template file and leaves the template built above.
                // Otherwise the file's lines fully replace PointRenderTemplate.
                string pointRenderTemplateFileContents = appPointViewTemplateFileOp.ReadTextFile(pointRenderTemplateFilePath);
                if (pointRenderTemplateFileContents != null)
                {
                    this.PointRenderTemplate.Clear();
                    // Carriage returns are removed before splitting on line feeds, so Windows and
                    // Unix line endings give the same lines. A trailing newline adds a final empty
                    // entry: "A\r\nB\r\n" becomes three entries, A, B and an empty one.
                    string[] pointRenderTemplateFileContentsLines = pointRenderTemplateFileContents.Replace("\r", "").
                        Split('\n');
                    foreach (string pointRenderTemplateFileContentsLine in pointRenderTemplateFileContentsLines)
                    {
                        // Each line has any remaining line-break characters removed and is added
                        // as one template entry, in file order.
                        this.PointRenderTemplate.Add(pointRenderTemplateFileContentsLine.
                            Replace("\r", "").Replace("\n", ""));
                    }
                }
                /* Reset the error state of the file operations object */
                appPointViewTemplateFileOp.Error = new AppError();

                /* Load the new point mode */
                string newPointModeFilePath = Path.Combine(workingFolder, "newPointMode.txt");
                // newPointMode.txt is optional as well. A null read leaves both new-point-mode
                // settings in the context unchanged.
                AppFileOperations appNewPointModeFileOp = new AppFileOperations();
                string newPointModeFileContents = appNewPointModeFileOp.ReadTextFile(newPointModeFilePath);
                if (newPointModeFileContents != null)
                {
                    // Line endings are normalized the same way as for the template file before the
                    // lines are taken by position.
                    string[] newPointModeFileContentsLines = newPointModeFileContents.Replace("\r", "").
                        Split('\n');
                    // String.Split always returns at least one element, so this check passes for
                    // any non-null contents. An empty file stores an empty string as the mode.
                    if (newPointModeFileContentsLines.Length >= 1)
                    {
                        /* Value 1 - this is for the new point mode */
                        ApplicationGeneral.AppCurrentContext.GetInstance().NewPointModeSetting =
                            newPointModeFileContentsLines[0].Replace("\r", "").Replace("\n", "");
                    }

                    // The second line is optional. For contents "first\r\nsecond", the mode
                    // becomes "first" and the specified value becomes "second".
                    if (newPointModeFileContentsLines.Length >= 2)
                    {
                        /* Value 2 - this is for the new point mode */
                        ApplicationGeneral.AppCurrentContext.GetInstance().NewPointModeSettingIfSpecified =
                            newPointModeFileContentsLines[1].Replace("\r", "").Replace("\n", "");
                    }
                }

                // Initialize the menu appearance
                this.menuStrip1.ImageList = this.imgListGeneral2020;
                // Each menu item takes its icon by position in imgListGeneral2020, so reordering
                // that image list changes these icons. An index past the end of the list throws
                // and ends the initialization through the outer catch.
                this.applicationNewCanvasToolStripMenuItem.Image = imgListGeneral2020.Images[18];
                this.applicationImportCanvasFromFileToolStripMenuItem.Image = imgListGeneral2020.Images[20];
                this.applicationExportCanvasToFileToolStripMenuItem.Image = imgListGeneral2020.Images[19];
                this.applicationExitToolStripMenuItem.Image = imgListGeneral2020.Images[3];
                this.applicationCloseCanvasToolStripMenuItem.Image = imgListGeneral2020.Images[21];
                this.measurementUnitAddNewUnitsToolStripMenuItem.Image = imgListGeneral2020.Images[22];
                this.measurementUnitLiveCalibrationToolStripMenuItem.Image = imgListGeneral2020.Images[23];
                this.measurementUnitShowHidePerimeterWindowToolStripMenuItem.Image = imgListGeneral2020.Images[47];
                this.pointPointControllerToolStripMenuItem.Image = imgListGeneral2020.Images[24];
                this.pointShowHideDraggableControlsToolStripMenuItem.Image = imgListGeneral2020.Images[25];
                this.pointSelectRegionToolStripMenuItem.Image = imgListGeneral2020.Images[26];
                this.pointPointRepresentationToolStripMenuItem.Image = imgListGeneral2020.Images[27];
                this.pointNewPointModeToolStripMenuItem.Image = imgListGeneral2020.Images[28];
                this.gridShowHideGridToolStripMenuItem.Image = imgListGeneral2020.Images[29];
                this.gridPropertiesToolStripMenuItem.Image = imgListGeneral2020.Images[30];
                this.snapshotTakeSnapshotToolStripMenuItem.Image = imgListGeneral2020.Images[31];
                this.showHideMagnifierToolStripMenuItem.Image = imgListGeneral2020.Images[32];
                this.windowFullScreenToolStripMenuItem.Image = imgListGeneral2020.Images[33];
                this.windowNormalSizeToolStripMenuItem.Image = imgListGeneral2020.Images[34];
                this.windowMoveCanvasToolStripMenuItem.Image = imgListGeneral2020.Images[35];
                this.windowHideThisMenuhidesTheTopMenuToAllowMoreSpaceOnTheCanvasToolStripMenuItem.Image =
                    imgListGeneral2020.Images[17];
                this.windowShowFloatingCommandToolbarToolStripMenuItem.Image = imgListGeneral2020.Images[15];
                this.optionsDisableTooltipsToolStripMenuItem.Image = imgListGeneral2020.Images[40];
                this.startingUserInterfaceToolStripMenuItem.Image = imgListGeneral2020.Images[14];
                this.pointShowHideAllPointsToolStripMenuItem.Image = imgListGeneral2020.Images[41];
                // This item uses the same image index as the show/hide all points item above.
                this.pointShowHideAllPointsAndDraggableControlsToolStripMenuItem.Image = imgListGeneral2020.Images[41];
                this.pointChangeDraggableControlShapeToolStripMenuItem.Image = imgListGeneral2020.Images[43];
                this.setTransparencyKeyToBackgroundColorToolStripMenuItem1.Image = imgListGeneral2020.Images[45];
                this.setDefaultBackgroundColorToolStripMenuItem.Image = imgListGeneral2020.Images[46];

                // Load the floating command
                if (this._toolWindowCommandsSecond != null && !this._toolWindowCommandsSecond.IsDisposed)
                {
                    // The floating command toolbar is recolored only if it exists and has not been
                    // disposed. BackColor here is the canvas color from the file, or the form's
                    // existing color when the file was just created.
                    this._toolWindowCommandsSecond.BackColor = this.BackColor;
                }

                // Start the interface
                if (this._chooseUserInterface == ApplicationGeneral.AppDefs.CHOOSE_USER_INTERFACE.SIMPLE_INTERFACE)
                {
                    // The simple interface uses its own context menu and top panel. It hides the
                    // main menu, the panel below it, the coordinates panel and the tips panel.
                    this.ContextMenuStrip = this.ctxMenuSimpleInterface;
                    this.pnlSimpleInterfaceTop.Visible = true;
                    this.menuStrip1.Visible = false;
                    this.pnlBelowMenuOption.Visible = false;
                    this.pnlCoordinates.Visible = false;
                    this.pnlBottomTips.Visible = false;

                    // Work with the toolbox
                    if (this._toolWindowWorkflow != null && !this._toolWindowWorkflow.IsDisposed)
                    {
                        // The workflow toolbox is only made invisible here, not closed, and only
                        // when it exists and is not disposed.
                        this._toolWindowWorkflow.Visible = false;
                    }
                }
                else
                {
                    // Simple interface stuff
                    this.pnlSimpleInterfaceTop.Visible = false;

                    // Complex interface stuff
                    if (this._toolWindowWorkflow != null && !this._toolWindowWorkflow.IsDisposed)
                    {
                        // In the complex interface the workflow toolbox takes
                        // WorkflowToolBarVisible from the context. Like each control below, it is
                        // skipped when null or disposed.
                        this._toolWindowWorkflow.Visible = ApplicationGeneral.AppCurrentContext.GetInstance().WorkflowToolBarVisible;
                    }

                    // The integrated-buttons tool window follows IntegratedButtonsToolBarVisible,
                    // which is true when its key held null.
                    if (this._toolWindowCommandsSecond != null && !this._toolWindowCommandsSecond.IsDisposed)
                    {
                        this._toolWindowCommandsSecond.Visible = ApplicationGeneral.AppCurrentContext.GetInstance().IntegratedButtonsToolBarVisible;
                    }

                    if (this.menuStrip1 != null && !this.menuStrip1.IsDisposed)
                    {
                        // The top menu's visibility comes from TopMenuComplexInterfaceVisible.
                        // After this, all unit menu items are unchecked, and the menu for the
                        // current unit is checked. A custom unit without a loaded _customUnit and
                        // tag falls back to pixels.
                        this.menuStrip1.Visible = ApplicationGeneral.AppCurrentContext.GetInstance().TopMenuComplexInterfaceVisible;
                    }
                }

                // First uncheck all the built-in unit menus
                this.UncheckBuiltInUnitMenus();
                // And also uncheck all the menu items that had been built from the database
                this.UncheckAllDinamicallyBuiltMenus();

                // Check the built-in menus if need be
                if (this._systemUnit != ApplicationGeneral.AppDefs.POINTS_ON_A_CANVAS_UNIT.CUSTOM_UNIT)
                {
                    // Check the measurement unit menu for one of the basic built-in measurement units
                    this.CheckBuildInMenusBasedOnMeasurementUnit();
                }
                else if (this._systemUnit == ApplicationGeneral.AppDefs.POINTS_ON_A_CANVAS_UNIT.CUSTOM_UNIT &&
                    this._customUnit != null && this._customUnit.Tag != null)
                {
                    // Check the measurement unit menu (if any) for the custom unit
                    this.CheckCustomMenuBasedOnThisCustomUnit(this._customUnit.Tag);
                }
                else
                {
                    // Set to pixels
                    this._systemUnit = ApplicationGeneral.AppDefs.POINTS_ON_A_CANVAS_UNIT.PIXELS;
                    // First uncheck all the built-in unit menus
                    this.UncheckBuiltInUnitMenus();
                    // Check the built-in menus if need be
                    this.CheckBuildInMenusBasedOnMeasurementUnit();
                }

                // Initialize the storage color if necessary         
                this._storeBackColorWhenSwitchingClickThroughable = Color.FromArgb(242, 250, 254);

                // Update the activation state of the registration menu items
                this.UpdateStateForRegistrationMenuItems();
            }
            /* Work with the possible exception that could be thrown */
            catch (Exception e)
            {
                // First update the AppFileError object with this error
                this.error = new AppError(ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_CANVAS,
                    ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_CANVAS_DETAILS,
                    e.Message + " " + e.StackTrace,
                    ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_CANVAS_TEXT);

                // The exception message and stack trace are stored in the AppError. false tells
                // the caller that initialization did not finish, and every step after the failing
                // one, including the registration menu update, did not run.
                return false;
            }

            // On success
            return true;
        }

        /// <summary>
        /// Updates the visual activation of the registration controls based on the state of the application
        /// </summary>
        public void UpdateStateForRegistrationMenuItems()
        {
            // A license key counts only when it is neither null nor empty. Without one this method
            // changes nothing, so it does not bring back menu items hidden by an earlier call.
            if (ApplicationGeneral.AppCurrentContext.GetInstance().ActiveLicenseKey != null &&
                !ApplicationGeneral.AppCurrentContext.GetInstance().ActiveLicenseKey.Equals(string.Empty))
            {
                // With a key, both register entries and their separators are hidden, in the main
                // menu and in the simple-interface menu.
                this.toolStripSeparator33.Visible = false;
                this.registerApplicationToolStripMenuItem.Visible = false;
                this.toolStripSeparator34.Visible = false;
                this.registerApplicationSimpleInterfaceToolStripMenuItem.Visible = false;
                // The two add-measurement-unit items are enabled only on this path.
                this.addNewMeasurementUnitToolStripMenuItem.Enabled = true;
                this.addNewMeasurementUnitAndSetItAsCurrentToolStripMenuItem.Enabled = true;
            }
        }
        #endregion
    }
}
