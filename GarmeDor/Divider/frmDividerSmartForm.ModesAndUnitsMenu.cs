/*
 * Keeps the divider form's menus in step with its state and turns menu clicks into state changes.
 * The divider state it works on is the drawing mode in _functionalityMode, the current unit
 * (DividerUnit plus _customDividerUnit) and the list of unit items built at run time in
 * _dinamicMenuItems. Most mode handlers set the field first, then call
 * SetCheckedMenuOptionBasedOnFunctionalityMode, then RecalculateInitialAnglesAndRadiuses, then
 * RedrawDivider. Skin handlers pass a name and color to ChangeSkinTo and move the check mark.
 * Help, shape, reference point and unit-list requests go to the control panel form as string
 * commands through Control.Invoke. Calibrated units are read from units.xml in the working folder
 * and can be rebuilt after the calibration dialog saves.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;

using ApplicationGeneral;
using ApplicationWrapper;
using GarmeDor.PrimaryProjects;
using GarmeDor.Divider.UserControls;
using DIVIDER_FUNCTIONALITY_MODE = ApplicationGeneral.AppDefs.DIVIDER_FUNCTIONALITY_MODE;
using FUNCTIONALIT_MODE_ELLIPSE = ApplicationGeneral.AppDefs.FUNCTIONALIT_MODE_ELLIPSE;
using DIVIDER_UNIT = ApplicationGeneral.AppDefs.DIVIDER_UNIT;

namespace GarmeDor.Divider
{
    public partial class frmDividerSmartForm : AppGeneralForm
    {
        /// <summary>
        /// Clears the check mark on every mode item, sets the toggle items from their own flags,
        /// and then checks the items for the current _functionalityMode. Each handler that changes
        /// the mode calls this before redrawing. A mode with a submenu variant checks both the
        /// parent item and the variant, so the menu shows the whole path to the active choice. Any
        /// exception stops the update where it happened and is not reported.
        /// </summary>
        public void SetCheckedMenuOptionBasedOnFunctionalityMode()
        {
            // The reset comes first so that a previously active mode never stays checked next to
            // the new one.
            try
            {
                // dividerSubmenu
                dividerModeNormalToolStripMenuItem.Checked = false;
                // Every mode item starts unchecked here. The branches below then check only what
                // the current mode needs.
                dividerModeCommonPointToolStripMenuItem.Checked = false;
                // The parallel-above parent is reset with the others but is checked again only by
                // the plain PARALLEL_ABOVE mode.
                dividerModeParallelAboveToolStripMenuItem.Checked = false;

                // normalSubmenu
                normalWithLineOnTopSubmenuToolStripMenuItem.Checked = false;
                // The four normal sub-options are cleared even when the mode is not a normal
                // variant, so leaving a normal variant removes its mark.
                normalWithLineNearTopSubmenuToolStripMenuItem.Checked = false;
                // The even-arms and odd-arms variants are separate modes, so at most one of them
                // ends up checked.
                normalShowOnlyEvenArmsToolStripMenuItem.Checked = false;
                normalShowOnlyOddArmsToolStripMenuItem.Checked = false;

                // commonShapePointSubmenu
                dividerModeCommonPointToolStripMenuItem.Checked = false;
                // The two common-point sub-options follow the same pattern as the normal submenu.
                commonPointWithLineOnTopSubmenuToolStripMenuItem.Checked = false;
                commonPointWithLineNearTopSubmenuToolStripMenuItem.Checked = false;

                // ascendingLines
                ascendinLinesSimpleToolStripMenuItem.Checked = false;
                // Ascending lines has a parent item and two variants. Both the chosen variant and
                // the parent are checked again further down.
                ascendingLinesWithLineOnTopToolStripMenuItem.Checked = false;
                dividerModeAscendingLinesToolStripMenuItem.Checked = false;

                // descendingLines
                descendingLinesSimpleToolStripMenuItem.Checked = false;
                // Descending lines mirrors the ascending layout: a parent item and two variants.
                dividerModeDescendingLinesToolStripMenuItem.Checked = false;
                descendingLinesWithLineOnTopToolStripMenuItem.Checked = false;

                // vanishingPoint
                vanishingPointToolStripMenuItem.Checked = false;

                // dividerModeShapes
                dividerModeShapesToolStripMenuItem.Checked = false;

                // dividerModeShapeEllipseFilled
                dividerModeShapeEllipseFilledToolStripMenuItem.Checked = false;

                // dividerModeShapeEllipseOutlineOnly
                dividerModeShapeEllipseOutlineOnlyToolStripMenuItem.Checked = false;

                // dividerModeCircle
                dividerModeCircleToolStripMenuItem.Checked = false;

                // dividerModeCirclesInEachPoints
                dividerModeCirclesInEachPointToolStripMenuItem.Checked = false;

                // dividerModeCirclesEveryOtherPoint
                dividerModeCirclesEveryOtherPointToolStripMenuItem.Checked = false;

                // dividerModeCirclesInFirstAndLastPointsToolStripMenuItem
                dividerModeCirclesInFirstAndLastPointsToolStripMenuItem.Checked = false;

                // dividerModeCirclesEveryOtherPointStartWithSecondToolStripMenuItem
                dividerModeCirclesEveryOtherPointStartWithSecondToolStripMenuItem.Checked = false;

                // circlesAroundEachDividerArmToolStripMenuItem
                circlesAroundEachDividerArmToolStripMenuItem.Checked = false;

                // dividerModeParallelAboveUniteAllPointsToolStripMenuItem
                dividerModeParallelAboveUniteAllPointsToolStripMenuItem.Checked = false;

                // dividerModeLineOverDividerToolStripMenuItem
                dividerModeLineOverDividerToolStripMenuItem.Checked = _lineOverDivider;

                // _showDividerCirclePath
                showDividerCirclePathToolStripMenuItem.Checked = _showDividerCirclePath;

                // showScreenSplitterLinesToolStripMenuItem
                showScreenSplitterLinesToolStripMenuItem.Checked = _showScreenSplitterLines;

                // showWidthModifierToolStripMenuItem
                showWidthModifierToolStripMenuItem.Checked = _circlePathMover.WidthModifierForm.Visible;

                // dividerModeShapesEllipseToolStripMenuItem
                dividerModeShapesEllipseToolStripMenuItem.Checked = false;

                // The modes are tested one by one. A value that matches no branch leaves every
                // mode item unchecked, while the toggle items keep the values set above.
                if (_functionalityMode == DIVIDER_FUNCTIONALITY_MODE.NORMAL)
                {
                    // Plain NORMAL checks only the parent item, because it has no variant to mark.
                    dividerModeNormalToolStripMenuItem.Checked = true;
                }
                else if (_functionalityMode == DIVIDER_FUNCTIONALITY_MODE.NORMAL_PARALLEL_LINE_ON_TOP)
                {
                    // Normal variant: the parent is checked too, so the top-level item shows which
                    // family is active.
                    dividerModeNormalToolStripMenuItem.Checked = true;
                    // normal
                    normalWithLineOnTopSubmenuToolStripMenuItem.Checked = true;
                }
                else if (_functionalityMode == DIVIDER_FUNCTIONALITY_MODE.NORMAL_PARALLEL_LINE_NEAR_TOP)
                {
                    // Same pattern as the line-on-top variant, with the near-top sub-item marked
                    // instead.
                    dividerModeNormalToolStripMenuItem.Checked = true;
                    // normal
                    normalWithLineNearTopSubmenuToolStripMenuItem.Checked = true;
                }
                else if (_functionalityMode == DIVIDER_FUNCTIONALITY_MODE.NORMAL_SHOW_ONLY_EVEN_ARMS)
                {
                    // Even-arms variant checks the Normal parent plus its own item.
                    dividerModeNormalToolStripMenuItem.Checked = true;
                    // normal
                    normalShowOnlyEvenArmsToolStripMenuItem.Checked = true;
                }
                else if (_functionalityMode == DIVIDER_FUNCTIONALITY_MODE.NORMAL_SHOW_ONLY_ODD_ARMS)
                {
                    // Odd-arms variant checks the Normal parent plus its own item.
                    dividerModeNormalToolStripMenuItem.Checked = true;
                    // normal
                    normalShowOnlyOddArmsToolStripMenuItem.Checked = true;
                }
                else if (_functionalityMode == DIVIDER_FUNCTIONALITY_MODE.BOTTOM_POINT_COMMON)
                {
                    // Plain common-point mode checks only its parent item.
                    dividerModeCommonPointToolStripMenuItem.Checked = true;
                }
                else if (_functionalityMode == DIVIDER_FUNCTIONALITY_MODE.BOTTOM_POINT_COMMON_PARALLEL_LINE_ON_TOP)
                {
                    // Common point with a line on top checks the parent and the on-top sub-item.
                    dividerModeCommonPointToolStripMenuItem.Checked = true;
                    // commonPointMode
                    commonPointWithLineOnTopSubmenuToolStripMenuItem.Checked = true;
                }
                else if (_functionalityMode == DIVIDER_FUNCTIONALITY_MODE.BOTTOM_POINT_COMMON_PARALLEL_LINE_NEAR_TOP)
                {
                    // Common point with a line near the top checks the parent and the near-top
                    // sub-item.
                    dividerModeCommonPointToolStripMenuItem.Checked = true;
                    // commonPointMode
                    commonPointWithLineNearTopSubmenuToolStripMenuItem.Checked = true;
                }
                else if (_functionalityMode == DIVIDER_FUNCTIONALITY_MODE.PARALLEL_ABOVE)
                {
                    // Only the plain PARALLEL_ABOVE mode checks this item.
                    dividerModeParallelAboveToolStripMenuItem.Checked = true;
                }
                else if (_functionalityMode == DIVIDER_FUNCTIONALITY_MODE.PARALLEL_ABOVE_UNITE_ALL_POINTS)
                {
                    // Unite-all-points checks only its own item and leaves the parallel-above item
                    // unchecked.
                    dividerModeParallelAboveUniteAllPointsToolStripMenuItem.Checked = true;
                }
                else if (_functionalityMode == DIVIDER_FUNCTIONALITY_MODE.ASCENDING_LINES)
                {
                    // ASCENDING_LINES marks the "simple" variant and its parent.
                    ascendinLinesSimpleToolStripMenuItem.Checked = true;
                    // The parent is checked in both ascending branches, so it stays marked
                    // whichever variant is active.
                    dividerModeAscendingLinesToolStripMenuItem.Checked = true;
                }
                else if (_functionalityMode == DIVIDER_FUNCTIONALITY_MODE.ASCENDING_LINES_WITH_LINES_ON_TOP)
                {
                    // The line-on-top ascending variant checks its own item and the same parent.
                    ascendingLinesWithLineOnTopToolStripMenuItem.Checked = true;
                    // The parent check matches the simple branch, so the family shows as active
                    // for either variant.
                    dividerModeAscendingLinesToolStripMenuItem.Checked = true;
                }
                else if (_functionalityMode == DIVIDER_FUNCTIONALITY_MODE.DESCENDING_LINES)
                {
                    // DESCENDING_LINES marks the simple variant and its parent, as in the
                    // ascending case.
                    descendingLinesSimpleToolStripMenuItem.Checked = true;
                    // The parent is checked for either descending variant.
                    dividerModeDescendingLinesToolStripMenuItem.Checked = true;
                }
                else if (_functionalityMode == DIVIDER_FUNCTIONALITY_MODE.DESCENDING_LINES_WITH_LINES_ON_TOP)
                {
                    // The line-on-top descending variant checks its own item and the descending
                    // parent.
                    descendingLinesWithLineOnTopToolStripMenuItem.Checked = true;
                    // Same parent check as the simple descending branch.
                    dividerModeDescendingLinesToolStripMenuItem.Checked = true;
                }
                else if (_functionalityMode == DIVIDER_FUNCTIONALITY_MODE.VANISHING_POINT)
                {
                    // The vanishing point mode has a single item and no parent.
                    vanishingPointToolStripMenuItem.Checked = true;
                }
                else if (_functionalityMode == DIVIDER_FUNCTIONALITY_MODE.CIRCLE_IN_EACH_POINT)
                {
                    // All five circle modes check the shared Circle parent plus their own item.
                    // For example, CIRCLE_IN_EACH_POINT marks the Circle item and the
                    // in-each-point item.
                    dividerModeCircleToolStripMenuItem.Checked = true;
                    // In-each-point is the only sub-item checked for this mode.
                    dividerModeCirclesInEachPointToolStripMenuItem.Checked = true;
                }
                else if (_functionalityMode == DIVIDER_FUNCTIONALITY_MODE.CIRCLE_EVERY_OTHER_POINT)
                {
                    // Every-other-point: Circle parent plus this sub-item.
                    dividerModeCircleToolStripMenuItem.Checked = true;
                    // This sub-item is kept apart from the start-with-second variant handled
                    // further down.
                    dividerModeCirclesEveryOtherPointToolStripMenuItem.Checked = true;
                }
                else if (_functionalityMode == DIVIDER_FUNCTIONALITY_MODE.CIRCLE_IN_FIRST_AND_LAST_POINTS)
                {
                    // First-and-last-points: Circle parent plus this sub-item.
                    dividerModeCircleToolStripMenuItem.Checked = true;
                    // Only the in-first-and-last-points sub-item is marked here.
                    dividerModeCirclesInFirstAndLastPointsToolStripMenuItem.Checked = true;
                }
                else if (_functionalityMode == DIVIDER_FUNCTIONALITY_MODE.CIRCLE_EVERY_OTHER_POINT_START_WITH_SECOND)
                {
                    // Every-other-point starting with the second: Circle parent plus this
                    // sub-item.
                    dividerModeCircleToolStripMenuItem.Checked = true;
                    // This sub-item is separate from the plain every-other-point item, so only one
                    // of the two is marked.
                    dividerModeCirclesEveryOtherPointStartWithSecondToolStripMenuItem.Checked = true;
                }
                else if (_functionalityMode == DIVIDER_FUNCTIONALITY_MODE.CIRCLE_AROUND_EACH_DIVIDER_ARM)
                {
                    // Circles around each divider arm also sit under the Circle parent.
                    dividerModeCircleToolStripMenuItem.Checked = true;
                    // The around-each-arm sub-item is the last of the circle variants.
                    circlesAroundEachDividerArmToolStripMenuItem.Checked = true;
                }
                else if (_functionalityMode == DIVIDER_FUNCTIONALITY_MODE.SHAPE_ELLIPSE)
                {
                    // dividerModeShapes
                    dividerModeShapesToolStripMenuItem.Checked = true;
                    // dividerModeShapesEllipseToolStripMenuItem
                    dividerModeShapesEllipseToolStripMenuItem.Checked = true;
                    // The ellipse shape has a second setting. FILLED marks the filled item, NORMAL
                    // marks the outline-only item, and any other value leaves both unchecked while
                    // the Shapes and Ellipse parents stay checked.
                    if (_functionalityModeShapeEllipseMode == FUNCTIONALIT_MODE_ELLIPSE.FILLED)
                    {
                        // FILLED marks the filled item.
                        dividerModeShapeEllipseFilledToolStripMenuItem.Checked = true;
                    }
                    else if (_functionalityModeShapeEllipseMode == FUNCTIONALIT_MODE_ELLIPSE.NORMAL)
                    {
                        // The NORMAL ellipse setting is shown as the outline-only item.
                        dividerModeShapeEllipseOutlineOnlyToolStripMenuItem.Checked = true;
                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// Flips _showLineLength, relabels the item so it names the action the next click will
        /// take, then recomputes and redraws. Example: when the flag is false, a click sets it to
        /// true and the text becomes "Hide Line Length".
        /// </summary>
        private void showLineLengthToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Exceptions are swallowed without any message, unlike the skin handlers below.
            try
            {
                // The flag is flipped before the label is chosen, so the text always reflects the
                // new state.
                _showLineLength = !_showLineLength;
                // While lengths are shown, the item offers to hide them.
                if (_showLineLength)
                {
                    // Label for the state where lengths are shown.
                    showLineLengthToolStripMenuItem.Text = "Hide Line Length";
                }
                else
                {
                    // Label for the state where lengths are hidden.
                    showLineLengthToolStripMenuItem.Text = "Show Line Length";
                }
                // Angles and radii are recomputed before the redraw, so the drawing uses values
                // that match the new flag.
                RecalculateInitialAnglesAndRadiuses();
                // The redraw runs last, after the flag, label and geometry are all updated.
                RedrawDivider();
            }
            catch { }
        }
        /// <summary>
        /// Each skin handler passes a skin name, a color and the current _fontSize to ChangeSkinTo,
        /// then moves the check mark to that same name. Giraffe is the only one that passes
        /// Color.Black; the others pass Color.Fuchsia.
        /// </summary>
        private void skinGiraffeToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            // If ChangeSkinTo throws, the check mark is not moved, so the menu still shows the
            // previous skin.
            try
            {
                // The font size is passed through unchanged, so switching skins keeps the current
                // size.
                ChangeSkinTo("Giraffe", Color.Black, _fontSize);
                // The string here must match the one given to ChangeSkinTo for the mark to land on
                // the applied skin.
                ChangeSkinCheckMarkTo("Giraffe");
            }
            catch (Exception ex)
            {
                // The failure is stored in the form's error field, with the stack trace and
                // message in the details text.
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_SWITCH_SKIN, AppDefs.ERROR_GUI_COULD_NOT_SWITCH_SKIN_DETAILS,
                    ex.StackTrace + " " + ex.Message,
                    AppDefs.ERROR_GUI_COULD_NOT_SWITCH_SKIN_TEXT);
                // Reported at once through the stored AppError.
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Cow skin, with Color.Fuchsia. It follows the same order and error path as the Giraffe
        /// handler.
        /// </summary>
        private void skinCowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Fuchsia is passed here, unlike the black used for Giraffe.
                ChangeSkinTo("Cow", Color.Fuchsia, _fontSize);
                // The mark moves only after the skin change succeeds.
                ChangeSkinCheckMarkTo("Cow");
            }
            catch (Exception ex)
            {
                // Same error codes as every other skin handler, so the report does not say which
                // skin failed.
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_SWITCH_SKIN, AppDefs.ERROR_GUI_COULD_NOT_SWITCH_SKIN_DETAILS,
                    ex.StackTrace + " " + ex.Message,
                    AppDefs.ERROR_GUI_COULD_NOT_SWITCH_SKIN_TEXT);
                // Reported at once through the stored AppError.
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Penguin skin, with the same order and error path.
        /// </summary>
        private void skinPenguinToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The name string is also what ChangeSkinCheckMarkTo matches on.
                ChangeSkinTo("Penguin", Color.Fuchsia, _fontSize);
                // The mark moves only after the skin change succeeds.
                ChangeSkinCheckMarkTo("Penguin");
            }
            catch (Exception ex)
            {
                // Stack trace comes before the message in the details text.
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_SWITCH_SKIN, AppDefs.ERROR_GUI_COULD_NOT_SWITCH_SKIN_DETAILS,
                    ex.StackTrace + " " + ex.Message,
                    AppDefs.ERROR_GUI_COULD_NOT_SWITCH_SKIN_TEXT);
                // Reported at once through the stored AppError.
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Pig skin, with the same order and error path.
        /// </summary>
        private void skinPigToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Fuchsia color and the current font size are passed on as in the others.
                ChangeSkinTo("Pig", Color.Fuchsia, _fontSize);
                // The mark moves only after the skin change succeeds.
                ChangeSkinCheckMarkTo("Pig");
            }
            catch (Exception ex)
            {
                // The error text is built the same way as in the other skin handlers.
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_SWITCH_SKIN, AppDefs.ERROR_GUI_COULD_NOT_SWITCH_SKIN_DETAILS,
                    ex.StackTrace + " " + ex.Message,
                    AppDefs.ERROR_GUI_COULD_NOT_SWITCH_SKIN_TEXT);
                // Reported at once through the stored AppError.
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Hippo skin, with the same order and error path.
        /// </summary>
        private void skinHippoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The skin is applied before the check mark is moved.
                ChangeSkinTo("Hippo", Color.Fuchsia, _fontSize);
                // The mark moves only after the skin change succeeds.
                ChangeSkinCheckMarkTo("Hippo");
            }
            catch (Exception ex)
            {
                // The shared skin error codes are reused here.
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_SWITCH_SKIN, AppDefs.ERROR_GUI_COULD_NOT_SWITCH_SKIN_DETAILS,
                    ex.StackTrace + " " + ex.Message,
                    AppDefs.ERROR_GUI_COULD_NOT_SWITCH_SKIN_TEXT);
                // Reported at once through the stored AppError.
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Zebra skin, with the same order and error path.
        /// </summary>
        private void skinZebraToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The skin is applied before the check mark is moved.
                ChangeSkinTo("Zebra", Color.Fuchsia, _fontSize);
                // The mark moves only after the skin change succeeds.
                ChangeSkinCheckMarkTo("Zebra");
            }
            catch (Exception ex)
            {
                // The shared skin error codes are reused here.
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_SWITCH_SKIN, AppDefs.ERROR_GUI_COULD_NOT_SWITCH_SKIN_DETAILS,
                    ex.StackTrace + " " + ex.Message,
                    AppDefs.ERROR_GUI_COULD_NOT_SWITCH_SKIN_TEXT);
                // Reported at once through the stored AppError.
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Monkey skin, with the same order and error path.
        /// </summary>
        private void skinMonkeyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The skin is applied before the check mark is moved.
                ChangeSkinTo("Monkey", Color.Fuchsia, _fontSize);
                // The mark moves only after the skin change succeeds.
                ChangeSkinCheckMarkTo("Monkey");
            }
            catch (Exception ex)
            {
                // The shared skin error codes are reused here.
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_SWITCH_SKIN, AppDefs.ERROR_GUI_COULD_NOT_SWITCH_SKIN_DETAILS,
                    ex.StackTrace + " " + ex.Message,
                    AppDefs.ERROR_GUI_COULD_NOT_SWITCH_SKIN_TEXT);
                // Reported at once through the stored AppError.
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// "Squirel" is passed as spelled, so any skin lookup and check-mark match use this exact
        /// string.
        /// </summary>
        private void skinSquirelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The same spelling must be used wherever this skin name is compared.
                ChangeSkinTo("Squirel", Color.Fuchsia, _fontSize);
                // The mark moves only after the skin change succeeds.
                ChangeSkinCheckMarkTo("Squirel");
            }
            catch (Exception ex)
            {
                // The shared skin error codes are reused here.
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_SWITCH_SKIN, AppDefs.ERROR_GUI_COULD_NOT_SWITCH_SKIN_DETAILS,
                    ex.StackTrace + " " + ex.Message,
                    AppDefs.ERROR_GUI_COULD_NOT_SWITCH_SKIN_TEXT);
                // Reported at once through the stored AppError.
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// The circle mode handlers all run in the same order: set the mode, resync the check
        /// marks, recompute geometry, redraw. The mode must be assigned first, because both the
        /// resync and the redraw read _functionalityMode.
        /// </summary>
        private void dividerModeCirclesInEachPointToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Exceptions are swallowed, so a failure partway through leaves whatever steps already
            // ran in place.
            try
            {
                // CIRCLE_IN_EACH_POINT is assigned before any step that reads the mode.
                _functionalityMode = DIVIDER_FUNCTIONALITY_MODE.CIRCLE_IN_EACH_POINT;
                // Resyncing marks the Circle parent and the in-each-point item.
                SetCheckedMenuOptionBasedOnFunctionalityMode();
                // The geometry is recomputed for the new mode before anything is drawn.
                RecalculateInitialAnglesAndRadiuses();
                // Redraws with the new mode.
                RedrawDivider();
            }
            catch { }
        }

        /// <summary>
        /// Switches to CIRCLE_EVERY_OTHER_POINT, using the same four steps in the same order.
        /// </summary>
        private void dividerModeCirclesEveryOtherPointToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Exceptions are swallowed without a message.
            try
            {
                // The mode is set before the resync reads it.
                _functionalityMode = DIVIDER_FUNCTIONALITY_MODE.CIRCLE_EVERY_OTHER_POINT;
                // Resyncing marks the Circle parent and the every-other-point item.
                SetCheckedMenuOptionBasedOnFunctionalityMode();
                // Geometry is recomputed before the redraw.
                RecalculateInitialAnglesAndRadiuses();
                // Redraws with the new mode.
                RedrawDivider();
            }
            catch { }
        }

        /// <summary>
        /// Switches to CIRCLE_IN_FIRST_AND_LAST_POINTS, using the same four steps.
        /// </summary>
        private void dividerModeCirclesInFirstAndLastPointsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Exceptions are swallowed without a message.
            try
            {
                // The mode is set before the resync reads it.
                _functionalityMode = DIVIDER_FUNCTIONALITY_MODE.CIRCLE_IN_FIRST_AND_LAST_POINTS;
                // Resyncing marks the Circle parent and the first-and-last item.
                SetCheckedMenuOptionBasedOnFunctionalityMode();
                // Geometry is recomputed before the redraw.
                RecalculateInitialAnglesAndRadiuses();
                // Redraws with the new mode.
                RedrawDivider();
            }
            catch { }
        }

        /// <summary>
        /// Switches to CIRCLE_EVERY_OTHER_POINT_START_WITH_SECOND, using the same four steps.
        /// </summary>
        private void dividerModeCirclesEveryOtherPointStartWithSecondToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Exceptions are swallowed without a message.
            try
            {
                // The mode is set before the resync reads it.
                _functionalityMode = DIVIDER_FUNCTIONALITY_MODE.CIRCLE_EVERY_OTHER_POINT_START_WITH_SECOND;
                // Resyncing marks the Circle parent and the start-with-second item.
                SetCheckedMenuOptionBasedOnFunctionalityMode();
                // Geometry is recomputed before the redraw.
                RecalculateInitialAnglesAndRadiuses();
                // Redraws with the new mode.
                RedrawDivider();
            }
            catch { }
        }

        /// <summary>
        /// Slider instruction state held as plain fields. The properties only read and write them,
        /// with no redraw or validation on set.
        /// </summary>
        private bool _showSliderInstructions = false;
        public bool ShowSliderInstructions
        {
            get
            {
                return _showSliderInstructions;
            }
            set
            {
                _showSliderInstructions = value;
            }
        }
        /// <summary>
        /// X coordinate for the slider instructions. It starts at 0 and any int is accepted.
        /// </summary>
        private int _showSliderInstructionsX = 0;
        public int ShowSliderInstructionsX
        {
            get
            {
                return _showSliderInstructionsX;
            }
            set
            {
                _showSliderInstructionsX = value;
            }
        }
        /// <summary>
        /// Y coordinate for the slider instructions. It starts at 0 and any int is accepted.
        /// </summary>
        private int _showSliderInstructionsY = 0;
        public int ShowSliderInstructionsY
        {
            get
            {
                return _showSliderInstructionsY;
            }
            set
            {
                _showSliderInstructionsY = value;
            }
        }
        /// <summary>
        /// Instruction text. It starts as string.Empty and a set stores the value as given.
        /// </summary>
        private string _showSliderInstructionString = string.Empty;
        public string ShowSliderInstructionString
        {
            get
            {
                return _showSliderInstructionString;
            }
            set
            {
                _showSliderInstructionString = value;
            }
        }
        /// <summary>
        /// The current drawing mode, which the check-mark sync and the mode handlers read. Setting
        /// it through FunctionalityMode changes only the field. Check marks and drawing update only
        /// when SetCheckedMenuOptionBasedOnFunctionalityMode and a redraw are called afterwards.
        /// </summary>
        private DIVIDER_FUNCTIONALITY_MODE _functionalityMode;
        public DIVIDER_FUNCTIONALITY_MODE FunctionalityMode
        {
            get
            {
                return _functionalityMode;
            }
            set
            {
                _functionalityMode = value;
            }
        }
        /// <summary>
        /// Shows a help tooltip placed at the divider center, through the shared application
        /// context on toolTip2. The value 2500 is passed straight to ShowToolTipForControl.
        /// </summary>
        private void frmDividerSmartForm_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                GarmeDor.PrimaryProjects.AppPrimaryCurrentContext.GetInstance().ShowToolTipForControl(this.toolTip2, "Click and drag this to move the Screen Divider around. The value shown here represents the distance between any two adjacent Screen Divider lines when they have a line width of 1.", this, 2500, _dividerCenter.X, _dividerCenter.Y);
            }
            catch { }
        }
        /// <summary>
        /// Adds two divider lines, then recomputes and redraws once for both. A failure in the
        /// second add skips the recompute and redraw and is reported with the message and source.
        /// </summary>
        private void addTwoNewLinesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The first of the two additions.
                this.AddNewDividerLine();
                // The second addition, which comes before the single recompute.
                this.AddNewDividerLine();

                // One recompute covers both new lines.
                this.RecalculateInitialAnglesAndRadiuses();
                // The redraw runs after the recompute, so it uses the new geometry.
                this.RedrawDivider();
            }
            catch (Exception ex)
            {
                // The error details hold the exception message and its Source.
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_ADD_NEW_DIVIDER_LINE, AppDefs.ERROR_GUI_COULD_NOT_ADD_NEW_DIVIDER_LINE_DETAILS,
                    ex.Message + " " + ex.Source,
                    AppDefs.ERROR_GUI_COULD_NOT_ADD_NEW_DIVIDER_LINE_TEXT);
                // Reported at once through the stored AppError.
                error.HandleError(true, false);
            }
        }

        private void keyboardCommandsToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Forwards a "SHOWHELP" command to the control panel. Control.Invoke runs its delegate on
        /// that form's UI thread and waits for it to finish. The request is skipped when no control
        /// panel is set.
        /// </summary>
        private void dividerHelpWindowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // it's only called from the Divider Smart Form, which means I need to show the Control Panel HELP form
            try
            {
                // A missing control panel means there is nothing to ask, so nothing happens.
                if (this.FrmControlPanel != null)
                {
                    // The command array always has four slots; the unused ones are null.
                    this.FrmControlPanel.Invoke(this.FrmControlPanel._performActionOnResultContainer, new Object[] { "SHOWHELP", null, null, null });
                }
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Raises this form, the circle path mover, its optional helper forms and the four line
        /// draggers, in that order. Each BringToFront puts its window above those raised before it,
        /// so the draggers end up on top.
        /// </summary>
        private void bringAllToFrontToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Any exception stops the remaining BringToFront calls without a report.
            try
            {
                // This form is raised first, so every later window sits above it.
                this.BringToFront();
                // The circle path mover goes directly above this form.
                this._circlePathMover.BringToFront();
                // The mover's helper forms may be null and are raised only when they exist.
                if (this._circlePathMover.SizeChangerForm != null)
                {
                    // The size changer is raised when present.
                    this._circlePathMover.SizeChangerForm.BringToFront();
                }
                // The width modifier is raised when present.
                if (this._circlePathMover.WidthModifierForm != null)
                {
                    // Raised above the size changer.
                    this._circlePathMover.WidthModifierForm.BringToFront();
                }
                // The radius changer is raised when present.
                if (this._circlePathMover.RadiusChangerForm != null)
                {
                    // Raised above the width modifier.
                    this._circlePathMover.RadiusChangerForm.BringToFront();
                }
                // The four line draggers are not null-checked.
                this._lineDraggerVerticalLineSize.BringToFront();
                // Raised above the vertical size dragger.
                this._lineDraggerVerticalLineSizeSubdivision.BringToFront();
                // Raised above the subdivision dragger.
                this._lineDraggerWidthLine.BringToFront();
                // Raised last, so it sits above every other window this method touches.
                this._lineDraggerWidthLineSubdivision.BringToFront();
            }
            catch { }
        }
        /// <summary>
        /// Entered distance error text, stored as given. It starts as an empty string.
        /// </summary>
        private string _enteredDistanceError = "";
        public string EnteredDistanceError
        {
            get
            {
                return _enteredDistanceError;
            }
            set
            {
                _enteredDistanceError = value;
            }
        }
        /// <summary>
        /// Entered distance text, stored as given. It starts as an empty string.
        /// </summary>
        private string _enteredDistance = "";
        public string EnteredDistance
        {
            get
            {
                return _enteredDistance;
            }
            set
            {
                _enteredDistance = value;
            }
        }

        /// <summary>
        /// Asks the control panel to add a predefined shape through "ADD_SHAPE_TO_SCENE". The
        /// seven-argument delegate gets a red 100 by 100 size placed at the current divider center,
        /// the PREDEFINED shape type and the requested shape. Failures are swallowed.
        /// </summary>
        public void AddNewPredefinedReferencePoint(frmElementDragger originalReferencePoint, ApplicationGeneral.AppDefs.PREDEFINED_SHAPE predefinedShape)
        {
            // Any exception is swallowed without a report.
            try
            {
                // Fixed color for every shape added this way.
                Color referenceColor = Color.Red;
                // Fixed 100 by 100 size for every shape added this way.
                Size referenceSize = new Size(100, 100);
                // A copy of the divider center is taken at the time of the call.
                Point referencePoint = new Point(_dividerCenter.X, _dividerCenter.Y);
                // The argument order must match what the control panel's seven-argument delegate
                // expects; the last slot is null.
                this.FrmControlPanel.Invoke(this.FrmControlPanel._performActionWith7Params, new object[] { "ADD_SHAPE_TO_SCENE", referenceColor, referenceSize, referencePoint, AppDefs.SHAPE_FORM_HAS_THIS_SHAPE_TYPE.PREDEFINED, predefinedShape, null });
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Asks the control panel to add a reference point, passing the divider line color and this
        /// form in the command array. Failures are swallowed.
        /// </summary>
        public void AddNewReferencePoint(frmElementDragger originalReferencePoint)
        {
            // Any exception is swallowed without a report.
            try
            {
                // The remaining slot in the four-slot array is null.
                this.FrmControlPanel.Invoke(this.FrmControlPanel._performActionOnResultContainer, new Object[] { "ADD_NEW_REFERENCE_POINT", _dividerLineColor, this, null });
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Millimeters is a built-in unit, so the custom unit is cleared first, then values are
        /// converted from the current unit, then the menu mark is set. The enum is cast to int for
        /// SetUnitsMenuItemCheck.
        /// </summary>
        private void millimetersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Clearing the custom unit first means a calibrated unit no longer counts as current
            // once millimeters is chosen.
            _customDividerUnit = null;
            // Values are converted from the current unit to millimeters.
            ConvertFromCurrentUnitTo(DIVIDER_UNIT.MILLIMETERS);
            // The check mark is set last, after the conversion.
            SetUnitsMenuItemCheck((int)DIVIDER_UNIT.MILLIMETERS);
        }
        /// <summary>
        /// Opens the calibration dialog for the current custom unit. If units were saved, it
        /// rebuilds the calibrated unit items and refreshes the control panel's unit list. For a
        /// calibrated current unit it then finds that unit's item again, or falls back to pixels.
        /// Errors are reported as an add-unit failure.
        /// </summary>
        private void addUnitsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The calibration form is created anew for each click.
                frmCalibrateUnits formCalibrateUnit = new frmCalibrateUnits();
                // The dialog is initialised with the current custom unit, which is null after a
                // built-in unit was chosen.
                bool result = formCalibrateUnit.InitializeForm(_customDividerUnit);
                // When initialisation fails, the form's own error is shown and the dialog never
                // opens.
                if (!result)
                {
                    // must show the error and do nothing else
                    formCalibrateUnit.Error.HandleError(true, false);
                    // Returning here leaves the menu and units as they were.
                    return;
                }
                // Modal: the code below runs only after the dialog closes.
                formCalibrateUnit.ShowDialog();
                // The rebuild runs only if the dialog saved at least once, so cancelling leaves
                // the menu as it was.
                if (formCalibrateUnit.SaveUnitsOccuredAtLeastOnce)
                {
                    // screw that, we remove all the dinmanic items and add them all again....
                    foreach (ToolStripItem unitToDelete in _dinamicMenuItems)
                    {
                        // The handler is detached so a discarded item no longer calls into this
                        // form.
                        unitToDelete.Click -= new EventHandler(dinamicallyBuiltToolStripMenuItem_Click);
                        // Only items still in the Units dropdown are removed from it.
                        if (this.unitsToolStripMenuItem.DropDownItems.Contains(unitToDelete))
                        {
                            // Removes the old item from the Units dropdown.
                            this.unitsToolStripMenuItem.DropDownItems.Remove(unitToDelete);
                        }
                    }
                    // The old list is emptied before it is replaced.
                    _dinamicMenuItems.Clear();
                    // The rebuild reads units.xml again and adds the new items to the dropdown
                    // itself.
                    _dinamicMenuItems = BuildTheDinamicUnitsMenu();
                    // select ofr now the Default Units because I don't know what to choose yet
                    this.FrmControlPanel.Invoke(this.FrmControlPanel._performActionOnResultContainer, new Object[] { "RETRIEVE_SELECT_UNIT", null, null, null });
                    // The three control panel commands are sent one after another. Each Invoke
                    // waits until the control panel's delegate returns.
                    this.FrmControlPanel.Invoke(this.FrmControlPanel._performActionOnResultContainer, new Object[] { "ADD_DEFAULT_UNITS_AND_CALIBRATED_UNITS", null, null, null });
                    // Sent after the units are added again.
                    this.FrmControlPanel.Invoke(this.FrmControlPanel._performActionOnResultContainer, new Object[] { "SELECT_PREVIOUS_SELECTED_UNIT_IN_CONTROL_PANEL", null, null, null });
                }
                // The re-check and redraw run only when the current unit is not one of the four
                // built-in units.
                if (this.DividerUnit != DIVIDER_UNIT.CENTIMETERS &&
                    this.DividerUnit != DIVIDER_UNIT.INCHES &&
                    this.DividerUnit != DIVIDER_UNIT.MILLIMETERS &&
                    this.DividerUnit != DIVIDER_UNIT.PIXELS)
                {
                    // CUSTOM_UNIT marks a calibrated unit. The check marks are rebuilt from
                    // scratch: built-in units are unchecked first, then every dynamic item is
                    // unchecked, then the match is checked.
                    if (this.DividerUnit == DIVIDER_UNIT.CUSTOM_UNIT)
                    {
                        // it's a calibrated unit :)
                        UncheckBuiltInUnits();
                        // Both calls clear existing marks before the matching item is checked.
                        UncheckAllDinamicallyBuiltMenus();
                        // now, we will power through all the dinamically bulid menus until we find the one that matches the short name with the _customUnit
                        bool foundTheUnitToCheck = false;
                        // An empty list simply finds no match.
                        if (_dinamicMenuItems != null)
                        {
                            // Only menu items are examined, so the leading separator is skipped.
                            foreach (ToolStripItem unitToCheck in _dinamicMenuItems)
                            {
                                // Separators are skipped because they are not ToolStripMenuItem.
                                if (unitToCheck is ToolStripMenuItem)
                                {
                                    // The cast is safe after the type test above.
                                    ToolStripMenuItem targetToolStripMenuItem = (ToolStripMenuItem)unitToCheck;
                                    // Items without a Tag cannot be matched and keep their current
                                    // mark.
                                    if (targetToolStripMenuItem.Tag != null)
                                    {
                                        // Tags are assumed to hold the AppUnit set by
                                        // BuildTheDinamicUnitsMenu.
                                        AppUnit comingUpUnit = (AppUnit)targetToolStripMenuItem.Tag;
                                        // This reads _customDividerUnit.Tag, so _customDividerUnit
                                        // must be set whenever DividerUnit is CUSTOM_UNIT. Tags
                                        // are compared in upper case, so "cm" matches "CM".
                                        if (comingUpUnit.Tag.ToUpper().Equals(_customDividerUnit.Tag.ToUpper()))
                                        {
                                            // The matching unit is marked as current.
                                            targetToolStripMenuItem.Checked = true;
                                            // Records that a match was found, which keeps the unit
                                            // from falling back to pixels below.
                                            foundTheUnitToCheck = true;
                                        }
                                        else
                                        {
                                            // Non-matching items are unchecked.
                                            targetToolStripMenuItem.Checked = false;
                                        }
                                    }
                                }
                            }
                        }
                        // When no rebuilt item matches the custom unit's tag, the form drops back
                        // to pixels and clears the custom unit.
                        if (!foundTheUnitToCheck)
                        {
                            // switch the mode
                            this.DividerUnit = DIVIDER_UNIT.PIXELS;
                            // Cleared together with the switch to pixels, so the two never
                            // disagree.
                            _customDividerUnit = null;
                        }
                    }
                    // Recompute and redraw so the drawing matches whatever unit is now current.
                    RecalculateInitialAnglesAndRadiuses();
                    // The redraw follows the recompute.
                    RedrawDivider();
                }                
            }
            catch (Exception ex)
            {
                // The error details hold the message and then the stack trace.
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_ADD_NEW_UNIT, AppDefs.ERROR_GUI_COULD_NOT_ADD_NEW_UNIT_DETAILS,
                    ex.Message + " " + ex.StackTrace,
                    AppDefs.ERROR_GUI_COULD_NOT_ADD_NEW_UNIT_TEXT);
                // Reported at once through the stored AppError.
                error.HandleError(true, false);
            }
        }
        /// <summary>
        /// Reads the calibrated units from units.xml in the working folder. If there is at least
        /// one, it adds a separator and then one item per unit, both to the Units dropdown and to
        /// the returned list. Callers keep the list so they can later remove exactly these items.
        /// An empty file list adds nothing, not even the separator, and returns an empty list.
        /// </summary>
        public List<ToolStripItem> BuildTheDinamicUnitsMenu()
        {
            // The returned list holds only the items created here; the built-in unit items are not
            // in it.
            List<ToolStripItem> dinamicMenuItems = new List<ToolStripItem>();
            // The file path is built from the working folder of the shared application context.
            string filePath = Path.Combine(GarmeDor.PrimaryProjects.AppPrimaryCurrentContext.GetInstance().WorkingFolder, "units.xml");
            // Each entry read here becomes one menu item.
            List<ucCalibratedUnit> currentListOfUnits = AppGuiFunction.ReadUnitsIntoList(filePath);
            // The separator is added only when at least one calibrated unit exists.
            if (currentListOfUnits.Count > 0)
            {
                // The separator goes into the returned list too, so a later rebuild removes it
                // along with the unit items.
                ToolStripSeparator newSeparator = new ToolStripSeparator();
                // Tracked so a later rebuild removes it.
                dinamicMenuItems.Add(newSeparator);
                // Added to the dropdown below the built-in unit items.
                this.unitsToolStripMenuItem.DropDownItems.Add(newSeparator);
                // Items are added in the order the units are read from the file.
                foreach (ucCalibratedUnit unit in currentListOfUnits)
                {
                    // Each item gets the shared click handler that the rebuild code later
                    // detaches.
                    ToolStripMenuItem toolStripMenuItemToAdd = new ToolStripMenuItem();
                    // The shared handler must be detached when the item is discarded.
                    toolStripMenuItemToAdd.Click += new EventHandler(dinamicallyBuiltToolStripMenuItem_Click);
                    // Each file entry is converted to an AppUnit.
                    AppUnit appUnitBasedOnUnit = AppGuiFunction.ConstructAppUnitBasedOnUcCalibratedUnit(unit);
                    // The AppUnit in Tag is what the add-units handler matches against
                    // _customDividerUnit.Tag.
                    toolStripMenuItemToAdd.Tag = appUnitBasedOnUnit;
                    // Example: short name "cm", name "Centimeter", 38 pixels and length 1 give "cm
                    // - Centimeter - (Pixels: 38 , Length: 1 )".
                    toolStripMenuItemToAdd.Text = "" + appUnitBasedOnUnit.ShortUnitName + " - " + appUnitBasedOnUnit.UnitName + " - (Pixels: " + appUnitBasedOnUnit.NumberOfPixels + " , Length: " + appUnitBasedOnUnit.LengthInUnits + " )";
                    // The item is added to the dropdown here, so callers must not add it again.
                    this.unitsToolStripMenuItem.DropDownItems.Add(toolStripMenuItemToAdd);
                    // The same item is also tracked in the returned list.
                    dinamicMenuItems.Add(toolStripMenuItemToAdd);
                }
            }
            // Returns the list the caller stores in _dinamicMenuItems.
            return dinamicMenuItems;
        }
    }
}
