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
        [Fact]
        public void MenuItemsSetModeUnitSkinColourCopyTheDistanceAndDuplicate()
        {
            using (RunningProgram run = RunningProgram.Start("normal"))
            {
                frmDividerSmartForm d = DividerTests.AddDivider(run);
                frmDividerSmartForm lCopy = null;
                try
                {
                    Click(d, "dividerModeCommonPointToolStripMenuItem_Click");
                    Assert.Equal(AppDefs.DIVIDER_FUNCTIONALITY_MODE.BOTTOM_POINT_COMMON, RunningProgram.On(d, () => d.FunctionalityMode));
                    Click(d, "millimetersToolStripMenuItem_Click");
                    Assert.Equal(AppDefs.DIVIDER_UNIT.MILLIMETERS, RunningProgram.On(d, () => d.DividerUnit));
                    Click(d, "skinOwlToolStripMenuItem_Click");
                    Assert.Equal("Owl", RunningProgram.On(d, () => RunningProgram.Field<string>(d, "_skinName")));
                    Click(d, "lineColorBlueToolStripMenuItem_Click");
                    Assert.Equal(Color.Blue, RunningProgram.On(d, () => d.DividerLineColor));
                    Click(d, "pixelsToolStripMenuItem_Click");
                    int iGap = DividerCommandTests.Gap(d);
                    Click(d, "clipCopyDistanceToolStripMenuItem_Click");
                    Assert.Equal((iGap - 1) + " pixel", RunningProgram.On(d, () => Clipboard.GetText()));

                    List<frmDividerSmartForm> lBefore = AppGuiFunction.DividerInstances.ToList();
                    Click(d, "duplicateThisDividerToolStripMenuItem_Click");
                    lCopy = RunningProgram.WaitFor(() => AppGuiFunction.DividerInstances.ToList()
                        .FirstOrDefault(f => !lBefore.Contains(f) && f.IsHandleCreated && f.Visible));
                    Assert.Equal(AppDefs.DIVIDER_FUNCTIONALITY_MODE.BOTTOM_POINT_COMMON, RunningProgram.On(lCopy, () => lCopy.FunctionalityMode));
                    Assert.Equal(Color.Blue, RunningProgram.On(lCopy, () => lCopy.DividerLineColor));
                    Assert.Equal(iGap, DividerCommandTests.Gap(lCopy));
                    // The skin comes with the colour the skin menu gives its labels.
                    Assert.Equal(new object[] { "Owl", Color.Fuchsia }, RunningProgram.On(lCopy, () => new object[] { RunningProgram.Field<string>(lCopy, "_skinName"),
                        ((SolidBrush)RunningProgram.Field<Brush>(lCopy, "_brushForSkin")).Color }));
                }
                finally
                {
                    if (lCopy != null) DividerTests.CloseDivider(lCopy);
                    DividerTests.CloseDivider(d);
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
            using (RunningProgram run = RunningProgram.Start("normal"))
            {
                string lFile = Path.Combine(RunningProgram.WorkingFolder, "units.xml");
                File.Delete(lFile);
                frmDividerSmartForm d = DividerTests.AddDivider(run);
                try
                {
                    d.BeginInvoke((Action)(() => RunningProgram.Call(d, "addUnitsToolStripMenuItem_Click", null, EventArgs.Empty)));
                    frmCalibrateUnits c = RunningProgram.WaitFor(() => Application.OpenForms.OfType<frmCalibrateUnits>().FirstOrDefault(f => f.IsHandleCreated && f.Visible));
                    RunningProgram.On(c, () =>
                    {
                        RunningProgram.Call(c, "btnAddUnit_Click", null, EventArgs.Empty);
                        SetUnit(c, 0, "span", "sp", 100, 4);
                        RunningProgram.Call(c, "btnSave_Click", null, EventArgs.Empty);
                        RunningProgram.Call(c, "btnClose_Click", null, EventArgs.Empty);
                    });

                    ucCalibratedUnit lRead = AppGuiFunction.ReadUnitsIntoList(lFile).Single();
                    Assert.Equal(new object[] { "span", "sp", 100m, 4m }, new object[] { lRead.UnitName, lRead.ShortUnitName, lRead.NumberOfPixels, lRead.LenghtInUnits });
                    Assert.False(string.IsNullOrEmpty(lRead.TagForUnit));

                    ToolStripMenuItem lItem = RunningProgram.WaitFor(() => RunningProgram.On(d, () =>
                        RunningProgram.Field<List<ToolStripItem>>(d, "_dinamicMenuItems").OfType<ToolStripMenuItem>().FirstOrDefault(i => i.Tag is AppUnit)));
                    int iGap = DividerCommandTests.Gap(d);
                    RunningProgram.On(d, () => lItem.PerformClick());
                    Assert.Equal(AppDefs.DIVIDER_UNIT.CUSTOM_UNIT, RunningProgram.On(d, () => d.DividerUnit));
                    Assert.Equal(4m * (iGap - 1) / 100m, RunningProgram.On(d, () => RunningProgram.Field<decimal>(d, "_distanceInCustomUnit")));

                    frmControlPanel lPanel = RunningProgram.Field<frmControlPanel>(run.Main, "_controlPanel");
                    Assert.Contains(RunningProgram.On(lPanel, () => RunningProgram.Field<ComboBox>(lPanel, "cmbUnit").Items.Cast<object>().ToList()),
                        o => o is AppUnit && ((AppUnit)o).UnitName == "span");
                }
                finally
                {
                    DividerTests.CloseDivider(d);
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
            using (RunningProgram run = RunningProgram.Start("normal"))
            {
                string lFile = Path.Combine(RunningProgram.WorkingFolder, "units.xml");
                File.Delete(lFile);
                frmCalibrateUnits c = RunningProgram.On(run.Main, () =>
                {
                    frmCalibrateUnits f = new frmCalibrateUnits();
                    // Its handle, so that the test can run its handlers on the main thread.
                    Assert.NotEqual(IntPtr.Zero, f.Handle);
                    Assert.True(f.InitializeForm(null));
                    RunningProgram.Call(f, "btnAddUnit_Click", null, EventArgs.Empty);
                    return f;
                });
                try
                {
                    RefusedWith(c, "", "sp", 100, 4, AppDefs.ERROR_GUI_AT_LEAST_ONE_UNIT_HAS_AN_EMPTY_NAME_TEXT);
                    RefusedWith(c, "span", " ", 100, 4, AppDefs.ERROR_GUI_AT_LEAST_ONE_UNIT_HAS_AN_EMPTY_SHORT_NAME_TEXT);
                    RefusedWith(c, "span", "sp", 0, 4, AppDefs.ERROR_GUI_AT_LEAST_ONE_UNIT_HAS_ZERO_IN_THE_NUMBER_OF_PIXELS_COLUMN_TEXT);
                    RefusedWith(c, "span", "sp", 100, 0, AppDefs.ERROR_GUI_AT_LEAST_ONE_UNIT_HAS_ZERO_IN_THE_LENGTH_IN_UNITS_COLUMN_TEXT);

                    RunningProgram.On(c, () => RunningProgram.Field<List<CheckBox>>(c, "_unitSelectors")[0].Checked = true);
                    RunningProgram.On(c, () => RunningProgram.Call(c, "btnDeleteSelected_Click", null, EventArgs.Empty));
                    Assert.Single(RunningProgram.On(c, () => RunningProgram.Field<List<CheckBox>>(c, "_unitSelectors").ToList()));
                    RunningProgram.Answer = DialogResult.Yes;
                    RunningProgram.On(c, () => RunningProgram.Call(c, "btnDeleteSelected_Click", null, EventArgs.Empty));
                    Assert.Empty(RunningProgram.On(c, () => RunningProgram.Field<List<CheckBox>>(c, "_unitSelectors").ToList()));
                }
                finally
                {
                    RunningProgram.Answer = DialogResult.No;
                    RunningProgram.On(c, () => c.Dispose());
                }
            }
        }

        /// <summary>
        /// The modes window: a double-clicked mode replaces the divider's mode, a layered one
        /// (line over divider) is switched on beside it.
        /// </summary>
        [Fact]
        public void ModesWindowSetsTheDoubleClickedModeAndTogglesLayeredOnes()
        {
            DividerTests.WithDivider((run, d) =>
            {
            Click(d, "showAllDividerModesToolStripMenuItem_Click");
            frmDividerModes m = RunningProgram.On(d, () => RunningProgram.Field<frmDividerModes>(d, "_dividerModesForm"));
            Assert.True(RunningProgram.On(d, () => m.Visible));
            DoubleClickMode(d, m, "COMMON POINT");
            Assert.Equal(AppDefs.DIVIDER_FUNCTIONALITY_MODE.BOTTOM_POINT_COMMON, RunningProgram.On(d, () => d.FunctionalityMode));
            bool bLineOver = RunningProgram.On(d, () => d.LineOverDivider);
            DoubleClickMode(d, m, "LINE OVER DIVIDER");
            Assert.NotEqual(bLineOver, RunningProgram.On(d, () => d.LineOverDivider));
            Assert.Equal(AppDefs.DIVIDER_FUNCTIONALITY_MODE.BOTTOM_POINT_COMMON, RunningProgram.On(d, () => d.FunctionalityMode));
            });
        }

        /// <summary>
        /// The easy controller (shape dialog) switches on ellipse mode and draws it; its track bar
        /// window sets the major axis as a typed distance, and refuses a maximum below the minimum.
        /// </summary>
        [Fact]
        public void ShapeDialogDrawsTheEllipseAndItsTrackBarsSetTheAxis()
        {
            DividerTests.WithDivider((run, d) =>
            {
            Click(d, "pixelsToolStripMenuItem_Click");
            Click(d, "showEasyControllerWindowToolStripMenuItem_Click");
            frmShapeDialogWindow s = RunningProgram.On(d, () => RunningProgram.Field<frmShapeDialogWindow>(d, "_easyViewControllerWindow"));
            RunningProgram.On(d, () => RunningProgram.Call(s, "btnActivateEllipseMode_Click", null, EventArgs.Empty));
            Assert.Equal(AppDefs.DIVIDER_FUNCTIONALITY_MODE.SHAPE_ELLIPSE, RunningProgram.On(d, () => d.FunctionalityMode));

            RunningProgram.On(d, () => RunningProgram.Call(s, "btnShowEllipseTrackBarWindow_Click", null, EventArgs.Empty));
            frmEllipseTrackBars t = RunningProgram.On(d, () => RunningProgram.Field<frmEllipseTrackBars>(s, "_ellipseTrackBarForm"));
            Assert.True(RunningProgram.On(d, () => t.Visible));
            RunningProgram.On(d, () =>
            {
                RunningProgram.Field<TrackBar>(t, "trackBarHorizontal").Value = 30;
                RunningProgram.Call(t, "trackBarHorizontal_Scroll", null, EventArgs.Empty);
            });
            Assert.Equal(31, DividerCommandTests.Gap(d));

            lock (RunningProgram.Messages) RunningProgram.Messages.Clear();
            RunningProgram.On(d, () =>
            {
                RunningProgram.Field<NumericUpDown>(t, "txtSetMinVertical").Value = 10;
                RunningProgram.Field<NumericUpDown>(t, "txtSetMaxVertical").Value = 5;
                RunningProgram.Call(t, "btnVerticalIncrease_Click", null, EventArgs.Empty);
            });
            Assert.True(RunningProgram.SawMessage(AppDefs.ERROR_GUI_ELLIPSE_THE_MAX_VALUE_SHOULD_BE_HIGHER_THAN_THE_MIN_VALUE_TEXT));
            Assert.Equal(2048, RunningProgram.On(d, () => RunningProgram.Field<TrackBar>(t, "trackBarVertical").Maximum));
            });
        }

        /// <summary>
        /// Hide All Divider Controls hides the mover and opens the controller named after the
        /// divider; its Show Divider brings the mover back; a closed controller is built anew.
        /// </summary>
        [Fact]
        public void ControllerHidesAndShowsTheDividerControls()
        {
            DividerTests.WithDivider((run, d) =>
            {
            Click(d, "hideDividerControlsToolStripMenuItem_Click");
            frmDividerController lController = RunningProgram.On(d, () => RunningProgram.Field<frmDividerController>(d, "_dividerController"));
            Assert.True(RunningProgram.On(d, () => lController.Visible));
            Assert.Equal(RunningProgram.On(d, () => d.DividerName), RunningProgram.On(d, () => RunningProgram.Field<Label>(lController, "lblDividerNameValue").Text));
            Assert.False(RunningProgram.On(d, () => d.CirclePathMover.Visible));

            RunningProgram.On(d, () => RunningProgram.Call(lController, "btnVisible_Click", null, EventArgs.Empty));
            Assert.True(RunningProgram.On(d, () => d.CirclePathMover.Visible));

            RunningProgram.On(d, () => lController.Close());
            Click(d, "hideDividerControlsToolStripMenuItem_Click");
            frmDividerController lNew = RunningProgram.On(d, () => RunningProgram.Field<frmDividerController>(d, "_dividerController"));
            Assert.NotSame(lController, lNew);
            Assert.True(RunningProgram.On(d, () => lNew.Visible));
            RunningProgram.On(d, () => RunningProgram.Call(lNew, "btnVisible_Click", null, EventArgs.Empty));
            RunningProgram.On(d, () => lNew.Close());
            });
        }

        /// <summary>
        /// Help Window lists the typed commands; Show Cobb Angle opens the results window, where the
        /// trial mode shows only its notice, and the menu text follows the switch.
        /// </summary>
        [Fact]
        public void HelpListsTheCommandsAndCobbInTrialShowsOnlyItsNoticeInResults()
        {
            using (RunningProgram run = RunningProgram.Start("normal"))
            {
                frmDividerSmartForm d = DividerTests.AddDivider(run);
                try
                {
                    Click(d, "dividerHelpWindowToolStripMenuItem_Click");
                    frmDividerHelp lHelp = RunningProgram.WaitFor(() => Application.OpenForms.OfType<frmDividerHelp>().FirstOrDefault(f => f.IsHandleCreated && f.Visible && f.Text != "Results"));
                    Assert.Contains("NEWL adds a new line to the divider.", RunningProgram.On(lHelp, () => RunningProgram.Field<RichTextBox>(lHelp, "richTextBox1").Text));
                    RunningProgram.On(lHelp, () => lHelp.Close());

                    Click(d, "showCobbAngleToolStripMenuItem_Click");
                    Assert.True(AppCurrentContext.GetInstance().CobbAngleEnabled);
                    frmDividerHelp lResults = RunningProgram.WaitFor(() => Application.OpenForms.OfType<frmDividerHelp>().FirstOrDefault(f => f.IsHandleCreated && f.Visible && f.Text == "Results"));
                    DividerCommandTests.Press(d, Keys.Up);
                    RunningProgram.WaitUntil(() => RunningProgram.On(lResults, () => RunningProgram.Field<RichTextBox>(lResults, "richTextBox1").Text)
                        == "Trial version: Cobb angle calculation is available only in the full version" + AppDefs.NEWLINE, 10000);
                    RunningProgram.On(d, () => RunningProgram.Call(d, "contextMenuStrip1_Opening", null, new System.ComponentModel.CancelEventArgs()));
                    Assert.Equal("Hide Cobb Angle", RunningProgram.On(d, () => RunningProgram.Field<ToolStripMenuItem>(d, "showCobbAngleToolStripMenuItem").Text));

                    Click(d, "showCobbAngleToolStripMenuItem_Click");
                    Assert.False(AppCurrentContext.GetInstance().CobbAngleEnabled);
                    RunningProgram.On(lResults, () => lResults.Close());
                }
                finally
                {
                    AppCurrentContext.GetInstance().CobbAngleEnabled = false;
                    DividerTests.CloseDivider(d);
                }
            }
        }

        /// <summary>Runs a context-menu handler on the divider's thread.</summary>
        static void Click(frmDividerSmartForm d, string handler)
        {
            RunningProgram.On(d, () => RunningProgram.Call(d, handler, null, EventArgs.Empty));
        }

        static void DoubleClickMode(frmDividerSmartForm d, frmDividerModes m, string mode)
        {
            RunningProgram.On(d, () =>
            {
                ListView lList = RunningProgram.Field<ListView>(m, "lstView");
                lList.SelectedItems.Clear();
                lList.Items.Cast<ListViewItem>().Single(i => i.Text == mode).Selected = true;
                RunningProgram.Call(m, "lstView_DoubleClick", null, EventArgs.Empty);
            });
        }

        static void SetUnit(frmCalibrateUnits c, int row, string name, string shortName, decimal pixels, decimal length)
        {
            ucCalibratedUnit lUnit = (ucCalibratedUnit)RunningProgram.Field<List<CheckBox>>(c, "_unitSelectors")[row].Tag;
            lUnit.UnitName = name;
            lUnit.ShortUnitName = shortName;
            lUnit.NumberOfPixels = pixels;
            lUnit.LenghtInUnits = length;
        }

        static void RefusedWith(frmCalibrateUnits c, string name, string shortName, decimal pixels, decimal length, string message)
        {
            lock (RunningProgram.Messages) RunningProgram.Messages.Clear();
            RunningProgram.On(c, () =>
            {
                SetUnit(c, 0, name, shortName, pixels, length);
                RunningProgram.Call(c, "btnSave_Click", null, EventArgs.Empty);
            });
            Assert.True(RunningProgram.SawMessage(message), message);
            Assert.False(File.Exists(Path.Combine(RunningProgram.WorkingFolder, "units.xml")));
            Assert.False(c.SaveUnitsOccuredAtLeastOnce);
        }
    }
}
