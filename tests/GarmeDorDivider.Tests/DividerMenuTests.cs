/*
 * Drives the divider's context menu and the windows it opens, in a running copy of the program, by
 * calling each handler by name on the thread that owns its form and then reading the form's fields
 * back. Every test starts the program, adds a divider through DividerTests.AddDivider and closes
 * it in a finally block, so a failed assertion still leaves no divider behind for the next test.
 * Shared state is reset the same way: units.xml in the working folder, RunningProgram.Answer, the
 * collected messages and the singleton AppCurrentContext. The helpers at the end click menu items,
 * open the modal Add Units dialog, double-click a mode and fill in or try to save a calibrated
 * unit.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using ApplicationGeneral;
using ApplicationWrapper;
using GarmeDor.Divider;
using GarmeDor.Divider.UserControls;
using Xunit;

namespace GarmeDorDivider.Tests
{
    /// <summary>
    /// Job 10: the divider's context menu and the windows it opens.
    /// </summary>
    public class DividerMenuTests
    {
        /// <summary>
        /// Each menu setting is checked right after its click, and the duplicate is then expected
        /// to carry the mode, line colour, gap and skin of the divider it was made from.
        /// </summary>
        [Fact]
        public void MenuItemsSetModeUnitSkinColourCopyTheDistanceAndDuplicate()
        {
            // This test manages its own divider instead of using WithDivider, because the finally
            // block must also close the duplicate that the menu creates.
            using (RunningProgram run = RunningProgram.Start("normal"))
            {
                frmDividerSmartForm lDivider = DividerTests.AddDivider(run);
                // The duplicate starts as null so that the finally block closes it only if it was
                // ever found.
                frmDividerSmartForm lCopy = null;
                try
                {
                    Click(lDivider, "dividerModeCommonPointToolStripMenuItem_Click");
                    Assert.Equal(AppDefs.DIVIDER_FUNCTIONALITY_MODE.BOTTOM_POINT_COMMON, RunningProgram.On(lDivider, () => lDivider.FunctionalityMode));
                    Click(lDivider, "millimetersToolStripMenuItem_Click");
                    Assert.Equal(AppDefs.DIVIDER_UNIT.MILLIMETERS, RunningProgram.On(lDivider, () => lDivider.DividerUnit));
                    // Copy Distance in millimetres gives a number with an optional decimal part,
                    // written with a point or a comma, followed by " mm".
                    Click(lDivider, "clipCopyDistanceToolStripMenuItem_Click");
                    Assert.Matches(@"^[0-9]+([.,][0-9]+)? mm$", RunningProgram.On(lDivider, () => Clipboard.GetText()));
                    Click(lDivider, "skinOwlToolStripMenuItem_Click");
                    Assert.Equal("Owl", RunningProgram.On(lDivider, () => RunningProgram.Field<string>(lDivider, "_skinName")));
                    Click(lDivider, "lineColorBlueToolStripMenuItem_Click");
                    Assert.Equal(Color.Blue, RunningProgram.On(lDivider, () => lDivider.DividerLineColor));
                    // Switching to pixels makes the copied text exact: Gap is the X step between
                    // the first two points, and the distance shown is one less. A gap of 97 copies
                    // as "96 pixel".
                    Click(lDivider, "pixelsToolStripMenuItem_Click");
                    int iGap = DividerCommandTests.Gap(lDivider);
                    Click(lDivider, "clipCopyDistanceToolStripMenuItem_Click");
                    Assert.Equal((iGap - 1) + " pixel", RunningProgram.On(lDivider, () => Clipboard.GetText()));

                    // The instances are snapshotted before the click, so that the duplicate can be
                    // told apart as the one new form that is also created and visible.
                    List<frmDividerSmartForm> lBefore = AppGuiFunction.DividerInstances.ToList();
                    Click(lDivider, "duplicateThisDividerToolStripMenuItem_Click");
                    // The duplicate comes up on its own, so the test polls until it appears rather
                    // than expecting it straight after the click.
                    lCopy = RunningProgram.WaitFor(() => AppGuiFunction.DividerInstances.ToList()
                        .FirstOrDefault(form => !lBefore.Contains(form) && form.IsHandleCreated && form.Visible));
                    Assert.Equal(AppDefs.DIVIDER_FUNCTIONALITY_MODE.BOTTOM_POINT_COMMON, RunningProgram.On(lCopy, () => lCopy.FunctionalityMode));
                    Assert.Equal(Color.Blue, RunningProgram.On(lCopy, () => lCopy.DividerLineColor));
                    // The duplicate must keep the exact point spacing, not just the unit-converted
                    // distance.
                    Assert.Equal(iGap, DividerCommandTests.Gap(lCopy));
                    // The skin comes with the colour the skin menu gives its labels.
                    Assert.Equal(new object[] { "Owl", Color.Fuchsia }, RunningProgram.On(lCopy, () => new object[] { RunningProgram.Field<string>(lCopy, "_skinName"),
                        ((SolidBrush)RunningProgram.Field<Brush>(lCopy, "_brushForSkin")).Color }));
                }
                finally
                {
                    // The duplicate is closed before the original, and only when it was found.
                    if (lCopy != null) DividerTests.CloseDivider(lCopy);
                    DividerTests.CloseDivider(lDivider);
                }
            }
        }

        /// <summary>
        /// Add Units: a unit saved in the calibration dialog is written to units.xml, read back by
        /// ReadUnitsIntoList, offered by the divider's unit menu (measuring in it) and listed by the
        /// control panel.
        /// </summary>
        [Fact]
        public void CalibratedUnitIsSavedToUnitsXmlAndMeasuresFromTheUnitsMenu()
        {
            // Uses its own divider because the finally block must also delete units.xml after the
            // divider is closed.
            using (RunningProgram run = RunningProgram.Start("normal"))
            {
                string lFile = Path.Combine(RunningProgram.WorkingFolder, "units.xml");
                // With no earlier units.xml, Single() below can only ever see the unit this test
                // saves.
                File.Delete(lFile);
                frmDividerSmartForm lDivider = DividerTests.AddDivider(run);
                try
                {
                    // The dialog is modal, so the next steps run on its own thread, inside the
                    // loop that ShowDialog runs.
                    frmCalibrateUnits lDialog = OpenCalibrateUnits(lDivider);
                    RunningProgram.On(lDialog, () =>
                    {
                        RunningProgram.Call(lDialog, "btnAddUnit_Click", null, EventArgs.Empty);
                        // The first row becomes "span" / "sp", with 100 pixels equal to 4 units.
                        SetUnit(lDialog, 0, "span", "sp", 100, 4);
                        RunningProgram.Call(lDialog, "btnSave_Click", null, EventArgs.Empty);
                        // Closing the dialog lets the divider's menu handler return from
                        // ShowDialog.
                        RunningProgram.Call(lDialog, "btnClose_Click", null, EventArgs.Empty);
                    });

                    // Reading the file back through ReadUnitsIntoList checks the XML round trip on
                    // its own, apart from the dialog's list.
                    ucCalibratedUnit lRead = AppGuiFunction.ReadUnitsIntoList(lFile).Single();
                    Assert.Equal(new object[] { "span", "sp", 100m, 4m }, new object[] { lRead.UnitName, lRead.ShortUnitName, lRead.NumberOfPixels, lRead.LenghtInUnits });
                    // Saving has to give the unit a non-empty tag.
                    Assert.False(string.IsNullOrEmpty(lRead.TagForUnit));

                    // The divider's unit menu picks up the new unit in its extra items, each
                    // tagged with its AppUnit. The test polls because the item may not be there
                    // straight after the dialog closes.
                    ToolStripMenuItem lItem = RunningProgram.WaitFor(() => RunningProgram.On(lDivider, () =>
                        RunningProgram.Field<List<ToolStripItem>>(lDivider, "_dinamicMenuItems").OfType<ToolStripMenuItem>().FirstOrDefault(item => item.Tag is AppUnit)));
                    int iGap = DividerCommandTests.Gap(lDivider);
                    RunningProgram.On(lDivider, () => lItem.PerformClick());
                    Assert.Equal(AppDefs.DIVIDER_UNIT.CUSTOM_UNIT, RunningProgram.On(lDivider, () => lDivider.DividerUnit));
                    // 100 pixels make 4 units, so the span of iGap - 1 pixels measures 4 × (iGap -
                    // 1) / 100. For example, a gap of 51 gives 2.
                    Assert.Equal(4m * (iGap - 1) / 100m, RunningProgram.On(lDivider, () => RunningProgram.Field<decimal>(lDivider, "_distanceInCustomUnit")));

                    // The control panel's unit combo must list the new unit as well.
                    frmControlPanel lPanel = RunningProgram.Field<frmControlPanel>(run.Main, "_controlPanel");
                    Assert.Contains(RunningProgram.On(lPanel, () => RunningProgram.Field<ComboBox>(lPanel, "cmbUnit").Items.Cast<object>().ToList()),
                        unit => unit is AppUnit && ((AppUnit)unit).UnitName == "span");
                }
                finally
                {
                    DividerTests.CloseDivider(lDivider);
                    // Deleting units.xml afterwards keeps later tests from seeing the "span" unit.
                    File.Delete(lFile);
                }
            }
        }

        /// <summary>
        /// Save refuses an empty name (1046), an empty short name (1046), 0 pixels (1047) and a
        /// length of 0 (1048), writing nothing; Delete Selected removes a ticked unit only after
        /// Yes.
        /// </summary>
        [Fact]
        public void CalibrateUnitsRefusesEmptyNamesAndZeroValuesAndDeletesOnlyAfterYes()
        {
            // WithDivider is enough here, since nothing is saved: every refused save must leave
            // units.xml absent.
            DividerTests.WithDivider((run, divider) =>
            {
                File.Delete(Path.Combine(RunningProgram.WorkingFolder, "units.xml"));
                frmCalibrateUnits lDialog = OpenCalibrateUnits(divider);
                try
                {
                    // Adds the single row that every refusal below edits.
                    RunningProgram.On(lDialog, () => RunningProgram.Call(lDialog, "btnAddUnit_Click", null, EventArgs.Empty));
                    // Each call sets one field empty or to zero and keeps the rest valid, so each
                    // message is traced to one rule.
                    RefusedWith(lDialog, "", "sp", 100, 4, AppDefs.ERROR_GUI_AT_LEAST_ONE_UNIT_HAS_AN_EMPTY_NAME_TEXT);
                    // A short name of one space counts as empty, so the check trims blanks or
                    // treats whitespace as empty.
                    RefusedWith(lDialog, "span", " ", 100, 4, AppDefs.ERROR_GUI_AT_LEAST_ONE_UNIT_HAS_AN_EMPTY_SHORT_NAME_TEXT);
                    RefusedWith(lDialog, "span", "sp", 0, 4, AppDefs.ERROR_GUI_AT_LEAST_ONE_UNIT_HAS_ZERO_IN_THE_NUMBER_OF_PIXELS_COLUMN_TEXT);
                    RefusedWith(lDialog, "span", "sp", 100, 0, AppDefs.ERROR_GUI_AT_LEAST_ONE_UNIT_HAS_ZERO_IN_THE_LENGTH_IN_UNITS_COLUMN_TEXT);

                    // Ticks the only unit so that Delete Selected has something to remove.
                    RunningProgram.On(lDialog, () => RunningProgram.Field<List<CheckBox>>(lDialog, "_unitSelectors")[0].Checked = true);
                    RunningProgram.On(lDialog, () => RunningProgram.Call(lDialog, "btnDeleteSelected_Click", null, EventArgs.Empty));
                    // While the answer is still No, the ticked unit stays.
                    Assert.Single(RunningProgram.On(lDialog, () => RunningProgram.Field<List<CheckBox>>(lDialog, "_unitSelectors").ToList()));
                    // Answering Yes to the confirmation now lets the deletion go through.
                    RunningProgram.Answer = DialogResult.Yes;
                    RunningProgram.On(lDialog, () => RunningProgram.Call(lDialog, "btnDeleteSelected_Click", null, EventArgs.Empty));
                    Assert.Empty(RunningProgram.On(lDialog, () => RunningProgram.Field<List<CheckBox>>(lDialog, "_unitSelectors").ToList()));
                }
                finally
                {
                    // Putting the answer back to No keeps later tests from confirming questions
                    // they never meant to.
                    RunningProgram.Answer = DialogResult.No;
                    RunningProgram.On(lDialog, () => RunningProgram.Call(lDialog, "btnClose_Click", null, EventArgs.Empty));
                    // Add Units has returned from ShowDialog once the dialog's handle is destroyed.
                    RunningProgram.WaitUntil(() => !lDialog.IsHandleCreated);
                }
            });
        }

        /// <summary>
        /// The modes window: a double-clicked mode replaces the divider's mode, a layered one
        /// (line over divider) is switched on beside it.
        /// </summary>
        [Fact]
        public void ModesWindowSetsTheDoubleClickedModeAndTogglesLayeredOnes()
        {
            DividerTests.WithDivider((run, divider) =>
            {
                // The modes window is kept in a field of the divider, so the test reads it from
                // there instead of searching the open forms.
                Click(divider, "showAllDividerModesToolStripMenuItem_Click");
                frmDividerModes lModes = RunningProgram.On(divider, () => RunningProgram.Field<frmDividerModes>(divider, "_dividerModesForm"));
                Assert.True(RunningProgram.On(divider, () => lModes.Visible));
                // COMMON POINT is an exclusive mode and replaces the current one.
                DoubleClickMode(divider, lModes, "COMMON POINT");
                Assert.Equal(AppDefs.DIVIDER_FUNCTIONALITY_MODE.BOTTOM_POINT_COMMON, RunningProgram.On(divider, () => divider.FunctionalityMode));
                // The layer flag is read before the double-click because the click flips it. The
                // test asserts that it changed, not that it is set.
                bool bLineOver = RunningProgram.On(divider, () => divider.LineOverDivider);
                DoubleClickMode(divider, lModes, "LINE OVER DIVIDER");
                Assert.NotEqual(bLineOver, RunningProgram.On(divider, () => divider.LineOverDivider));
                // Turning on a layered mode leaves the exclusive mode as it was.
                Assert.Equal(AppDefs.DIVIDER_FUNCTIONALITY_MODE.BOTTOM_POINT_COMMON, RunningProgram.On(divider, () => divider.FunctionalityMode));
            });
        }

        /// <summary>
        /// The easy controller (shape dialog) switches on ellipse mode and draws it; its track bar
        /// window sets the major axis as a typed distance, and refuses a maximum below the minimum.
        /// </summary>
        [Fact]
        public void ShapeDialogDrawsTheEllipseAndItsTrackBarsSetTheAxis()
        {
            // Sets pixels first so that the track bar values and the axis boxes compare directly
            // with the point gap.
            DividerTests.WithDivider((run, divider) =>
            {
                Click(divider, "pixelsToolStripMenuItem_Click");
                Click(divider, "showEasyControllerWindowToolStripMenuItem_Click");
                frmShapeDialogWindow lShapeDialog = RunningProgram.On(divider, () => RunningProgram.Field<frmShapeDialogWindow>(divider, "_easyViewControllerWindow"));
                // The shape dialog's button puts the divider itself into ellipse mode.
                RunningProgram.On(divider, () => RunningProgram.Call(lShapeDialog, "btnActivateEllipseMode_Click", null, EventArgs.Empty));
                Assert.Equal(AppDefs.DIVIDER_FUNCTIONALITY_MODE.SHAPE_ELLIPSE, RunningProgram.On(divider, () => divider.FunctionalityMode));

                // The track bar window belongs to the shape dialog, not to the divider, so it is
                // read from the dialog's field.
                RunningProgram.On(divider, () => RunningProgram.Call(lShapeDialog, "btnShowEllipseTrackBarWindow_Click", null, EventArgs.Empty));
                frmEllipseTrackBars lTrackBars = RunningProgram.On(divider, () => RunningProgram.Field<frmEllipseTrackBars>(lShapeDialog, "_ellipseTrackBarForm"));
                Assert.True(RunningProgram.On(divider, () => lTrackBars.Visible));
                RunningProgram.On(divider, () =>
                {
                    RunningProgram.Field<TrackBar>(lTrackBars, "trackBarHorizontal").Value = 30;
                    // Setting Value does not raise the handler here, so the Scroll handler is
                    // called directly to apply it.
                    RunningProgram.Call(lTrackBars, "trackBarHorizontal_Scroll", null, EventArgs.Empty);
                });
                // A horizontal track bar value of 30 becomes a point gap of 31, matching the
                // span-minus-one rule.
                Assert.Equal(31, DividerCommandTests.Gap(divider));

                // A ratio locked at 1000 asks for a major axis of 20000 from a minor one of 20: the
                // box, which goes up to 10000, takes its maximum.
                RunningProgram.On(divider, () =>
                {
                    // Major 1000 and minor 1 are set first, so that ticking the ratio lock freezes
                    // a ratio of 1000.
                    RunningProgram.Field<NumericUpDown>(lShapeDialog, "txtEllipseSetMajorAxis").Value = 1000;
                    RunningProgram.Field<NumericUpDown>(lShapeDialog, "txtEllipseSetMinorAxis").Value = 1;
                    RunningProgram.Field<CheckBox>(lShapeDialog, "chkEllipseMaintainCurrentRatio").Checked = true;
                    // Changing the minor axis after the lock is what makes the set button scale
                    // the major axis.
                    RunningProgram.Field<NumericUpDown>(lShapeDialog, "txtEllipseSetMinorAxis").Value = 20;
                    RunningProgram.Call(lShapeDialog, "btnEllipseSetMinorAxis_Click", null, EventArgs.Empty);
                });
                Assert.Equal(10000m, RunningProgram.On(divider, () => RunningProgram.Field<NumericUpDown>(lShapeDialog, "txtEllipseSetMajorAxis").Value));

                // Messages are cleared under their lock, so the check below sees only the message
                // from this step.
                lock (RunningProgram.Messages) RunningProgram.Messages.Clear();
                RunningProgram.On(divider, () =>
                {
                    RunningProgram.Field<NumericUpDown>(lTrackBars, "txtSetMinVertical").Value = 10;
                    // A maximum of 5 below a minimum of 10 has to be refused.
                    RunningProgram.Field<NumericUpDown>(lTrackBars, "txtSetMaxVertical").Value = 5;
                    RunningProgram.Call(lTrackBars, "btnVerticalIncrease_Click", null, EventArgs.Empty);
                });
                Assert.True(RunningProgram.SawMessage(AppDefs.ERROR_GUI_ELLIPSE_THE_MAX_VALUE_SHOULD_BE_HIGHER_THAN_THE_MIN_VALUE_TEXT));
                // The refused change leaves the vertical track bar's maximum at 2048.
                Assert.Equal(2048, RunningProgram.On(divider, () => RunningProgram.Field<TrackBar>(lTrackBars, "trackBarVertical").Maximum));
            });
        }

        /// <summary>
        /// Hide All Divider Controls hides the mover and opens the controller named after the
        /// divider; its Show Divider brings the mover back; a closed controller is built anew.
        /// </summary>
        [Fact]
        public void ControllerHidesAndShowsTheDividerControls()
        {
            DividerTests.WithDivider((run, divider) =>
            {
                // Hiding the divider controls must both hide the circle path mover and show a
                // controller window kept in the divider's field.
                Click(divider, "hideDividerControlsToolStripMenuItem_Click");
                frmDividerController lController = RunningProgram.On(divider, () => RunningProgram.Field<frmDividerController>(divider, "_dividerController"));
                Assert.True(RunningProgram.On(divider, () => lController.Visible));
                // The controller's label is checked against the divider's name on the divider's
                // thread, as its other fields are.
                Assert.Equal(RunningProgram.On(divider, () => divider.DividerName), RunningProgram.On(divider, () => RunningProgram.Field<Label>(lController, "lblDividerNameValue").Text));
                Assert.False(RunningProgram.On(divider, () => divider.CirclePathMover.Visible));

                // Show Divider on the controller puts the mover back.
                RunningProgram.On(divider, () => RunningProgram.Call(lController, "btnVisible_Click", null, EventArgs.Empty));
                Assert.True(RunningProgram.On(divider, () => divider.CirclePathMover.Visible));

                // Once closed, the old controller cannot be shown again, so the next click must
                // build a different instance.
                RunningProgram.On(divider, () => lController.Close());
                Click(divider, "hideDividerControlsToolStripMenuItem_Click");
                frmDividerController lNew = RunningProgram.On(divider, () => RunningProgram.Field<frmDividerController>(divider, "_dividerController"));
                Assert.NotSame(lController, lNew);
                Assert.True(RunningProgram.On(divider, () => lNew.Visible));
                // The mover is shown again before the new controller closes, which leaves the
                // divider as WithDivider expects to close it.
                RunningProgram.On(divider, () => RunningProgram.Call(lNew, "btnVisible_Click", null, EventArgs.Empty));
                RunningProgram.On(divider, () => lNew.Close());
            });
        }

        /// <summary>
        /// Help Window lists the typed commands; Show Cobb Angle opens the results window, where the
        /// trial mode shows only its notice, and the menu text follows the switch.
        /// </summary>
        [Fact]
        public void HelpListsTheCommandsAndCobbInTrialShowsOnlyItsNoticeInResults()
        {
            // Uses its own divider so the finally block can switch off Cobb angle in the shared
            // context before the divider closes.
            using (RunningProgram run = RunningProgram.Start("normal"))
            {
                frmDividerSmartForm lDivider = DividerTests.AddDivider(run);
                try
                {
                    Click(lDivider, "dividerHelpWindowToolStripMenuItem_Click");
                    // Help and Results are both frmDividerHelp, so only the window title,
                    // "Results" or not, tells them apart.
                    frmDividerHelp lHelp = RunningProgram.WaitFor(() => Application.OpenForms.OfType<frmDividerHelp>().FirstOrDefault(form => form.IsHandleCreated && form.Visible && form.Text != "Results"));
                    Assert.Contains("NEWL adds a new line to the divider.", RunningProgram.On(lHelp, () => RunningProgram.Field<RichTextBox>(lHelp, "richTextBox1").Text));
                    // The help window is closed so that the Results window found next cannot be
                    // confused with it.
                    RunningProgram.On(lHelp, () => lHelp.Close());

                    Click(lDivider, "showCobbAngleToolStripMenuItem_Click");
                    // The switch lives in the singleton AppCurrentContext, so later tests would
                    // see it too.
                    Assert.True(AppCurrentContext.GetInstance().CobbAngleEnabled);
                    frmDividerHelp lResults = RunningProgram.WaitFor(() => Application.OpenForms.OfType<frmDividerHelp>().FirstOrDefault(form => form.IsHandleCreated && form.Visible && form.Text == "Results"));
                    // An arrow key makes the divider measure again, which refreshes the Results
                    // text. The poll then gives it up to 10 seconds.
                    DividerCommandTests.Press(lDivider, Keys.Up);
                    RunningProgram.WaitUntil(() => RunningProgram.On(lResults, () => RunningProgram.Field<RichTextBox>(lResults, "richTextBox1").Text)
                        == "Trial version: Cobb angle calculation is available only in the full version" + AppDefs.NEWLINE, 10000);
                    // Raising the menu's Opening handler is what brings the item text up to date,
                    // so it is called before the text is read.
                    RunningProgram.On(lDivider, () => RunningProgram.Call(lDivider, "contextMenuStrip1_Opening", null, new System.ComponentModel.CancelEventArgs()));
                    Assert.Equal("Hide Cobb Angle", RunningProgram.On(lDivider, () => RunningProgram.Field<ToolStripMenuItem>(lDivider, "showCobbAngleToolStripMenuItem").Text));

                    // Clicking again switches Cobb angle off, and the test closes Results itself.
                    Click(lDivider, "showCobbAngleToolStripMenuItem_Click");
                    Assert.False(AppCurrentContext.GetInstance().CobbAngleEnabled);
                    RunningProgram.On(lResults, () => lResults.Close());
                }
                finally
                {
                    // Cobb angle is reset even after a failure, because AppCurrentContext is
                    // shared by every test in the process.
                    AppCurrentContext.GetInstance().CobbAngleEnabled = false;
                    DividerTests.CloseDivider(lDivider);
                }
            }
        }

        /// <summary>Runs a context-menu handler on the divider's thread.</summary>
        static void Click(frmDividerSmartForm divider, string handler)
        {
            // Passing a null sender with EventArgs.Empty works only for handlers that read neither
            // argument.
            RunningProgram.On(divider, () => RunningProgram.Call(divider, handler, null, EventArgs.Empty));
        }

        /// <summary>Opens Add Units from the divider's menu and returns its dialog, modal on the divider's thread.</summary>
        static frmCalibrateUnits OpenCalibrateUnits(frmDividerSmartForm divider)
        {
            // BeginInvoke posts the click without waiting. An On call would not return until the
            // modal dialog closed, and the test needs the open dialog.
            divider.BeginInvoke((Action)(() => RunningProgram.Call(divider, "addUnitsToolStripMenuItem_Click", null, EventArgs.Empty)));
            // The dialog is returned only once it is created and visible, so the callers can run
            // code on its thread right away.
            return RunningProgram.WaitFor(() => Application.OpenForms.OfType<frmCalibrateUnits>().FirstOrDefault(form => form.IsHandleCreated && form.Visible));
        }

        /// <summary>
        /// Picks one mode by its exact text in the modes list and double-clicks it, on the
        /// divider's thread.
        /// </summary>
        static void DoubleClickMode(frmDividerSmartForm divider, frmDividerModes modes, string mode)
        {
            RunningProgram.On(divider, () =>
            {
                ListView lList = RunningProgram.Field<ListView>(modes, "lstView");
                // Clearing first leaves the named mode as the only selection the double-click
                // handler can see.
                lList.SelectedItems.Clear();
                // Single throws if the text matches no item, or more than one.
                lList.Items.Cast<ListViewItem>().Single(item => item.Text == mode).Selected = true;
                RunningProgram.Call(modes, "lstView_DoubleClick", null, EventArgs.Empty);
            });
        }

        /// <summary>
        /// Edits one row of the calibration dialog. Callers run it on the dialog's thread because
        /// it sets properties of the dialog's controls.
        /// </summary>
        static void SetUnit(frmCalibrateUnits dialog, int row, string name, string shortName, decimal pixels, decimal length)
        {
            // Each row's check box carries its unit control in Tag, so the row index reaches the
            // control the save reads.
            ucCalibratedUnit lUnit = (ucCalibratedUnit)RunningProgram.Field<List<CheckBox>>(dialog, "_unitSelectors")[row].Tag;
            lUnit.UnitName = name;
            lUnit.ShortUnitName = shortName;
            lUnit.NumberOfPixels = pixels;
            lUnit.LenghtInUnits = length;
        }

        /// <summary>
        /// Tries to save one invalid unit and checks that the save is refused with the given
        /// message.
        /// </summary>
        static void RefusedWith(frmCalibrateUnits dialog, string name, string shortName, decimal pixels, decimal length, string message)
        {
            // Messages come from other threads, so they are cleared under their lock before the
            // save.
            lock (RunningProgram.Messages) RunningProgram.Messages.Clear();
            RunningProgram.On(dialog, () =>
            {
                SetUnit(dialog, 0, name, shortName, pixels, length);
                RunningProgram.Call(dialog, "btnSave_Click", null, EventArgs.Empty);
            });
            // The expected text is also the assertion message, so a failure names the rule that
            // did not fire.
            Assert.True(RunningProgram.SawMessage(message), message);
            // A refused save must write no units.xml at all.
            Assert.False(File.Exists(Path.Combine(RunningProgram.WorkingFolder, "units.xml")));
            // The dialog's save flag has to stay false, so the refusal happens before any saving
            // step.
            Assert.False(dialog.SaveUnitsOccuredAtLeastOnce);
        }
    }
}
