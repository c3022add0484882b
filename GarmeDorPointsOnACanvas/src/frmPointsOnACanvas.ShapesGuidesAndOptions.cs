#region Using Directives
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using GarmeDor.PrimaryProjects;
using GarmeDor.PointsOnACanvas.UserControls;
using ApplicationGeneral;
using ApplicationObjectWrapper;
using ApplicationObjectOperations;
#endregion

namespace GarmeDor.PointsOnACanvas
{
    /// <summary>
    /// The main window operations for the Points On A Canvas has been split into several partial classes. (frmPointsOnACanvas class operations)
    /// The current partial class handles operations related to:
    /// ---> Draggable shapes (frmElementDragger) hosted by the canvas.
    /// ---> Ruler guide markers on the top and left edges.
    /// ---> Graphical elements, origin point, point movement and click-through menu items.
    /// ---> Perimeter window, quick perimeter and multiply factor.
    /// ---> Colour channel filtering of draggable pictures.
    /// </summary>
    public partial class frmPointsOnACanvas : AppGeneralForm
    {
        #region Variables

        /// <summary>
        /// Unit the distances are shown in. The constructor starts it at pixels.
        /// </summary>
        private AppDefs.POINTS_ON_A_CANVAS_UNIT _systemUnit;

        /// <summary>
        /// Interface in use. NONE until InitializeForm has chosen one.
        /// </summary>
        private AppDefs.CHOOSE_USER_INTERFACE _chooseUserInterface = AppDefs.CHOOSE_USER_INTERFACE.NONE;

        /// <summary>
        /// Interface choice as saved in the canvas settings. NONE stays when the settings file is
        /// new or holds no choice, and InitializeForm then starts the simple interface.
        /// </summary>
        private AppDefs.CHOOSE_USER_INTERFACE _chooseUserInterfaceFromFile = AppDefs.CHOOSE_USER_INTERFACE.NONE;

        /// <summary>
        /// Action applied to the next selected region without asking. ACTION_NOT_DEFINED makes the
        /// region selection ask through the action dialog.
        /// </summary>
        private AppDefs.ACTION_SPECIFIER _alreadyChosenAction = AppDefs.ACTION_SPECIFIER.ACTION_NOT_DEFINED;

        /// <summary>
        /// Shape operations over _referencePoints; created on first use, once the main form is
        /// known.
        /// </summary>
        private AppShapeSceneOperations _shapeScene;

        #endregion

        #region Properties

        /// <summary>
        /// The error of this form, as the settings reader checks it.
        /// </summary>
        public AppError APP_ERROR
        {
            get { return error; }
        }

        /// <summary>
        /// Factor every measured distance is multiplied by (the "Multiply Factor" box).
        /// </summary>
        public decimal MultiplyFactor
        {
            get { return _multiplyFactor; }
        }

        /// <summary>
        /// The draggable shapes hosted by this canvas.
        /// </summary>
        public List<frmElementDragger> ReferencePoints
        {
            get { return _referencePoints; }
        }

        private AppShapeSceneOperations ShapeScene
        {
            get
            {
                if (_shapeScene == null)
                {
                    _shapeScene = new AppShapeSceneOperations(_mainForm, this, _referencePoints);
                }
                return _shapeScene;
            }
        }

        #endregion

        #region Draggable Shapes

        /// <summary>
        /// Adds a draggable shape to this canvas. Returns null when the shape is refused (trial
        /// limit) or cannot be created; the reason has then been shown.
        /// </summary>
        public frmElementDragger AddShapeToScene(frmElementDragger originalReferencePoint, Color color, Size size, Point location,
            AppDefs.SHAPE_FORM_HAS_THIS_SHAPE_TYPE shapeType, AppDefs.PREDEFINED_SHAPE predefinedShape, AppShape customShape, frmElementDragger duplicateFrom)
        {
            return ShapeScene.AddShapeToScene(originalReferencePoint, color, size, location, shapeType, predefinedShape, customShape, duplicateFrom);
        }

