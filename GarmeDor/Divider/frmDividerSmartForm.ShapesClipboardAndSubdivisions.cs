/*
 * Handles the divider form's menu actions and keeps its measurement unit, display flags,
 * subdivision count and functionality mode in step with what is drawn. Choosing a custom unit
 * derives a first distance from `_initialPoints` and re-renders the width modifier. Shape,
 * reference-point and arrange requests go through `FrmControlPanel.Invoke` as a command string
 * plus arguments. Most toggles change a field, refresh menu checks with
 * `SetCheckedMenuOptionBasedOnFunctionalityMode`, then call `RecalculateInitialAnglesAndRadiuses`
 * and `RedrawDivider` in that order, so the drawing uses the new state. Clipboard copies read the
 * same `_dividerUnit` and `_customDividerUnit` to pick the suffix and any conversion.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using GarmeDor.PrimaryProjects;

using ApplicationGeneral;

using Window_Library.WindowLibrary;

namespace GarmeDor.Divider
{
	public partial class frmDividerSmartForm : AppGeneralForm
	{
        /// <summary>
        /// Switches the divider to the custom unit stored in the clicked item's `Tag`. If the
        /// sender is not a `ToolStripMenuItem`, nothing happens. If it is one but its `Tag` is null
        /// or not an `AppUnit`, a warning is shown and the unit is left unchanged.
        /// </summary>
        private void dinamicallyBuiltToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (sender is ToolStripMenuItem)
            {
                ToolStripMenuItem item = (ToolStripMenuItem)sender;
                if (item.Tag != null)
                {
                    if (item.Tag is ApplicationWrapper.AppUnit)
                    {
                        UncheckBuiltInUnits();
                        UncheckAllDinamicallyBuiltMenus();
                        ApplicationWrapper.AppUnit tempUnit = (ApplicationWrapper.AppUnit)item.Tag;
                        _dividerUnit = AppDefs.DIVIDER_UNIT.CUSTOM_UNIT;
                        _customDividerUnit = tempUnit;
                        int firstDistance = 0;
                        // The loop body runs at most once and breaks at i == 1. It therefore only
                        // reads points 0 and 1. With fewer than two points it never runs and
                        // `firstDistance` stays 0.
                        for (int i = 1; i < _initialPoints.Count; i++)
                        {
                            if (i == 1)
                            {
                                Point pt1 = _initialPoints[1];
                                firstDistance = pt1.X - _initialPoints[0].X;
                                // Example: X values 100 and 151 give 51, reduced here to 50.
                                firstDistance--;
                                break;
                            }
                        }
                        // Scales the pixel distance by the unit's length-per-pixels ratio. For
                        // example, with `LengthInUnits` 10, `NumberOfPixels` 50 and
                        // `firstDistance` 50, the result is 10 * 50 / 50 = 10.
                        _distanceInCustomUnit = (_customDividerUnit.LengthInUnits * firstDistance) / (_customDividerUnit.NumberOfPixels);


                        item.Checked = true;
                        // The width modifier buttons show values in the current unit, so they are
                        // re-rendered after the unit changes.
                        if (_circlePathMover != null && _circlePathMover.WidthModifierForm != null)
                        {
                            _circlePathMover.WidthModifierForm.RenderButtonValuesAccordingToMeasurementUnit();
                        }
                        RecalculateInitialAnglesAndRadiuses();
                        RedrawDivider();

                        // The return skips the error below, which is reached only when the tag
                        // check fails.
                        return;
                    }
                }
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_SET_NEW_CUSTOM_UNIT_BECAUSE_THERE_IS_NO_BASE_INFORMATION_FOR_THIS_UNIT, AppPrimaryDefs.ERROR_TYPE_WARNING,
                                     AppDefs.ERROR_GUI_COULD_NOT_SET_NEW_CUSTOM_UNIT_BECAUSE_THERE_IS_NO_BASE_INFORMATION_FOR_THIS_UNIT_DETAILS,
                                     AppDefs.ERROR_GUI_COULD_NOT_SET_NEW_CUSTOM_UNIT_BECAUSE_THERE_IS_NO_BASE_INFORMATION_FOR_THIS_UNIT_DETAILS,
                                     AppDefs.ERROR_GUI_COULD_NOT_SET_NEW_CUSTOM_UNIT_BECAUSE_THERE_IS_NO_BASE_INFORMATION_FOR_THIS_UNIT_TEXT);
                error.HandleError(true, false);
            }
        }



        /// <summary>
        /// Clears the check marks on the four fixed unit items (pixels, cm, inch, mm). It does not
        /// touch the dynamically built custom-unit items.
        /// </summary>
        public void UncheckBuiltInUnits()
        {
            pixelsToolStripMenuItem.Checked = false;
            centimetersToolStripMenuItem.Checked = false;
            inchesToolStripMenuItem.Checked = false;
            millimetersToolStripMenuItem.Checked = false;
        }
        public void UncheckAllDinamicallyBuiltMenus()
        {
            // Only `ToolStripMenuItem` entries carry a check mark, so any other kind of item in
            // `_dinamicMenuItems` is skipped.
            foreach (ToolStripItem t in _dinamicMenuItems)
            {
                if (t is ToolStripMenuItem)
                {
                    ((ToolStripMenuItem)t).Checked = false;
                }
            }
        }



        public ApplicationWrapper.AppUnit CustomDividerUnit
        {
            get { return _customDividerUnit; }
            set { _customDividerUnit = value; }
        }


        /// <summary>
        /// Position counter for the loop in the next method. It is reset to -1 on each call, so the
        /// first increment gives index 0, matching the first entry of `_initialPoints`.
        /// </summary>
        private int index;
        /// <summary>
        /// Builds one point per arm and sends the list to the control panel as
        /// `ADD_REFERENCE_POINTS_IN_TOP`, together with the divider line color. `_initialRadiuses`
        /// and `_initialAngles` are indexed in parallel with `_initialPoints`, so they need at
        /// least as many entries as it has.
        /// </summary>
        private void addNewReferencePointAtTheTopOfEachArmToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                index = -1;

                List<Point> lst = new List<Point>();
                foreach (Point p in _initialPoints)
                {
                    index++;

                    // Rebuilds the arm's current position from the divider center, its stored
                    // radius and angle, and the present `_dividerAngle`. The result reflects
                    // rotation rather than the raw stored point.
                    Point pointCirclePath = AppGeometryOperations.MovePointOnCircle(_dividerCenter, _initialRadiuses[index], _initialAngles[index], _dividerAngle);

                    // From the arm's position, moves `_lineLength` further at angle 270 combined
                    // with `_dividerAngle`. This lands at the far end of the arm's line.
                    Point pointOnDividerLine = AppGeometryOperations.MovePointOnCircle(pointCirclePath, _lineLength, 270,
                                                _dividerAngle);

                    lst.Add(pointOnDividerLine);
                }

                // This inner try only guards the call to the control panel. An exception from
                // `Invoke` returns silently with no dialog. Errors while building the points reach
                // the outer catch and are reported.
                try
                {
                    if (FrmControlPanel != null)
                    {
                        FrmControlPanel.Invoke(FrmControlPanel._performActionOnResultContainer, "ADD_REFERENCE_POINTS_IN_TOP", lst,
                                               _dividerLineColor, null);
                    }
                    else
                    {                       
                        // Without a control panel there is nowhere to send the points, so the
                        // computed list is discarded.
                        return;
                    }
                }
                catch { return; }
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_ADD_REFERENCE_POINT_IN_THE_TOP_OF_EACH_ARM,
                                     AppDefs.ERROR_GUI_COULD_NOT_ADD_REFERENCE_POINT_IN_THE_TOP_OF_EACH_ARM_DETAILS,
                                     ex.Message + " " + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_ADD_REFERENCE_POINT_IN_THE_TOP_OF_EACH_ARM_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Asks the control panel to show its shapes form. There is no null check on
        /// `FrmControlPanel` here, so a missing panel raises an exception that the catch below
        /// reports as an error dialog.
        /// </summary>
        private void showShapesWindowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                FrmControlPanel.Invoke(FrmControlPanel._performActionOnResultContainer, "SHOW_SHAPES_FORM", null, null, null);
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_SHOW_SHAPES_FORM,
                                     AppDefs.ERROR_GUI_COULD_NOT_SHOW_SHAPES_FORM_DETAILS,
                                     ex.Message + " " + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_SHOW_SHAPES_FORM_TEXT);
                error.HandleError(true, false);
            }
        }



        /// <summary>
        /// Wraps `AddNewPredefinedReferencePoint` so any exception it throws becomes an error
        /// dialog instead of escaping the menu handler. The shape handlers below, and the add-all
        /// handler, call this wrapper, each call separately.
        /// </summary>
        public void IntermediaryAddNewPredefinedReferencePoint(frmElementDragger elementDragger, AppDefs.PREDEFINED_SHAPE predefinedShape)
        {
            try
            {
                AddNewPredefinedReferencePoint(null, predefinedShape);
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_ADD_NEW_REFERENCE_POINT,
                                     AppDefs.ERROR_GUI_COULD_NOT_ADD_NEW_REFERENCE_POINT_DETAILS,
                                     ex.Message + " " + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_ADD_NEW_REFERENCE_POINT_TEXT);
                error.HandleError(true, false);
            }
        }




        #region shape creation

        

        /// <summary>
        /// Each shape menu item maps to exactly one `PREDEFINED_SHAPE` value passed to the wrapper.
        /// The filled variants come first and the `EMPTY_` variants follow.
        /// </summary>
        private void addNewReferencePointToolStripMenuItem_Click(object sender, EventArgs e)
        {
            IntermediaryAddNewPredefinedReferencePoint(null, AppDefs.PREDEFINED_SHAPE.CIRCLE);
        }

        private void addNewEllipseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            IntermediaryAddNewPredefinedReferencePoint(null, AppDefs.PREDEFINED_SHAPE.ELLIPSE);
        }

        private void addNewRectangleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            IntermediaryAddNewPredefinedReferencePoint(null, AppDefs.PREDEFINED_SHAPE.RECTANGLE);
        }

        private void addNewRhombusToolStripMenuItem_Click(object sender, EventArgs e)
        {
            IntermediaryAddNewPredefinedReferencePoint(null, AppDefs.PREDEFINED_SHAPE.RHOMBUS);
        }

        private void addNewTriangleUpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            IntermediaryAddNewPredefinedReferencePoint(null, AppDefs.PREDEFINED_SHAPE.TRIANGLE_UP);
        }

        private void addNewTriangleDownToolStripMenuItem_Click(object sender, EventArgs e)
        {
            IntermediaryAddNewPredefinedReferencePoint(null, AppDefs.PREDEFINED_SHAPE.TRIANGLE_DOWN);
        }

        private void addNewTriangleLeftToolStripMenuItem_Click(object sender, EventArgs e)
        {
            IntermediaryAddNewPredefinedReferencePoint(null, AppDefs.PREDEFINED_SHAPE.TRIANGLE_LEFT);
        }

        private void addNewTriangleRightToolStripMenuItem_Click(object sender, EventArgs e)
        {
            IntermediaryAddNewPredefinedReferencePoint(null, AppDefs.PREDEFINED_SHAPE.TRIANGLE_RIGHT);
        }

        /// <summary>
        /// From here on the items request the `EMPTY_` counterparts of the shapes above.
        /// </summary>
        private void addNewEmptyCircleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            IntermediaryAddNewPredefinedReferencePoint(null, AppDefs.PREDEFINED_SHAPE.EMPTY_CIRCLE);
        }

        private void addNewEmptyEllipseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            IntermediaryAddNewPredefinedReferencePoint(null, AppDefs.PREDEFINED_SHAPE.EMPTY_ELLIPSE);
        }

        private void addEmptyRectangleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            IntermediaryAddNewPredefinedReferencePoint(null, AppDefs.PREDEFINED_SHAPE.EMPTY_RECTANGLE);
        }

        private void addEmptyRhombusToolStripMenuItem_Click(object sender, EventArgs e)
        {
            IntermediaryAddNewPredefinedReferencePoint(null, AppDefs.PREDEFINED_SHAPE.EMPTY_RHOMBUS);
        }

        private void addEmptyTriangleUpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            IntermediaryAddNewPredefinedReferencePoint(null, AppDefs.PREDEFINED_SHAPE.EMPTY_TRIANGLE_UP);
        }

        private void addEmptyTriangleDownToolStripMenuItem_Click(object sender, EventArgs e)
        {
            IntermediaryAddNewPredefinedReferencePoint(null, AppDefs.PREDEFINED_SHAPE.EMPTY_TRIANGLE_DOWN);
        }

        private void addEmptyTriangleLeftToolStripMenuItem_Click(object sender, EventArgs e)
        {
            IntermediaryAddNewPredefinedReferencePoint(null, AppDefs.PREDEFINED_SHAPE.EMPTY_TRIANGLE_LEFT);
        }

        private void addEmptyTriangleRightToolStripMenuItem_Click(object sender, EventArgs e)
        {
            IntermediaryAddNewPredefinedReferencePoint(null, AppDefs.PREDEFINED_SHAPE.EMPTY_TRIANGLE_RIGHT);
        }

        #endregion

        #region shape controlling
        /// <summary>
        /// Asks for confirmation first. The close command is sent to the control panel only when
        /// `base.Error` reports `IsOkOrCancel` after the question has been handled.
        /// </summary>
        private void closeAllShapesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                error = new AppError(AppDefs.ERROR_ARE_YOU_SURE_YOU_WANT_TO_CLOSE_ALL_SHAPES,
                    AppPrimaryDefs.ERROR_TYPE_QUESTION,
                    AppDefs.ERROR_ARE_YOU_SURE_YOU_WANT_TO_CLOSE_ALL_SHAPES_DETAILS,
                    AppDefs.ERROR_ARE_YOU_SURE_YOU_WANT_TO_CLOSE_ALL_SHAPES_DETAILS,
                    AppDefs.ERROR_ARE_YOU_SURE_YOU_WANT_TO_CLOSE_ALL_SHAPES_TEXT);
                error.HandleError(true, false);

                // Any other answer returns here, leaving all shapes open.
                if (!base.Error.IsOkOrCancel)
                {                   
                    return;
                }

                if (FrmControlPanel != null)
                {
                    FrmControlPanel.Invoke(FrmControlPanel._performActionOnResultContainer, "CLOSE_ALL_SHAPES", null, null, null);
                }
                else
                {                   
                    return;
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_CLOSE_ALL_SHAPES,
                                     AppDefs.ERROR_GUI_COULD_NOT_CLOSE_ALL_SHAPES_DETAILS, ex.Message + " " + ex.StackTrace,
                                     AppDefs.ERROR_GUI_COULD_NOT_CLOSE_ALL_SHAPES_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Adds all 16 predefined shapes, each filled shape followed by its empty variant. Because
        /// each call goes through the wrapper's own try/catch, a failure on one shape shows its own
        /// error and the remaining shapes are still added. Nothing is added when `FrmControlPanel`
        /// is null.
        /// </summary>
        private void addAllPredefinedShapesToSceneToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (FrmControlPanel != null)
                {
                    IntermediaryAddNewPredefinedReferencePoint(null, AppDefs.PREDEFINED_SHAPE.CIRCLE);
                    IntermediaryAddNewPredefinedReferencePoint(null, AppDefs.PREDEFINED_SHAPE.EMPTY_CIRCLE);
                    IntermediaryAddNewPredefinedReferencePoint(null, AppDefs.PREDEFINED_SHAPE.ELLIPSE);
                    IntermediaryAddNewPredefinedReferencePoint(null, AppDefs.PREDEFINED_SHAPE.EMPTY_ELLIPSE);
                    IntermediaryAddNewPredefinedReferencePoint(null, AppDefs.PREDEFINED_SHAPE.RECTANGLE);
                    IntermediaryAddNewPredefinedReferencePoint(null, AppDefs.PREDEFINED_SHAPE.EMPTY_RECTANGLE);
                    IntermediaryAddNewPredefinedReferencePoint(null, AppDefs.PREDEFINED_SHAPE.RHOMBUS);
                    IntermediaryAddNewPredefinedReferencePoint(null, AppDefs.PREDEFINED_SHAPE.EMPTY_RHOMBUS);
                    IntermediaryAddNewPredefinedReferencePoint(null, AppDefs.PREDEFINED_SHAPE.TRIANGLE_UP);
                    IntermediaryAddNewPredefinedReferencePoint(null, AppDefs.PREDEFINED_SHAPE.EMPTY_TRIANGLE_UP);
                    IntermediaryAddNewPredefinedReferencePoint(null, AppDefs.PREDEFINED_SHAPE.TRIANGLE_DOWN);
                    IntermediaryAddNewPredefinedReferencePoint(null, AppDefs.PREDEFINED_SHAPE.EMPTY_TRIANGLE_DOWN);
                    IntermediaryAddNewPredefinedReferencePoint(null, AppDefs.PREDEFINED_SHAPE.TRIANGLE_LEFT);
                    IntermediaryAddNewPredefinedReferencePoint(null, AppDefs.PREDEFINED_SHAPE.EMPTY_TRIANGLE_LEFT);
                    IntermediaryAddNewPredefinedReferencePoint(null, AppDefs.PREDEFINED_SHAPE.TRIANGLE_RIGHT);
                    IntermediaryAddNewPredefinedReferencePoint(null, AppDefs.PREDEFINED_SHAPE.EMPTY_TRIANGLE_RIGHT);
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_ADD_ALL_PREDEFINED_SHAPES_TO_SCENE,
                                     AppDefs.ERROR_GUI_COULD_NOT_ADD_ALL_PREDEFINED_SHAPES_TO_SCENE_DETAILS,
                                     ex.Message + " " + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_ADD_ALL_PREDEFINED_SHAPES_TO_SCENE_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Sends `ARRANGE_SHAPES` to the control panel with no arguments. A null panel makes it
        /// return without doing anything.
        /// </summary>
        private void arrangeShapesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (FrmControlPanel != null)
                {
                    FrmControlPanel.Invoke(FrmControlPanel._performActionOnResultContainer, "ARRANGE_SHAPES", null, null, null);
                }
                else
                {                
                    return;
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_ARRANGE_SHAPES,
                                     AppDefs.ERROR_GUI_COULD_NOT_ARRANGE_SHAPES_DETAILS,
                                     ex.Message + " " + ex.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_ARRANGE_SHAPES_TEXT);
                error.HandleError(true, false);
            }
        }
	



        #endregion


        /// <summary>
        /// Flips the trigonometry display and swaps the menu text to offer the opposite action. Any
        /// exception from the recalculation or redraw is swallowed, so the flag and text may change
        /// without the drawing updating.
        /// </summary>
        private void showTrigonometryValuesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                _showTrigonometry = !_showTrigonometry;
                if (_showTrigonometry == true)
                {
                    showTrigonometryValuesToolStripMenuItem.Text = "Hide Trigonometry Values";
                }
                else
                {
                    showTrigonometryValuesToolStripMenuItem.Text = "Show Trigonometry Values";
                }
                RecalculateInitialAnglesAndRadiuses();
                RedrawDivider();
                
            }
            catch { }
        }

        /// <summary>
        /// Toggles the circle path display. The check mark comes from
        /// `SetCheckedMenuOptionBasedOnFunctionalityMode` rather than being set here, and
        /// exceptions are swallowed.
        /// </summary>
        private void showDividerCirclePathToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                _showDividerCirclePath = !_showDividerCirclePath;
                SetCheckedMenuOptionBasedOnFunctionalityMode();
                RecalculateInitialAnglesAndRadiuses();
                RedrawDivider();
                
            }
            catch { }
        }

        /// <summary>
        /// Toggles the screen splitter lines. It uses the same refresh order as the circle path
        /// toggle: menu checks, then recalculation, then redraw.
        /// </summary>
        private void showScreenSplitterLinesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                _showScreenSplitterLines = !_showScreenSplitterLines;
                SetCheckedMenuOptionBasedOnFunctionalityMode();
                RecalculateInitialAnglesAndRadiuses();
                RedrawDivider();
                
            }
            catch { }
        }

        /// <summary>
        /// Only changes the width modifier window's visibility and the menu checks. No
        /// recalculation or redraw follows. When the mover or its width form is absent, only the
        /// flag changes and it applies later.
        /// </summary>
        private void showWidthModifierToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                _showWidthModifierControls = !_showWidthModifierControls;

                if (_circlePathMover != null && _circlePathMover.WidthModifierForm != null)
                {
                    _circlePathMover.WidthModifierForm.Visible = _showWidthModifierControls;
                }
                SetCheckedMenuOptionBasedOnFunctionalityMode();
            }
            catch { }

        }

        #region Divider operators

        public AppDividerOperations DividerOperations
        {
            get { return _dividerOperations; }
            set { _dividerOperations = value; }
        }

        public int LineWidth
        {
            get { return _lineWidth; }
            set { _lineWidth = value; }
        }

        /// <summary>
        /// Requests a new divider of type `SAME_AS_ME`. Failures are reported as an error dialog
        /// rather than thrown.
        /// </summary>
        private void duplicateThisDividerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                RequestNewDividerToBeAdded(AppDefs.ADD_NEW_DIVIDER_TYPE.SAME_AS_ME);
            }
            catch (Exception ex)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_ADD_NEW_DIVIDER,
                                     AppDefs.ERROR_GUI_COULD_NOT_ADD_NEW_DIVIDER_DETAILS,
                                     ex.StackTrace + " " + ex.Message,
                                     AppDefs.ERROR_GUI_COULD_NOT_ADD_NEW_DIVIDER_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Re-renders the width modifier buttons in the current unit and then redraws. Both steps
        /// are skipped together when the mover or its width form is null, so no redraw happens in
        /// that case.
        /// </summary>
        public void UpdateWidthModifierBecauseSettingsHaveChanged()
        {
            if (_circlePathMover != null && _circlePathMover.WidthModifierForm != null)
            {
                _circlePathMover.WidthModifierForm.RenderButtonValuesAccordingToMeasurementUnit();
                RedrawDivider();
            }
        }


        /// <summary>
        /// Unlike the menu handlers, this setter and the ones that follow only store the flag. They
        /// do not change menu text or checks, recalculate or redraw, so callers must redraw
        /// themselves.
        /// </summary>
        public bool ShowTrigonometry
        {
            get { return _showTrigonometry; }
            set { _showTrigonometry = value; }
        }

        public bool LineOverDivider
        {
            get { return _lineOverDivider; }
            set { _lineOverDivider = value; }
        }

        public bool ShowDividerCirclePath
        {
            get { return _showDividerCirclePath; }
            set { _showDividerCirclePath = value; }
        }
        public bool ShowScreenSplitterLines
        {
            get { return _showScreenSplitterLines; }
            set { _showScreenSplitterLines = value; }
        }

        #endregion

        #region clipboard copy behavior

        /// <summary>
        /// Copies the already formatted `distance2PointsAsString` with a unit suffix. No conversion
        /// is done here, unlike the line length copy below.
        /// </summary>
        private void clipCopyDistanceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The suffix follows the current unit. For a custom unit with no unit object,
                // nothing is placed on the clipboard.
                if (_dividerUnit == AppDefs.DIVIDER_UNIT.PIXELS)
                {
                    Clipboard.SetText(distance2PointsAsString + " pixel");
                }
                else if (_dividerUnit == AppDefs.DIVIDER_UNIT.CENTIMETERS)
                {
                    Clipboard.SetText(distance2PointsAsString + " cm");
                }
                else if (_dividerUnit == AppDefs.DIVIDER_UNIT.INCHES)
                {
                    Clipboard.SetText(distance2PointsAsString + " inch");
                }
                else if (_dividerUnit == AppDefs.DIVIDER_UNIT.MILLIMETERS)
                {
                    Clipboard.SetText(distance2PointsAsString + " mm");
                }
                else if (_dividerUnit == AppDefs.DIVIDER_UNIT.CUSTOM_UNIT && _customDividerUnit != null)
                {
                    Clipboard.SetText(distance2PointsAsString + " " + _customDividerUnit.UnitName);
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppPrimaryDefs.ERROR_GUI_COULD_NOT_COPY_VALUE_TO_CLIPBOARD,
                                     AppPrimaryDefs.ERROR_GUI_COULD_NOT_COPY_VALUE_TO_CLIPBOARD_DETAILS,
                                     ex.StackTrace + " " + ex.Message,
                                     AppPrimaryDefs.ERROR_GUI_COULD_NOT_COPY_VALUE_TO_CLIPBOARD_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Copies the mover's `AngleTmpStr` text as-is. When `_circlePathMover` is null, the
        /// clipboard is left unchanged.
        /// </summary>
        private void clipCopyAngleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (_circlePathMover != null)
                {
                    Clipboard.SetText(_circlePathMover.AngleTmpStr);
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppPrimaryDefs.ERROR_GUI_COULD_NOT_COPY_VALUE_TO_CLIPBOARD,
                                     AppPrimaryDefs.ERROR_GUI_COULD_NOT_COPY_VALUE_TO_CLIPBOARD_DETAILS,
                                     ex.StackTrace + " " + ex.Message,
                                     AppPrimaryDefs.ERROR_GUI_COULD_NOT_COPY_VALUE_TO_CLIPBOARD_TEXT);
                error.HandleError(true, false);
            }
        }







        /// <summary>
        /// Copies the line length as `_lineLength + 1` pixels converted into the current unit.
        /// Converted values are floored to two decimals rather than rounded. Pixels are copied as a
        /// whole number. A custom unit with no unit object copies nothing.
        /// </summary>
        private void clipCopyLineLengthToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (_dividerUnit == AppDefs.DIVIDER_UNIT.PIXELS)
                {
                    Clipboard.SetText((_lineLength + 1) + " pixel");
                }
                else if (_dividerUnit == AppDefs.DIVIDER_UNIT.CENTIMETERS)
                {
                    // Uses 2.54 cm per inch and the horizontal DPI. Example: `_lineLength` 199 at
                    // 96 DPI gives 2.54 * 200 / 96 = 5.2916…; times 100 is 529.16…, floored to
                    // 529, then divided by 100 gives 5.29 cm.
                    decimal cmLen = (2.54m * (_lineLength + 1)) / ApplicationGeneral.AppCurrentContext.GetInstance().DotsPerInchX;
                    decimal cmLenTrunc = cmLen * 100;
                    // `decimal.Floor` drops the fractional hundredths. For the positive lengths
                    // here this truncates, so 5.299 becomes 5.29, not 5.30.
                    cmLenTrunc = decimal.Floor(cmLenTrunc);
                    cmLen = cmLenTrunc / 100;

                    Clipboard.SetText(cmLen + " cm");
                }
                else if (_dividerUnit == AppDefs.DIVIDER_UNIT.INCHES)
                {
                    // Example: `_lineLength` 199 at 96 DPI gives 200 / 96 = 2.0833…, which becomes
                    // 2.08 inch after flooring at two decimals.
                    decimal inchLen = (decimal)(_lineLength + 1) / ApplicationGeneral.AppCurrentContext.GetInstance().DotsPerInchX;
                    decimal inchLenTrunc = inchLen * 100;
                    inchLenTrunc = decimal.Floor(inchLenTrunc);
                    inchLen = inchLenTrunc / 100;

                    Clipboard.SetText(inchLen + " inch");
                }
                else if (_dividerUnit == AppDefs.DIVIDER_UNIT.MILLIMETERS)
                {
                    // Uses 25.4 mm per inch. Example: `_lineLength` 199 at 96 DPI gives 5080 / 96
                    // = 52.9166…, which is floored to 52.91 mm.
                    decimal mmLen = (25.4m * (_lineLength + 1)) / ApplicationGeneral.AppCurrentContext.GetInstance().DotsPerInchX;
                    decimal mmLenTrunc = mmLen * 100;
                    mmLenTrunc = decimal.Floor(mmLenTrunc);
                    mmLen = mmLenTrunc / 100;

                    Clipboard.SetText(mmLen + " mm");
                }
                else if (_dividerUnit == AppDefs.DIVIDER_UNIT.CUSTOM_UNIT)
                {
                    if (_customDividerUnit != null)
                    {
                        // Same ratio as the custom-unit distance above, applied to `_lineLength +
                        // 1`. Example: `LengthInUnits` 10, `NumberOfPixels` 50 and `_lineLength`
                        // 199 give 10 * 200 / 50 = 40.
                        decimal len = (_customDividerUnit.LengthInUnits * (_lineLength + 1)) / _customDividerUnit.NumberOfPixels;

                        decimal lenTrunc = len * 100;
                        lenTrunc = decimal.Floor(lenTrunc);
                        len = lenTrunc / 100;

                        Clipboard.SetText(len + " " + _customDividerUnit.UnitName);
                    }
                }
            }
            catch (Exception ex)
            {
                error = new AppError(AppPrimaryDefs.ERROR_GUI_COULD_NOT_COPY_VALUE_TO_CLIPBOARD,
                                     AppPrimaryDefs.ERROR_GUI_COULD_NOT_COPY_VALUE_TO_CLIPBOARD_DETAILS,
                                     ex.StackTrace + " " + ex.Message,
                                     AppPrimaryDefs.ERROR_GUI_COULD_NOT_COPY_VALUE_TO_CLIPBOARD_TEXT);
                error.HandleError(true, false);
            }

        }

        #endregion



        #region Subdivision

        /// <summary>
        /// Public entry point so other code can trigger the add-subdivision action. It passes null
        /// sender and args, which the handler does not read.
        /// </summary>
        public void Call_addNewSubdivisionSmallLineBetweenTheDividerArmsToolStripMenuItem_Click()
        {
            addNewSubdivisionSmallLineBetweenTheDividerArmsToolStripMenuItem_Click(null, null);
        }

        private void addNewSubdivisionSmallLineBetweenTheDividerArmsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each call adds one subdivision and makes both subdivision line draggers visible
            // before redrawing. There is no upper limit on the count.
            _subdivisionCount++;
            if (_subdivisionCount > 0)
            {
                _lineDraggerVerticalLineSizeSubdivision.Visible = true;
                _lineDraggerWidthLineSubdivision.Visible = true;
            }

            RedrawDivider();
        }

        public void Call_removeOneSubdivisionLineToolStripMenuItem_Click()
        {
            removeOneSubdivisionLineToolStripMenuItem_Click(null, null);
        }

        /// <summary>
        /// The count never drops below zero through this handler, and the redraw happens only when
        /// it actually decreases. Once the count is zero, both draggers are hidden, including on
        /// repeated calls at zero.
        /// </summary>
        private void removeOneSubdivisionLineToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_subdivisionCount > 0)
            {
                _subdivisionCount--;
                RedrawDivider();
            }

            if (_subdivisionCount == 0)
            {
                _lineDraggerVerticalLineSizeSubdivision.Visible = false;
                _lineDraggerWidthLineSubdivision.Visible = false;
            }
        }

        #endregion

        #region some new modes

        /// <summary>
        /// The mode handlers all follow the same pattern: set `_functionalityMode`, refresh the
        /// menu checks, recalculate, then redraw. Exceptions are swallowed, so a failed redraw
        /// leaves the new mode in place with no message.
        /// </summary>
        private void ascendingLinesWithLineOnTopToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                _functionalityMode = AppDefs.DIVIDER_FUNCTIONALITY_MODE.ASCENDING_LINES_WITH_LINES_ON_TOP;
                SetCheckedMenuOptionBasedOnFunctionalityMode();
                RecalculateInitialAnglesAndRadiuses();
                RedrawDivider();
            }
            catch { }
        }

        private void descendingLinesWithLineOnTopToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                _functionalityMode = AppDefs.DIVIDER_FUNCTIONALITY_MODE.DESCENDING_LINES_WITH_LINES_ON_TOP;
                SetCheckedMenuOptionBasedOnFunctionalityMode();
                RecalculateInitialAnglesAndRadiuses();
                RedrawDivider();
            }
            catch { }
        }

        private void ascendinLinesSimpleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                _functionalityMode = AppDefs.DIVIDER_FUNCTIONALITY_MODE.ASCENDING_LINES;
                SetCheckedMenuOptionBasedOnFunctionalityMode();
                RecalculateInitialAnglesAndRadiuses();
                RedrawDivider();
            }
            catch { }
        }

        private void descendingLinesSimpleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                _functionalityMode = AppDefs.DIVIDER_FUNCTIONALITY_MODE.DESCENDING_LINES;
                SetCheckedMenuOptionBasedOnFunctionalityMode();
                RecalculateInitialAnglesAndRadiuses();
                RedrawDivider();
            }
            catch { }
        }
        #endregion

        #region properties

        /// <summary>
        /// Setting this directly does not show or hide the subdivision draggers or redraw. Only the
        /// add and remove handlers above do that.
        /// </summary>
        public int SubdivisionCount
        {
            get { return _subdivisionCount; }
            set { _subdivisionCount = value; }
        }

        public int SubdivisionLineWidth
        {
            get { return _subdivisionLineWidth; }
            set
            {
                _subdivisionLineWidth = value;
            }
        }

        public int SubdivisionLineLength
        {
            get { return _subdivisionLineLength; }
            set { _subdivisionLineLength = value; }
        }

        #endregion

        /// <summary>
        /// Switches to the vanishing point mode, using the same refresh order as the other mode
        /// handlers.
        /// </summary>
        private void vanishingPointToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                _functionalityMode = AppDefs.DIVIDER_FUNCTIONALITY_MODE.VANISHING_POINT;
                SetCheckedMenuOptionBasedOnFunctionalityMode();
                RecalculateInitialAnglesAndRadiuses();
                RedrawDivider();
            }
            catch { }
        }

        /// <summary>
        /// Creates and shows the modes window on first use, or again once the previous one has been
        /// disposed. Otherwise it toggles the existing window's visibility. If `InitializeForm`
        /// fails, its error is shown but the window is still shown afterwards.
        /// </summary>
        private void showAllDividerModesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_dividerModesForm == null)
            {
                _dividerModesForm = new frmDividerModes();
                if (!_dividerModesForm.InitializeForm(this))
                {
                    _dividerModesForm.Error.HandleError(true, false);
                }

                _dividerModesForm.Show();
            }
            else
            {
                if (_dividerModesForm.IsDisposed)
                {
                    _dividerModesForm = new frmDividerModes();
                    if (!_dividerModesForm.InitializeForm(this))
                    {
                        _dividerModesForm.Error.HandleError(true, false);
                    }

                    _dividerModesForm.Show();
                }
                else
                {
                    _dividerModesForm.Visible = !_dividerModesForm.Visible;
                }
            }
        }

        #region Click through, send to back

        /// <summary>
        /// Makes the form click-through. The `_isClickThrough` guard means the original extended
        /// style is captured into `_initialStyle` only once, so a second call cannot overwrite it
        /// with the already modified style.
        /// </summary>
        public void MakeFormClickThroughAble()
        {
            try
            {
                if (_isClickThrough == false)
                {
                    User32Wrappers.GWL GWL_EXSTYLE = User32Wrappers.GWL.ExStyle;
                    _initialStyle = User32Wrappers.GetWindowLong(Handle, GWL_EXSTYLE);
                    // `Opacity` ranges from 0 to 1 and is scaled to a 0–255 alpha; for example,
                    // 0.5 gives 127.5, which the int cast truncates to 127.
                    User32Wrappers.SetWindowLongOnBehalfOfForm(Handle, GWL_EXSTYLE, _initialStyle, (int)(Opacity * 0xFF));               

                    // The flag is set only after the style call returns. If an exception occurs
                    // earlier, the empty catch leaves it false, so a later call tries again.
                    _isClickThrough = true;
                }
            }
            catch (Exception)
            { }
        }
        #endregion

    }
}
