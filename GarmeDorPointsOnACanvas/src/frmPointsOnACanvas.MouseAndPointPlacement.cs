/*
 * Handles mouse input on the canvas form and turns clicks into placed points, whose positions are
 * kept both as pixel centres and as offsets from an origin point in the current unit. Clicks on
 * the ruler bands are passed to AddNewTopLeftPoint. AddNewClickedPoint stores an AppClickedPoint
 * in _clickedPoints. AddUserControlToTheCanvas creates the ucPoint control, links it to the data
 * point through Tag and AssociatedObject1, assigns point groups and runs newPoint_Move once. Each
 * later move of a ucPoint fires newPoint_Move, which recomputes offsets through
 * ConvertPixelsToCurrentMeasurementUnitForXYAxes and ArrangeValueAccordingToInterpretationSetting,
 * then refreshes the measurement and perimeter windows.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ApplicationGuiFunctionallityWrapper;
using GarmeDor.PrimaryProjects;
using ApplicationObjectOperations;
using ApplicationObjectWrapper;
using GarmeDor.PointsOnACanvas;
using GarmeDor.PointsOnACanvas.UserControls;
using System.Drawing;
using ApplicationGeneral;

namespace GarmeDor.PointsOnACanvas
{
    public partial class frmPointsOnACanvas : AppGeneralForm
    {

        /// <summary>
        /// Rounds a value that callers have already multiplied by 100, so the rounding lands on the
        /// second decimal place. The mode comes from the shared context, and any other mode returns
        /// the value unchanged.
        /// </summary>
        public decimal ArrangeValueAccordingToInterpretationSetting(decimal _lineLengthValueTransformedTmp)
        {
            if (AppCurrentContext.GetInstance().UnitOfMeasurementInterpretation == AppDefs.UNIT_OF_MEASUREMENT_INTERPRETATION.STANDARD_ROUNDNG_FOR_DECIMAL_PLACES)
            {
              
                // Floors the value, e.g. 2540.9 becomes 2540, so 25.409 mm ends as 25.40.
                _lineLengthValueTransformedTmp = Math.Floor(_lineLengthValueTransformedTmp);
            }
            else if (AppCurrentContext.GetInstance().UnitOfMeasurementInterpretation == AppDefs.UNIT_OF_MEASUREMENT_INTERPRETATION.STANDARD_ROUNDING_TO_HALF_AWAY_FROM_ZERO)
            {
              
                // Fractional part, e.g. 1234.56 gives 0.56.
                decimal tmpDecimalCheck = _lineLengthValueTransformedTmp - Math.Floor(_lineLengthValueTransformedTmp);

               

                // Only the first fractional digit decides: 0.56 gives 5 and 0.49 gives 4, so
                // 0.4999 still rounds down.
                decimal tmpFirstDigit = Math.Floor(tmpDecimalCheck * 10);

                if (tmpFirstDigit < 5)
                {
                    _lineLengthValueTransformedTmp = Math.Floor(_lineLengthValueTransformedTmp);
                }
                else
                {
                    // Adds one before flooring, e.g. 1234.56 becomes 1235.56 and then 1235.
                    _lineLengthValueTransformedTmp = Math.Floor(++_lineLengthValueTransformedTmp);
                }
            }
            else if (AppCurrentContext.GetInstance().UnitOfMeasurementInterpretation == AppDefs.UNIT_OF_MEASUREMENT_INTERPRETATION.SPECIAL_ROUNDING_TO_MAKE_THREE_CALIBRATIONS_FROM_FIVE_STATIC_RECTANLGES_MATCH)
            {
                // Any fraction rounds up, e.g. 1234.01 becomes 1235.
                _lineLengthValueTransformedTmp = Math.Ceiling(_lineLengthValueTransformedTmp);
            }


            return _lineLengthValueTransformedTmp;

        }

        /// <summary>
        /// Returns a new AppXYSystemObjects whose WindowSize is the form's outer size; no other
        /// property is set here.
        /// </summary>
        public AppXYSystemObjects GetXYSystemObjects()
        {
            AppXYSystemObjects xyOne = new AppXYSystemObjects();
            xyOne.WindowSize = new Size(this.Width, this.Height);
            return xyOne;
        }
        #region Event Handlers


       

        private void frmPointsOnACanvas_MouseMove(object sender, MouseEventArgs e)
        {
            // The last position is kept in client coordinates and serves as the far corner of the
            // region outline.
            _lastMouseX = e.X;
            _lastMouseY = e.Y;

            // The outline is drawn only after MouseDown has marked a region as started while
            // region selection mode is on.
            if (this._selectingRegion && this._selectedRegion)
            {
                //Genrate and Display Outline
                Outline.Show(new Point(this.Left + _startRegionX, this.Top + _startRegionY), new Size(Math.Abs(_lastMouseX - _startRegionX), Math.Abs(_lastMouseY - _startRegionY)));
            }

            lblCurrentXValue.Text = "X: " + e.X.ToString();
            lblCurrentYValue.Text = "Y: " + e.Y.ToString();

            int x, y = 0;


            if (_isDragging)
            {
                // Adds the form position so the cursor position no longer depends on where the
                // form currently sits.
                x = e.X + this.Left;
                y = e.Y + this.Top;

                // Subtracting the grab offset keeps the grabbed pixel under the cursor, e.g. Left
                // 100, grabbed at X 20 and cursor at client X 50 gives x 150 and a new Left of
                // 130.
                this.Top = y - _startDraggingY;
                this.Left = x - _startDraggingX;
            }

            if (_magnifierForm != null && !(_magnifierForm.IsDisposed) && _magnifierForm.Visible)
            {
                // The magnifier receives the position shifted by the form's Left and Top, not the
                // client position.
                _magnifierForm.MouseActivity(null, new MouseEventArgs(e.Button, e.Clicks, e.X + this.Left, e.Y + this.Top, e.Delta));
            }

        }

        private void frmPointsOnACanvas_MouseClick(object sender, MouseEventArgs e)
        {
            // Cleared on every click; AddUserControlToTheCanvas sets it again when it creates a
            // point control.
            _lastClickedPoint = null;

            if (this._chooseUserInterface == AppDefs.CHOOSE_USER_INTERFACE.REGULAR_PROGRAM_INTERFACE)
            {
                // A band just under the top panel acts as the horizontal ruler. In the regular
                // interface, a click 1 to 8 pixels below the panel bottom adds a LEFT point at the
                // clicked X, pinned to the panel bottom.
                if ((e.Y > pnlBelowMenuOption.Top + pnlBelowMenuOption.Height) && 
                    (e.Y <= (pnlBelowMenuOption.Top + pnlBelowMenuOption.Height + 8)))
                {
                    AddNewTopLeftPoint(e.X, pnlBelowMenuOption.Top + pnlBelowMenuOption.Height, AppDefs.MOVES_TOP_LEFT.LEFT);
                }
            }
            else if (this._chooseUserInterface == AppDefs.CHOOSE_USER_INTERFACE.SIMPLE_INTERFACE)
            {
                // The simple interface uses a 12-pixel band and places the point 4 pixels below
                // the panel bottom.
                if ((e.Y > pnlSimpleInterfaceTop.Top + pnlSimpleInterfaceTop.Height) &&
                    (e.Y <= (pnlSimpleInterfaceTop.Top + pnlSimpleInterfaceTop.Height + 12)))
                {
                    AddNewTopLeftPoint(e.X, pnlSimpleInterfaceTop.Top + pnlSimpleInterfaceTop.Height + 4, AppDefs.MOVES_TOP_LEFT.LEFT);
                }
            }

            //Any vertical ruler. Any Orientation.
            if ((e.X > 0) && //from the left boundry to 9 pixels inwards
                e.X <= 9)
            {
                // A click 1 to 9 pixels from the left edge adds a TOP point at X 0 and the clicked
                // Y. This check runs in both interfaces after the band check, so a click where
                // both bands meet adds two points.
                AddNewTopLeftPoint(0, e.Y, AppDefs.MOVES_TOP_LEFT.TOP);
            }


        }

        /// <summary>
        /// An empty name is replaced from the default name list before the point is added to
        /// _clickedPoints and the form repaints.
        /// </summary>
        public void AddNewClickedPoint(AppClickedPoint clickedPointToAdd)
        {
            if (clickedPointToAdd.PointName.Equals(string.Empty))
            {
                // Advances the index first and wraps at the end. With three names, index 2 moves
                // to 0, and from index 0 the name taken is the one at index 1.
                if (AppCurrentContext.GetInstance().DefaultListOfNamesIndex < AppCurrentContext.GetInstance().DefaultListOfNames.Count - 1)
                {
                    AppCurrentContext.GetInstance().DefaultListOfNamesIndex += 1;
                }
                else
                {
                    AppCurrentContext.GetInstance().DefaultListOfNamesIndex = 0;
                }

                clickedPointToAdd.PointName = AppCurrentContext.GetInstance().DefaultListOfNames[AppCurrentContext.GetInstance().DefaultListOfNamesIndex];
                
            }

            _clickedPoints.Add(clickedPointToAdd);
            this.Invalidate();

        }


        /// <summary>
        /// Places a user control for the clicked point on the canvas and assigns its point groups.
        /// </summary>
        /// <param name="clickedPointToAdd">The clicked point the user control represents.</param>
        public ucPoint AddUserControlToTheCanvas(AppClickedPoint clickedPointToAdd)
        {
            ucPoint newPoint = new ucPoint();


            // The Moves text is compared case-insensitively; a value matching none of the four
            // keeps the control's default.
            if (clickedPointToAdd.Moves.ToUpper().Equals("NONE"))
            {
                newPoint.Moves = AppDefs.MOVES_TOP_LEFT.NONE;
            }
            else if (clickedPointToAdd.Moves.ToUpper().Equals("LEFT"))
            {
                newPoint.Moves = AppDefs.MOVES_TOP_LEFT.LEFT;
            }
            else if (clickedPointToAdd.Moves.ToUpper().Equals("TOP"))
            {
                newPoint.Moves = AppDefs.MOVES_TOP_LEFT.TOP;
            }
            else if (clickedPointToAdd.Moves.ToUpper().Equals("TOP_AND_LEFT"))
            {
                newPoint.Moves = AppDefs.MOVES_TOP_LEFT.TOP_AND_LEFT;
            }

            // The context menu depends on the active interface; with neither interface, no menu is
            // set.
            if (this._chooseUserInterface == AppDefs.CHOOSE_USER_INTERFACE.REGULAR_PROGRAM_INTERFACE)
            {
                newPoint.ContextMenuStrip = ctxNewPoint;
            }
            else if (this._chooseUserInterface == AppDefs.CHOOSE_USER_INTERFACE.SIMPLE_INTERFACE)
            {
                newPoint.ContextMenuStrip = ctxNewPointSimpleInterface;
            }
            

            _lastClickedPoint = newPoint;

            newPoint.Tag = clickedPointToAdd;
            newPoint.ParentForm = this;
            // Centres the control on the clicked point, and newPoint_Move uses the inverse, so the
            // centre round-trips: width 10 at X 100 gives Left 95, and 95 + 5 gives back 100.
            newPoint.Left = clickedPointToAdd.XAxisClickedAt - newPoint.Width / 2;
            newPoint.Top = clickedPointToAdd.YAxisClickedAt - newPoint.Height / 2;

            // The stored transparency is clamped to 0 to 255 and written back into the shared
            // context, since Color.FromArgb rejects an alpha outside that range.
            if (AppCurrentContext.GetInstance().CurrentTransparencyForDraggableControlShape < 0)
            {
                AppCurrentContext.GetInstance().CurrentTransparencyForDraggableControlShape = 0;
            }
            else if (AppCurrentContext.GetInstance().CurrentTransparencyForDraggableControlShape > 255)
            {
                AppCurrentContext.GetInstance().CurrentTransparencyForDraggableControlShape = 255;
            }

            newPoint.BackColor = Color.FromArgb(AppCurrentContext.GetInstance().CurrentTransparencyForDraggableControlShape, Color.Red);

            this.Controls.Add(newPoint);
            // Links the data point to its control; Tag links the other way, and newPoint_Move
            // reads Tag to find the data.
            clickedPointToAdd.AssociatedObject1 = newPoint;
            newPoint.Show();

          

            newPoint.ChangeRegionTo();
         
            // The handler is attached after the initial Left and Top are set, so placement does
            // not run it; the explicit call at the end does the first offset calculation instead.
            newPoint.Move += new System.EventHandler(newPoint_Move);

            
            // Visibility follows the show/hide setting, so a new point may be created hidden.
            newPoint.Visible = this._showHideDraggableControls;

            this.Invalidate();

            bool isLiveCalibrationPoint = false;
            // A point in the live calibration group returns early, skipping both group assignment
            // and the initial newPoint_Move call, so its offsets are not computed here.
            foreach (AppPointGroup pointGroup in clickedPointToAdd.PointGroups)
            {
                if (pointGroup.GroupName.ToUpper().Equals("LIVE_CALIBRATION_GROUP"))
                {
                    isLiveCalibrationPoint = true;
                }
            }

            if (isLiveCalibrationPoint)
            {
                return newPoint;
            }

            // The mode text is compared case-insensitively; any value other than the three handled
            // adds no group.
            if (AppCurrentContext.GetInstance().NewPointModeSetting.ToUpper().Equals("LAST_GROUP"))
            {
                AppClickedPoint previousPoint = null;

                lock (_lockClickedPointsForPaint)
                {
                    // The previous point is the item at index Count - 2, which assumes the new
                    // point is already last, as AddNewClickedPoint leaves it. With fewer than two
                    // points, none is found.
                    foreach (AppClickedPoint clickedPoint in _clickedPoints)
                    {
                        if (_clickedPoints.IndexOf(clickedPoint) == _clickedPoints.Count - 2)
                        {
                            previousPoint = clickedPoint;
                        }
                    }
                }

                List<AppPointGroup> copiedPointGroups = new List<AppPointGroup>();

                if (previousPoint != null && previousPoint.PointGroups != null)
                {
                    foreach (AppPointGroup pointGroup in previousPoint.PointGroups)
                    {
                        // Copies each group of the previous point through gui.CopyPointGroup, and
                        // the copies replace the new point's groups rather than being added to
                        // them. Without a previous point, the groups stay as they were.
                        copiedPointGroups.Add(gui.CopyPointGroup(pointGroup));
                    }

                    clickedPointToAdd.PointGroups = copiedPointGroups;
                }
            }
            else if (AppCurrentContext.GetInstance().NewPointModeSetting.ToUpper().Equals("NEW_GROUP_FOR_THIS_AND_LAST_POINT"))
            {
                AppClickedPoint previousPoint = null;

                lock (_lockClickedPointsForPaint)
                {
                    foreach (AppClickedPoint clickedPoint in _clickedPoints)
                    {
                        if (_clickedPoints.IndexOf(clickedPoint) == _clickedPoints.Count - 2)
                        {
                            previousPoint = clickedPoint;
                        }
                    }
                }

                // The GUID makes the group name unique on every call.
                string newGroupName = "Group_" + Guid.NewGuid().ToString();

                if (previousPoint != null && previousPoint.PointGroups != null)
                {
                    AppPointGroup newGroup = new AppPointGroup();
                    newGroup.GroupName = newGroupName;
                    newGroup.NumeberOfPointsInGroup = 0;

                    // The same AppPointGroup instance goes into both lists, so the two points
                    // share one group object. Nothing is added when there is no previous point.
                    clickedPointToAdd.PointGroups.Add(newGroup);
                    previousPoint.PointGroups.Add(newGroup);
                }
            }
            else if (AppCurrentContext.GetInstance().NewPointModeSetting.ToUpper().Equals("SPECIFIED_GROUP"))
            {
                // An empty specified name adds nothing; otherwise a fresh group object with that
                // name is added on each call.
                if (!AppCurrentContext.GetInstance().NewPointModeSettingIfSpecified.Equals(string.Empty))
                {
                    AppPointGroup specifiedGroup = new AppPointGroup();
                    specifiedGroup.GroupName = AppCurrentContext.GetInstance().NewPointModeSettingIfSpecified;

                    clickedPointToAdd.PointGroups.Add(specifiedGroup);
                }
            }

            // Runs the move handler directly to compute the new point's origin offsets, since
            // attaching the handler did not fire it.
            newPoint_Move(newPoint, null);
            return newPoint;

        }

        /// <summary>
        /// Recomputes a moved point's centre and origin offsets, and recomputes every point
        /// control's offsets when the origin itself moved. It then repaints and updates the
        /// measurement and perimeter windows. Working values live in form fields that each call
        /// overwrites, and any exception in the body is caught and ignored.
        /// </summary>
        public void newPoint_Move(object sender, EventArgs e)
        {
            try
            {
                // The flag lets code reposition controls without this handler running.
                if (preventNewPoint_Move)
                {
                    return;
                }

                if (sender is ucPoint)
                {
                    movedPointInMove = (ucPoint)sender;
                    // Centre from the control's position, the inverse of the placement in
                    // AddUserControlToTheCanvas.
                    newXInMove = movedPointInMove.Left + movedPointInMove.Width / 2;
                    newYInMove = movedPointInMove.Top + movedPointInMove.Height / 2;


                    pointWithinInMove = (AppClickedPoint)movedPointInMove.Tag;
                    pointWithinInMove.XAxisClickedAt = newXInMove;
                    pointWithinInMove.YAxisClickedAt = newYInMove;

                    if (_originPoint != null)
                    {
                        tagOfOriginPointInMove = (AppClickedPoint)_originPoint.Tag;

                        // Each offset is the distance between two points that differ on one axis
                        // only, so only that axis's pixel difference counts; it is then converted
                        // to the current unit.
                        clickedPoint1PointInMove = new Point(tagOfOriginPointInMove.XAxisClickedAt, 0);
                        clickedPoint2PointInMove = new Point(pointWithinInMove.XAxisClickedAt, 0);
                        pointWithinInMove.XOffsetOriginAxisClickedAt = (decimal)AppGeometryOperations.GetDistanceBetweenTwoPoints(clickedPoint1PointInMove, clickedPoint2PointInMove);

                        clickedPoint1PointInMove = new Point(0, tagOfOriginPointInMove.YAxisClickedAt);
                        clickedPoint2PointInMove = new Point(0, pointWithinInMove.YAxisClickedAt);
                        pointWithinInMove.YOffsetOriginAxisClickedAt = (decimal)AppGeometryOperations.GetDistanceBetweenTwoPoints(clickedPoint1PointInMove, clickedPoint2PointInMove);

                        pointWithinInMove.XOffsetOriginAxisClickedAt = ConvertPixelsToCurrentMeasurementUnitForXYAxes(pointWithinInMove.XOffsetOriginAxisClickedAt);
                        pointWithinInMove.YOffsetOriginAxisClickedAt = ConvertPixelsToCurrentMeasurementUnitForXYAxes(pointWithinInMove.YOffsetOriginAxisClickedAt);
                    }
                    else
                    {
                        // With no origin set, both offsets are zero.
                        pointWithinInMove.XOffsetOriginAxisClickedAt = 0;
                        pointWithinInMove.YOffsetOriginAxisClickedAt = 0;
                    }

                    // Converted values below zero are raised to zero, so offsets are never
                    // negative.
                    if (pointWithinInMove.XOffsetOriginAxisClickedAt < 0)
                    {
                        pointWithinInMove.XOffsetOriginAxisClickedAt = 0;
                    }

                    if (pointWithinInMove.YOffsetOriginAxisClickedAt < 0)
                    {
                        pointWithinInMove.YOffsetOriginAxisClickedAt = 0;
                    }

                    // Moving the origin changes every point's offset, so all ucPoint controls on
                    // the form are recalculated, the origin included.
                    if (_originPoint != null && movedPointInMove.Equals(_originPoint))
                    {
                        tagOfOriginPointInMove = (AppClickedPoint)_originPoint.Tag;

                        // Uses the same lock object that guards the point list elsewhere.
                        lock (_lockClickedPointsForPaint)
                        {
                            foreach (Control control in this.Controls)
                            {
                                if (control is ucPoint)
                                {
                                    ucPoint pointControl = (ucPoint)control;
                                    AppClickedPoint clickedPoint = (AppClickedPoint)pointControl.Tag;

                                    clickedPoint1PointInMove = new Point(tagOfOriginPointInMove.XAxisClickedAt, 0);
                                    clickedPoint2PointInMove = new Point(clickedPoint.XAxisClickedAt, 0);
                                    clickedPoint.XOffsetOriginAxisClickedAt = (decimal)AppGeometryOperations.GetDistanceBetweenTwoPoints(clickedPoint1PointInMove, clickedPoint2PointInMove);

                                    clickedPoint1PointInMove = new Point(0, tagOfOriginPointInMove.YAxisClickedAt);
                                    clickedPoint2PointInMove = new Point(0, clickedPoint.YAxisClickedAt);
                                    clickedPoint.YOffsetOriginAxisClickedAt = (decimal)AppGeometryOperations.GetDistanceBetweenTwoPoints(clickedPoint1PointInMove, clickedPoint2PointInMove);

                                    clickedPoint.XOffsetOriginAxisClickedAt = ConvertPixelsToCurrentMeasurementUnitForXYAxes(clickedPoint.XOffsetOriginAxisClickedAt);
                                    clickedPoint.YOffsetOriginAxisClickedAt = ConvertPixelsToCurrentMeasurementUnitForXYAxes(clickedPoint.YOffsetOriginAxisClickedAt);

                                    if (clickedPoint.XOffsetOriginAxisClickedAt < 0)
                                    {
                                        clickedPoint.XOffsetOriginAxisClickedAt = 0;
                                    }

                                    if (clickedPoint.YOffsetOriginAxisClickedAt < 0)
                                    {
                                        clickedPoint.YOffsetOriginAxisClickedAt = 0;
                                    }
                                }
                            }
                        }
                    }


                    this.Invalidate();

                    // The measurement window, if open and not disposed, refreshes its grid from
                    // the new positions.
                    if (this._toolWindowMeasurementsSI != null && !(_toolWindowMeasurementsSI.IsDisposed))
                    {
                        _toolWindowMeasurementsSI.UpdateLineMeasurementsInGridView();

                    }

                    NotifyPerimeterListeners();
                }
            }
            catch
            {
            }

        }


        /// <summary>
        /// Converts an axis offset in pixels to the current unit and multiplies it by
        /// _multiplyFactor. Every mode except pixels is rounded at two decimals by
        /// ArrangeValueAccordingToInterpretationSetting. Returns 0 when no unit branch matches, or
        /// for a custom unit when _customUnit is null.
        /// </summary>
        public decimal ConvertPixelsToCurrentMeasurementUnitForXYAxes(decimal pixelsBetweenPointsOnTheSameAxisForOffset)
        {
            returnForConvertPixels = 0;

            if (this._systemUnit == AppDefs.POINTS_ON_A_CANVAS_UNIT.PIXELS)
            {
                // The prefix decrement subtracts one pixel before scaling, e.g. 97 pixels with
                // factor 1 gives 96. Decimal is a value type, so the caller's variable is
                // unchanged.
                distanceInPixelsConvertPixels = --pixelsBetweenPointsOnTheSameAxisForOffset;
                distanceInPixelsConvertPixels = distanceInPixelsConvertPixels * this._multiplyFactor;

                returnForConvertPixels = distanceInPixelsConvertPixels;
            }
            else if (this._systemUnit == AppDefs.POINTS_ON_A_CANVAS_UNIT.MILLIMETER)
            {
                distanceInMillimetersConvertPixels = --pixelsBetweenPointsOnTheSameAxisForOffset;

                // Uses 25.4 mm per inch over the horizontal DPI. For 97 pixels: 96 after the
                // decrement, 25.4 mm at 96 DPI, 2540 after scaling by 100, then rounded and
                // divided back to 25.40.
                _lineLengthValueTransformedTmp = (254 * 0.1M * distanceInMillimetersConvertPixels) / AppCurrentContext.GetInstance().DotsPerInchX;

                _lineLengthValueTransformedTmp = _lineLengthValueTransformedTmp * this._multiplyFactor;
                // Scaling by 100 before rounding and dividing by 100 afterwards makes the rounding
                // keep two decimal places.
                _lineLengthValueTransformedTmp = _lineLengthValueTransformedTmp * 100;

                _lineLengthValueTransformedTmp = ArrangeValueAccordingToInterpretationSetting(_lineLengthValueTransformedTmp);


                _lineLengthValueTransformed = _lineLengthValueTransformedTmp / 100;
                returnForConvertPixels = _lineLengthValueTransformed;
            }
            else if (this._systemUnit == AppDefs.POINTS_ON_A_CANVAS_UNIT.CENTIMETER)
            {
                distanceInCmsConvertPixels = --pixelsBetweenPointsOnTheSameAxisForOffset;

                // Same as millimetres but with 2.54 cm per inch, so 96 pixels at 96 DPI gives
                // 2.54.
                _lineLengthValueTransformedTmp = (254 * 0.01M * distanceInCmsConvertPixels) / AppCurrentContext.GetInstance().DotsPerInchX;

                _lineLengthValueTransformedTmp = _lineLengthValueTransformedTmp * this._multiplyFactor;
                _lineLengthValueTransformedTmp = _lineLengthValueTransformedTmp * 100;

                _lineLengthValueTransformedTmp = ArrangeValueAccordingToInterpretationSetting(_lineLengthValueTransformedTmp);

                _lineLengthValueTransformed = _lineLengthValueTransformedTmp / 100;
                returnForConvertPixels = _lineLengthValueTransformed;
            }
            else if (this._systemUnit == AppDefs.POINTS_ON_A_CANVAS_UNIT.INCH)
            {
                distanceInInchesConvertPixels = --pixelsBetweenPointsOnTheSameAxisForOffset;

                // Inches are pixels over DotsPerInchX, which is also used here for Y offsets; 96
                // pixels at 96 DPI gives 1.00.
                _lineLengthValueTransformedTmp = (distanceInInchesConvertPixels) / AppCurrentContext.GetInstance().DotsPerInchX;

                _lineLengthValueTransformedTmp = _lineLengthValueTransformedTmp * this._multiplyFactor;
                _lineLengthValueTransformedTmp = _lineLengthValueTransformedTmp * 100;

                _lineLengthValueTransformedTmp = ArrangeValueAccordingToInterpretationSetting(_lineLengthValueTransformedTmp);


                _lineLengthValueTransformed = _lineLengthValueTransformedTmp / 100;

                returnForConvertPixels = _lineLengthValueTransformed;
            }
            else if (this._systemUnit == AppDefs.POINTS_ON_A_CANVAS_UNIT.OTHERUNIT)
            {

                if (_customUnit != null)
                {
                    distanceInCustomUnitConvertPixels = --pixelsBetweenPointsOnTheSameAxisForOffset;

                    // A custom unit scales by LengthInUnits per NumberOfPixels, e.g. at 10 units
                    // per 50 pixels, 26 pixels (25 after the decrement) gives 5.
                    _lineLengthValueTransformedTmp = _customUnit.LengthInUnits * distanceInCustomUnitConvertPixels / _customUnit.NumberOfPixels;

                    _lineLengthValueTransformedTmp = _lineLengthValueTransformedTmp * this._multiplyFactor;
                    _lineLengthValueTransformedTmp = _lineLengthValueTransformedTmp * 100;
                    _lineLengthValueTransformedTmp = ArrangeValueAccordingToInterpretationSetting(_lineLengthValueTransformedTmp);


                    _lineLengthValueTransformed = _lineLengthValueTransformedTmp / 100;

                    returnForConvertPixels = _lineLengthValueTransformed;
                }
            }

            return returnForConvertPixels;
        }


        /// <summary>
        /// Recalculates the quick perimeter by calling its key-up handler with null arguments, then
        /// informs the perimeter window if it is open and not disposed.
        /// </summary>
        public void NotifyPerimeterListeners()
        {
            txtQuickPerimeter_KeyUp(null, null);

            if (this._perimeterToolWindow != null && !(this._perimeterToolWindow.IsDisposed))
            {
                this._perimeterToolWindow.PointPositionChanged();

            }
        }

        /// <summary>
        /// Starts a resize from the grip by storing the press point and the form size, then shows a
        /// form-sized outline one pixel above and left of the client area's screen origin.
        /// </summary>
        private void pictureBox1_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;

            startResizePoint = new Point(e.X, e.Y);
            startResizeSize = this.Size;
            // PointToScreen(Location) minus Location gives the client area's screen origin.
            Point loc = this.PointToScreen(this.Location);
            Outline.Show(new Point(loc.X - this.Location.X - 1, this.PointToScreen(this.Location).Y - this.Location.Y - 1), this.Size);
        }

        private void pictureBox1_MouseMove(object sender, MouseEventArgs e)
        {
            // The outline follows the drag distance from the press point; this runs on any mouse
            // move over the grip.
            Outline.Resize(new Size(startResizeSize.Width + e.X - startResizePoint.X, startResizeSize.Height + e.Y - startResizePoint.Y));
            this.Invalidate();
        }

        private void pictureBox1_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;

            // The new size is the current size plus the drag distance, e.g. width 400, pressed at
            // X 10 and released at X 60, gives 450.
            int width = this.Width + e.X - startResizePoint.X;
            int height = this.Height + e.Y - startResizePoint.Y;

            // The form never shrinks below 30 by 30 pixels.
            if (width < 30) { width = 30; }
            if (height < 30) { height = 30; }

            this.Size = new Size(width, height);

            // Stores the resulting size and location as the form's normal ones.
            _normalSize = new Size(width, height);
            _normalLocation = this.Location;

            Outline.Hide();
        }


        /// <summary>
        /// Starts region selection when that mode is on, and starts dragging the form when the
        /// active interface's drag checkbox is checked.
        /// </summary>
        private void frmPointsOnACanvas_MouseDown(object sender, MouseEventArgs e)
        {
            if (_selectingRegion)
            {
                //Start drawing an outline box
                _selectedRegion = true;

                // Start corner for the outline drawn in MouseMove.
                _startRegionX = e.X;
                _startRegionY = e.Y;
            }

            if (this._chooseUserInterface == AppDefs.CHOOSE_USER_INTERFACE.REGULAR_PROGRAM_INTERFACE && chkDragFormEnabled.Checked)
            {
                //enable dragging of the window -- form move
                _startDraggingX = e.X;
                // Grab offset in client coordinates, which MouseMove subtracts to keep the form
                // under the cursor.
                _startDraggingY = e.Y;

                _isDragging = true;
            }
            else if (this._chooseUserInterface == AppDefs.CHOOSE_USER_INTERFACE.SIMPLE_INTERFACE && chkDragFormEnabledSI.Checked)
            {
                //enable dragging of the window -- form move
                _startDraggingX = e.X;
                _startDraggingY = e.Y;

                _isDragging = true;
            }
            else
            {
                // Any other press clears dragging, so MouseMove stops moving the form.
                _isDragging = false;
            }
        }
        #endregion Event Handlers

    }
}