        public void ShapeClicked(frmElementDragger shape)
        {
            _lastClickedShape = shape;
            ShapeScene.ShapeClicked(shape);
        }

        /// <summary>
        /// Lets the user pick a colour and gives it to the shape: to its background, or to its text
        /// when the shape's "When Changing Color" menu says so. Cancelling the choice changes
        /// nothing.
        /// </summary>
        public void ShowColorPickerIfNecessaryAndChangeProperties(frmElementDragger shape)
        {
            try
            {
                if (shape == null || shape.IsDisposed)
                {
                    return;
                }

                ShapeClicked(shape);

                ShapeScene.SelectColorForShape(shape);

                this.Invalidate();
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_SHOW_COLOR_PICKER_FORM, AppDefs.ERROR_GUI_COULD_NOT_SHOW_COLOR_PICKER_FORM_DETAILS,
                    ex.Message + " " + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_SHOW_COLOR_PICKER_FORM_TEXT);
                error.HandleError(true, false);
            }
        }

        public void CloseAllShapes()
        {
            ShapeScene.CloseAllShapes();
            _lastClickedShape = null;
        }

        public void ArrangeShapes()
        {
            ShapeScene.ArrangeShapes();
        }

        public void MakeShapesTheSameColor(Color color)
        {
            ShapeScene.MakeShapesTheSameColor(color);
        }

        public void MakeShapesTheSameBackgroundImage(Bitmap image)
        {
            ShapeScene.MakeShapesTheSameBackgroundImage(image);
        }

        #endregion

        #region Ruler Guide Markers

        /// <summary>
        /// Places a ruler guide marker with its top-left corner at (x, y). A marker that moves LEFT
        /// (left and right, along the top edge) draws a vertical guide line and goes into
        /// _draggableClickLeftList; one that moves TOP (up and down, along the left edge) draws a
        /// horizontal guide line and goes into _draggableClickTopList.
        /// </summary>
        public void AddNewTopLeftPoint(int x, int y, AppDefs.MOVES_TOP_LEFT movesTopLeft)
        {
            try
            {
                ucDraggableClickTopLeft marker = new ucDraggableClickTopLeft(this);
                marker.MovesTopLeft = movesTopLeft;
                marker.BackColor = Color.Red;
                marker.Left = x;
                marker.Top = y;

                // The paint code draws the vertical guide line 4 pixels in from the marker's left
                // edge and the horizontal one 3 pixels down from its top edge, the middle of
                // these sizes.
                if (movesTopLeft == AppDefs.MOVES_TOP_LEFT.LEFT)
                {
                    marker.Size = new Size(8, 8);
                    _draggableClickLeftList.Add(marker);
                }
                else
                {
                    marker.Size = new Size(8, 6);
                    _draggableClickTopList.Add(marker);
                }

                // The guide line follows the marker while it is dragged.
                marker.Move += new System.EventHandler(topLeftClickControl_Move);

                this.Controls.Add(marker);
                marker.BringToFront();
                this.Invalidate();
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_EXECUTE_ACTION, AppDefs.ERROR_GUI_COULD_NOT_EXECUTE_ACTION_DETAILS,
                    ex.Message + " " + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_EXECUTE_ACTION_TEXT);
                error.HandleError(true, false);
            }
        }

        private void topLeftClickControl_Move(object sender, EventArgs e)
        {
            this.Invalidate();
        }

        /// <summary>
        /// Removes one ruler guide marker and its guide line.
        /// </summary>
        public void RemoveTopLeftClickControl(ucDraggableClickTopLeft topLeftClickControl)
        {
            if (topLeftClickControl == null)
            {
                return;
            }

            _draggableClickLeftList.Remove(topLeftClickControl);
            _draggableClickTopList.Remove(topLeftClickControl);
            this.Controls.Remove(topLeftClickControl);
            topLeftClickControl.Dispose();
            this.Invalidate();
        }

        /// <summary>
        /// Removes every ruler guide marker of the canvas, on both edges ("Remove All" on any
        /// marker).
        /// </summary>
        public void RemoveAllTopLeftClickControl(ucDraggableClickTopLeft topLeftClickControl)
        {
            List<ucDraggableClickTopLeft> markers = new List<ucDraggableClickTopLeft>(_draggableClickLeftList);
            markers.AddRange(_draggableClickTopList);

            foreach (ucDraggableClickTopLeft marker in markers)
            {
                RemoveTopLeftClickControl(marker);
            }
        }

        /// <summary>
        /// The hidden top band works like the band under the toolbar: a click places a marker
        /// that moves left and right, on the band's lower edge.
        /// </summary>
        private void pnTopClick_MouseClick(object sender, MouseEventArgs e)
        {
            AddNewTopLeftPoint(pnTopClick.Left + e.X, pnTopClick.Top + pnTopClick.Height, AppDefs.MOVES_TOP_LEFT.LEFT);
        }

        #endregion

        #region Graphical Elements For United Points

        // Each menu item flips the same flag as its SHOW_HIDE command in CommandFromButton.

        private void showLineForPointsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CommandFromButton("SHOW_HIDE_LINE", string.Empty, string.Empty);
        }

        private void showAngleForLinesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CommandFromButton("SHOW_HIDE_ANGLE", string.Empty, string.Empty);
        }

        private void showHideSlopeForLinesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CommandFromButton("SHOW_HIDE_SLOPE", string.Empty, string.Empty);
        }

        private void rectangleForEvery2PointsHavingACommongPointGroupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CommandFromButton("SHOW_HIDE_RECTANGLE_OUTLINE", string.Empty, string.Empty);
        }

        private void filledRectangleForUnitedPointsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CommandFromButton("SHOW_HIDE_FILLED_RECTANGLE", string.Empty, string.Empty);
        }

        private void ellipseOutlineForUnitedPointsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CommandFromButton("SHOW_HIDE_ELLIPSE_OUTLINE", string.Empty, string.Empty);
        }

        private void filledEllipseForUnitedPointsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CommandFromButton("SHOW_HIDE_FILLED_ELLIPSE", string.Empty, string.Empty);
        }

        private void circleOutlineForUnitedPointsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CommandFromButton("SHOW_HIDE_CIRCLE_OUTLINE", string.Empty, string.Empty);
        }

        private void filledCircleForUnitedPointsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CommandFromButton("SHOW_HIDE_FILLED_CIRCLE", string.Empty, string.Empty);
        }

        private void crossHairForUnitedPointsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CommandFromButton("SHOW_HIDE_CROSS_HAIR", string.Empty, string.Empty);
        }

        private void arcOutlineForUnitedPointsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CommandFromButton("SHOW_HIDE_ARC_OUTLINE", string.Empty, string.Empty);
        }

        private void fillPieForUnitedPointsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CommandFromButton("SHOW_HIDE_FILLED_ARC", string.Empty, string.Empty);
        }

        private void btnToolbarGraphicalElementsSettings_Click(object sender, EventArgs e)
        {
            ShowHideGraphicalCommandsToolWindow();
        }

        #endregion

        #region Point Menu: Origin Point And Point Movement

        /// <summary>
        /// The point the point menu (ctxNewPoint) was opened on, or null.
        /// </summary>
        private ucPoint GetPointOfPointMenu()
        {
            if (ctxNewPoint.SourceControl != null && ctxNewPoint.SourceControl is ucPoint &&
                ctxNewPoint.SourceControl.Tag is AppClickedPoint)
            {
                return (ucPoint)ctxNewPoint.SourceControl;
            }
            return null;
        }

        /// <summary>
        /// Ticks the movement mode of the point the menu opens on.
        /// </summary>
        private void ctxNewPoint_Opening(object sender, CancelEventArgs e)
        {
            ucPoint thePoint = GetPointOfPointMenu();
            if (thePoint == null)
            {
                return;
            }

            pointMovementAnywhereToolStripMenuItem.Checked = (thePoint.Moves == AppDefs.MOVES_TOP_LEFT.TOP_AND_LEFT);
            pointMovementLeftRightToolStripMenuItem.Checked = (thePoint.Moves == AppDefs.MOVES_TOP_LEFT.LEFT);
            pointMovementTopBottomToolStripMenuItem.Checked = (thePoint.Moves == AppDefs.MOVES_TOP_LEFT.TOP);
            pointMovementFixedToolStripMenuItem.Checked = (thePoint.Moves == AppDefs.MOVES_TOP_LEFT.NONE);
        }

        /// <summary>
        /// Makes the point the menu was opened on the origin; every point's X/Y offset is then
        /// measured from it.
        /// </summary>
        private void setThisAsOriginPointToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ucPoint thePoint = GetPointOfPointMenu();
                if (thePoint == null)
                {
                    return;
                }

                lock (_lockClickedPointsForPaint)
                {
                    if (_originPoint != null && _originPoint.Tag is AppClickedPoint)
                    {
                        ((AppClickedPoint)_originPoint.Tag).IsPointOfOrigin = false;
                    }
                    _originPoint = thePoint;
                    ((AppClickedPoint)thePoint.Tag).IsPointOfOrigin = true;
                }

                // Moving the origin recalculates the offsets of every point.
                newPoint_Move(thePoint, null);
                this.Invalidate();
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_EXECUTE_ACTION, AppDefs.ERROR_GUI_COULD_NOT_EXECUTE_ACTION_DETAILS,
                    ex.Message + " " + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_EXECUTE_ACTION_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Clears the origin, whichever point holds it; all offsets go back to 0.
        /// </summary>
        private void clearOriginPointWhereverItMayBeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                lock (_lockClickedPointsForPaint)
                {
                    if (_originPoint != null && _originPoint.Tag is AppClickedPoint)
                    {
                        ((AppClickedPoint)_originPoint.Tag).IsPointOfOrigin = false;
                    }
                    _originPoint = null;

                    // Without an origin the move logic sets each point's offsets to 0.
                    foreach (Control control in this.Controls)
                    {
                        if (control is ucPoint)
                        {
                            newPoint_Move(control, null);
                        }
                    }
                }

                this.Invalidate();
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_EXECUTE_ACTION, AppDefs.ERROR_GUI_COULD_NOT_EXECUTE_ACTION_DETAILS,
                    ex.Message + " " + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_EXECUTE_ACTION_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Sets how the point the menu was opened on may be dragged. The point keeps the setting
        /// as the text the canvas file stores (NONE, LEFT, TOP or TOP_AND_LEFT).
        /// </summary>
        private void SetMovementOfPointOfPointMenu(AppDefs.MOVES_TOP_LEFT moves, string movesAsText)
        {
            ucPoint thePoint = GetPointOfPointMenu();
            if (thePoint == null)
            {
                return;
            }

            thePoint.Moves = moves;
            ((AppClickedPoint)thePoint.Tag).Moves = movesAsText;
        }

        private void pointMovementAnywhereToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetMovementOfPointOfPointMenu(AppDefs.MOVES_TOP_LEFT.TOP_AND_LEFT, "TOP_AND_LEFT");
        }

        private void pointMovementLeftRightToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetMovementOfPointOfPointMenu(AppDefs.MOVES_TOP_LEFT.LEFT, "LEFT");
        }

        private void pointMovementTopBottomToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetMovementOfPointOfPointMenu(AppDefs.MOVES_TOP_LEFT.TOP, "TOP");
        }

        private void pointMovementFixedToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetMovementOfPointOfPointMenu(AppDefs.MOVES_TOP_LEFT.NONE, "NONE");
        }

        #endregion

        #region Transparency And Click-Through

        /// <summary>
        /// The background colour becomes the transparency key, so the background is see-through
        /// and clicks pass through it; the canvas stays on top so its points remain usable. The
        /// colour is kept so "Make Canvas Clickable Again" can restore it.
        /// </summary>
        private void MakeCanvasTransparentAndClickThroughable()
        {
            try
            {
                _storeBackColorWhenSwitchingClickThroughable = this.BackColor;
                this.TransparencyKey = this.BackColor;
                this.TopMost = true;
                this.Invalidate();
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_SET_TRANSPARENCY_KEY, AppDefs.ERROR_GUI_COULD_NOT_SET_TRANSPARENCY_KEY_DETAILS,
                    ex.Message + " " + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_SET_TRANSPARENCY_KEY_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Ends click-through and gives the canvas the given background colour.
        /// </summary>
        private void MakeCanvasClickableAgain(Color backColor)
        {
            try
            {
                this.TransparencyKey = Color.Empty;
                this.BackColor = backColor;
                this.TopMost = false;
                this.Invalidate();
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_SET_TRANSPARENCY_KEY, AppDefs.ERROR_GUI_COULD_NOT_SET_TRANSPARENCY_KEY_DETAILS,
                    ex.Message + " " + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_SET_TRANSPARENCY_KEY_TEXT);
                error.HandleError(true, false);
            }
        }

        private void setTransparencyKeyToBackgroundColorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MakeCanvasTransparentAndClickThroughable();
        }

        private void setTransparencyKeyToBackgroundColorToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            MakeCanvasTransparentAndClickThroughable();
        }

        private void pointMenuMakeBackgroundTransparentAndClickThroughableToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MakeCanvasTransparentAndClickThroughable();
        }

        /// <summary>
        /// "Make Canvas Clickable Again (Sets Default Background Color)".
        /// </summary>
        private void setDefaultBackgroundColorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MakeCanvasClickableAgain(Color.FromArgb(242, 250, 254));
        }

        /// <summary>
        /// Restores the background colour the canvas had before it was made click-through.
        /// </summary>
        private void pointMenuMakeCanvasClickableAgainToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MakeCanvasClickableAgain(_storeBackColorWhenSwitchingClickThroughable);
        }

        #endregion

        #region Perimeter

        /// <summary>
        /// Creates the perimeter window on first use or after it was closed; otherwise toggles its
        /// visibility.
        /// </summary>
        public void ShowHidePerimeterToolWindow()
        {
            if (_perimeterToolWindow == null || _perimeterToolWindow.IsDisposed)
            {
                _perimeterToolWindow = new frmPerimeterTool(this);
                if (_perimeterToolWindow.InitializeForm())
                {
                    _perimeterToolWindow.Show(this);
                }
                else
                {
                    _perimeterToolWindow.error.HandleError(true, false);
                }
            }
            else
            {
                _perimeterToolWindow.Visible = !_perimeterToolWindow.Visible;
            }
        }

        private void perimeterWindowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowHidePerimeterToolWindow();
        }

        private void measurementUnitShowHidePerimeterWindowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowHidePerimeterToolWindow();
        }

        /// <summary>
        /// Measures the typed chain of point names (for example A1-B1-C1) and shows the result
        /// beside the box. Also called with null arguments whenever points move or the unit
        /// changes, so the result stays current.
        /// </summary>
        private void txtQuickPerimeter_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (txtQuickPerimeter.Text.Trim().Equals(string.Empty))
                {
                    lblQuickParameterValue.Text = "Perimeter Value";
                    return;
                }

                lblQuickParameterValue.Text = "Perimeter: " + gui.ProcessPerimeterSequence(this, txtQuickPerimeter.Text);
            }
            catch (Exception ex)
            {
                // Shown in the label, like the perimeter window does, so typing can go on.
                lblQuickParameterValue.Text = "Error: " + ex.Message;
            }
        }

        /// <summary>
        /// Keys typed in the box must not nudge the last clicked point, which the canvas does with
        /// the arrow keys.
        /// </summary>
        private void txtQuickPerimeter_KeyDown(object sender, KeyEventArgs e)
        {
            _lastClickedPoint = null;
        }

        private void txtQuickPerimeter_MouseClick(object sender, MouseEventArgs e)
        {
            _lastClickedPoint = null;
        }

        #endregion

        #region Multiply Factor

        /// <summary>
        /// Uses the factor for every distance, offset and perimeter and redraws them.
        /// </summary>
        private void ApplyMultiplyFactor(decimal multiplyFactor)
        {
            if (_multiplyFactor == multiplyFactor)
            {
                return;
            }

            _multiplyFactor = multiplyFactor;
            NotifyPerimeterListeners();
            UpdatePointViewRepresentation();
            this.Invalidate();
        }

        private void txtMultiplyFactor_ValueChanged(object sender, EventArgs e)
        {
            ApplyMultiplyFactor(txtMultiplyFactor.Value);
        }

        /// <summary>
        /// The box commits a typed number only when it loses focus or Enter is pressed, so the
        /// typed text is also applied as soon as it reads as a number in the box's range.
        /// </summary>
        private void txtMultiplyFactor_KeyUp(object sender, KeyEventArgs e)
        {
            decimal typedFactor;
            if (decimal.TryParse(txtMultiplyFactor.Text, NumberStyles.Number, CultureInfo.CurrentCulture, out typedFactor) &&
                typedFactor >= txtMultiplyFactor.Minimum && typedFactor <= txtMultiplyFactor.Maximum)
            {
                ApplyMultiplyFactor(typedFactor);
            }
        }

        /// <summary>
        /// Keys typed in the box must not nudge the last clicked point.
        /// </summary>
        private void txtMultiplyFactor_KeyDown(object sender, KeyEventArgs e)
        {
            _lastClickedPoint = null;
        }

        private void txtMultiplyFactor_MouseClick(object sender, MouseEventArgs e)
        {
            _lastClickedPoint = null;
        }

        #endregion

        #region Extra Options

        private void extraOptionsScrollToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.AutoScroll = !this.AutoScroll;
            extraOptionsScrollToolStripMenuItem.Checked = this.AutoScroll;
        }

        #endregion

        #region Draggable Picture Filter

        /// <summary>
        /// Adds one draggable picture per colour channel replacement, each showing the image with
        /// its channels replaced that way. The pictures are laid out in rows below the bars at the
        /// top of the canvas.
        /// </summary>
        public void FilterImageAndAddAllColorChannelReplacementsToTheCanvas(Image image)
        {
            try
            {
                if (image == null)
                {
                    return;
                }

                AppImageFilterOperations imageFilter = new AppImageFilterOperations();
                Bitmap sourceImage = new Bitmap(image);

                int pictureSize = 150;
                int left = 0;
                int top = 0;
                foreach (Control control in this.Controls)
                {
                    if (control.Visible && control.Dock == DockStyle.Top && control.Bottom > top)
                    {
                        top = control.Bottom;
                    }
                }

                List<AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS> replacementsDone = new List<AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS>();
                foreach (AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS replacement in Enum.GetValues(typeof(AppDefs.REPLACE_CHANNELS_WITH_SPECIFIED_CHANNELS)))
                {
                    // Names that share a value are one replacement.
                    if (replacementsDone.Contains(replacement))
                    {
                        continue;
                    }
                    replacementsDone.Add(replacement);

                    Bitmap filteredImage = imageFilter.CallReplaceChannelsWithSpecifiedRGBChannels(replacement, sourceImage, null);

                    if (left > 0 && left + pictureSize > this.ClientSize.Width)
                    {
                        left = 0;
                        top = top + pictureSize;
                    }

                    ucDraggablePicture picture = new ucDraggablePicture(this);
                    picture.Width = pictureSize;
                    picture.Height = pictureSize;
                    picture.Left = left;
                    picture.Top = top;
                    // Registered like the pictures added from the commands window.
                    _draggablePictures.Add(picture);
                    this.Controls.Add(picture);
                    picture.SetImageForControl(filteredImage);

                    left = left + pictureSize;
                }

                this.Invalidate();
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_SET_GET_IMAGE_FOR_FILTERING_PURPOSE, AppDefs.ERROR_GUI_COULD_NOT_SET_GET_IMAGE_FOR_FILTERING_PURPOSE_DETAILS,
                    ex.Message + " " + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_SET_GET_IMAGE_FOR_FILTERING_PURPOSE_TEXT);
                error.HandleError(true, false);
            }
        }

        #endregion
    }
}
