/*
 * Tests the divider's life cycle from the control panel: each Add Divider runs a new divider on
 * its own thread with its mover, draggers and width modifier, and a typed CLOSE, EXIT or a program
 * quit ends it. AddDivider, WithDivider and CloseDivider are shared with the other divider test
 * classes. They take a snapshot of AppGuiFunction.DividerInstances and poll it, since dividers
 * appear and leave on their own threads. Settings held in the singleton AppCurrentContext or on
 * the control panel are put back in finally blocks. The unit, interpretation and geometry tests
 * check numbers against worked values, most of them built on the rule that a point gap of n shows
 * as n - 1 pixels.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

using ApplicationGeneral;
using ApplicationWrapper;
using GarmeDor.Divider;
using GarmeDor.PrimaryProjects;
using Xunit;

namespace GarmeDorDivider.Tests
{
    /// <summary>
    /// Jobs 8 and 11: a divider added from the control panel, with its movers and draggers, and
    /// its width modifier. AddDivider and CloseDivider are shared with the other divider tests.
    /// </summary>
    public class DividerTests
    {
        /// <summary>
        /// Clicks Add Divider on the control panel of the running program and returns the new
        /// divider once it is shown (with its circle path mover) on its own thread.
        /// </summary>
        internal static frmDividerSmartForm AddDivider(RunningProgram run)
        {
            // A quit stops the shared mouse hook but keeps it in the context; a new process would
            // start without one, so the stopped hook of an earlier start in this process is dropped.
            AppHookOperations lHook = AppPrimaryCurrentContext.GetInstance().MouseAndKeyBoardHook;
            // A hook whose sampler timer field is null counts as stopped. A hook that still has
            // its timer is left alone.
            if (lHook != null && RunningProgram.Field<System.Windows.Forms.Timer>(lHook, "_tmrSampler") == null)
            {
                AppPrimaryCurrentContext.GetInstance().MouseAndKeyBoardHook = null;
            }
            frmControlPanel lPanel = RunningProgram.Field<frmControlPanel>(run.Main, "_controlPanel");
            // The instance list can be null before the first divider exists, so an empty snapshot
            // stands in for it.
            List<frmDividerSmartForm> lBefore = AppGuiFunction.DividerInstances == null
                ? new List<frmDividerSmartForm>() : AppGuiFunction.DividerInstances.ToList();
            // The click runs on the panel's thread. The new divider then starts on a thread of its
            // own, and the poll below waits for it.
            RunningProgram.On(lPanel, () => RunningProgram.Call(lPanel, "btnAddDivider_Click", null, EventArgs.Empty));
            // A divider counts as ready only once both it and its circle path mover have handles
            // and are visible, so callers can use On with either of them straight away.
            return RunningProgram.WaitFor(() => AppGuiFunction.DividerInstances == null ? null
                : AppGuiFunction.DividerInstances.ToList().FirstOrDefault(divider => !lBefore.Contains(divider) && divider.IsHandleCreated && divider.Visible
                    && divider.CirclePathMover != null && divider.CirclePathMover.IsHandleCreated && divider.CirclePathMover.Visible));
        }

        /// <summary>
        /// Starts the program, adds a divider, runs the test body on them, and closes the divider
        /// and the program whatever the body does.
        /// </summary>
        internal static void WithDivider(Action<RunningProgram, frmDividerSmartForm> body)
        {
            // The program is disposed after the divider is closed, because the using block ends
            // after the finally block.
            using (RunningProgram run = RunningProgram.Start("normal"))
            {
                frmDividerSmartForm lDivider = AddDivider(run);
                try
                {
                    body(run, lDivider);
                }
                finally
                {
                    CloseDivider(lDivider);
                }
            }
        }

        /// <summary>
        /// Closes the divider as its context menu's Close does, on its thread, and waits until it
        /// has left AppGuiFunction.DividerInstances.
        /// </summary>
        internal static void CloseDivider(frmDividerSmartForm divider)
        {
            // BeginInvoke needs a window handle, so a divider that is disposed or never got one is
            // not posted to. The wait below still runs.
            if (!divider.IsDisposed && divider.IsHandleCreated)
            {
                // Posting without waiting lets the test keep going even if the divider's thread
                // ends while it closes.
                divider.BeginInvoke((Action)(() => RunningProgram.Call(divider, "closeDividerToolStripMenuItem_Click", null, EventArgs.Empty)));
            }
            // The poll ends when the divider has left the list or the list is null, with a
            // 10-second limit.
            RunningProgram.WaitUntil(() => AppGuiFunction.DividerInstances == null || !AppGuiFunction.DividerInstances.ToList().Contains(divider), 10000);
        }

        /// <summary>Types a word on the divider, one key at a time, as its KeyDown receives it.</summary>
        static void Type(frmDividerSmartForm divider, string word)
        {
            // Each character is parsed as a Keys name, so a letter becomes the key of the same
            // name, for example 'C' becomes Keys.C.
            foreach (char lCharacter in word)
            {
                Keys lKey = (Keys)Enum.Parse(typeof(Keys), lCharacter.ToString());
                // Calls posted with BeginInvoke run in order on the divider's thread, so the word
                // arrives in the order it is typed.
                divider.BeginInvoke((Action)(() => divider.Call_frmDividerSmartForm_KeyDown(divider, new KeyEventArgs(lKey))));
            }
        }

        /// <summary>Sets the control panel's controls on its thread, as the user would before Add Divider.</summary>
        static void SetPanel(RunningProgram run, int distance, int lines, object unit)
        {
            // Whatever is set here holds for the next Add Divider, so the tests that use it reset
            // the panel afterwards through ResetToDefaults.
            frmControlPanel lPanel = ControlPanelTests.Panel(run);
            RunningProgram.On(lPanel, () =>
            {
                RunningProgram.Field<NumericUpDown>(lPanel, "nudDistance").Value = distance;
                RunningProgram.Field<NumericUpDown>(lPanel, "nudLines").Value = lines;
                RunningProgram.Field<ComboBox>(lPanel, "cmbUnit").SelectedItem = unit;
            });
        }

        /// <summary>
        /// The distance the divider shows is one less than this X step between its first two
        /// points.
        /// </summary>
        static int Gap(frmDividerSmartForm divider)
        {
            return RunningProgram.On(divider, () => divider.InitialPoints[1].X - divider.InitialPoints[0].X);
        }

        /// <summary>
        /// Runs on the control's own thread and returns that thread's id, which shows whether two
        /// forms share a thread.
        /// </summary>
        static int ThreadOf(Control control)
        {
            return RunningProgram.On(control, () => Thread.CurrentThread.ManagedThreadId);
        }

        /// <summary>
        /// Starting from a distance of 20 in centimetres, two dividers are added and the second is
        /// followed through its close and a program quit.
        /// </summary>
        [Fact]
        public void AddDividerRunsItOnItsOwnThreadWithItsFormsAndCloseClosesOnlyIt()
        {
            // The outer finally resets the panel after the program is disposed, even if starting
            // the program fails.
            try
            {
                using (RunningProgram run = RunningProgram.Start("normal"))
                {
                    SetPanel(run, 20, 3, AppDefs.DIVIDER_UNIT.CENTIMETERS);
                    frmDividerSmartForm lFirst = AddDivider(run);
                    frmDividerSmartForm lSecond = AddDivider(run);
                    try
                    {
                        // The main form and the two dividers must run on three different threads.
                        Assert.Equal(3, new[] { ThreadOf(run.Main), ThreadOf(lFirst), ThreadOf(lSecond) }.Distinct().Count());
                        Assert.NotEqual(lFirst.DividerName, lSecond.DividerName);
                        Assert.Contains(lFirst, AppGuiFunction.DividerInstances.ToList());
                        Assert.Contains(lSecond, AppGuiFunction.DividerInstances.ToList());

                        frmCirclePathMover lMover = lSecond.CirclePathMover;
                        // The subdivision draggers exist too; they show only once there are subdivisions.
                        Form[] lForms = RunningProgram.On(lSecond, () => new Form[] { lMover, lMover.WidthModifierForm, lMover.RadiusChangerForm, lMover.SizeChangerForm,
                            lSecond.LineDraggerVerticalLineSize, lSecond.LineDraggerWidthLine, lSecond.LineDraggerVerticalLineSizeSubdivision, lSecond.LineDraggerWidthLineSubdivision });
                        // The first six forms must be visible, while the two subdivision draggers
                        // only have to exist.
                        Assert.All(lForms.Take(6), form => Assert.True(RunningProgram.On(lSecond, () => form.Visible)));
                        Assert.All(lForms.Skip(6), form => Assert.NotNull(form));
                        Assert.Equal(AppDefs.DIVIDER_UNIT.CENTIMETERS, RunningProgram.On(lSecond, () => lSecond.DividerUnit));
                        // The panel's distance of 20 is taken as 20 pixels and shown in
                        // centimetres as 2.54 × 20 / DPI. At 96 DPI that is 0.529167 cm, compared
                        // to six decimal places.
                        Assert.Equal(2.54m * 20 / AppCurrentContext.GetInstance().DotsPerInchX, RunningProgram.On(lSecond, () => lSecond.DistanceInCms), 6);

                        // Typing CLOSE has to remove only the second divider, its own forms
                        // included.
                        Type(lSecond, "CLOSE");
                        RunningProgram.WaitUntil(() => !AppGuiFunction.DividerInstances.ToList().Contains(lSecond), 10000);
                        // Each form of the closed divider must be gone or hidden. Disposed forms
                        // are accepted, since their Visible can no longer change.
                        RunningProgram.WaitUntil(() => lForms.All(form => form.IsDisposed || !form.Visible), 10000);
                        Assert.True(RunningProgram.On(lFirst, () => lFirst.Visible && lFirst.CirclePathMover.Visible));
                        Assert.Contains(lFirst, AppGuiFunction.DividerInstances.ToList());

                        // Quit with two dividers open: the end of the program aborts the divider
                        // threads that still run, and each ends without an error to report.
                        lSecond = AddDivider(run);
                        // The threads are captured on their own threads before the quit, since the
                        // forms may be gone afterwards.
                        Thread[] lThreads = { RunningProgram.On(lFirst, () => Thread.CurrentThread), RunningProgram.On(lSecond, () => Thread.CurrentThread) };
                        LicenseAndLinksTests.ClearMessages();
                        // The exit is posted rather than invoked, so the test can wait on the
                        // program's thread from outside with its 30-second limit.
                        run.Main.BeginInvoke((Action)(() => RunningProgram.Call(run.Main, "btnTopExit_Click", null, EventArgs.Empty)));
                        Assert.True(RunningProgram.Field<Thread>(run, "_thread").Join(30000), "the program ended");
                        // Aborting the divider threads that are still running stands in for the
                        // end of the process, and each must then stop within 10 seconds.
                        Array.ForEach(lThreads, thread => thread.Abort());
                        Assert.All(lThreads, thread => Assert.True(thread.Join(10000)));
                        // No divider may report the setup error while its thread is ending.
                        Assert.False(RunningProgram.SawMessage(AppDefs.ERROR_GUI_SORRY_BUT_THERE_WAS_A_PROBLEM_TRYING_TO_SETUP_THE_NEW_DIVIDER_TEXT));
                    }
                    finally
                    {
                        // CloseDivider also copes with dividers that are already gone after the
                        // quit, since it checks IsDisposed and the handle before posting.
                        CloseDivider(lSecond);
                        CloseDivider(lFirst);
                    }
                }
            }
            finally
            {
                ControlPanelTests.ResetToDefaults();
            }
        }

        /// <summary>
        /// EXIT on a divider asks before quitting, so the answer is set to Yes before typing.
        /// </summary>
        [Fact]
        public void ExitTypedOnADividerQuitsTheProgramAfterItsQuestion()
        {
            try
            {
                using (RunningProgram run = RunningProgram.Start("normal"))
                {
                    frmDividerSmartForm lDivider = AddDivider(run);
                    RunningProgram.Answer = DialogResult.Yes;
                    Type(lDivider, "EXIT");
                    // The main form being disposed marks the program's end, with a 15-second
                    // limit.
                    RunningProgram.WaitUntil(() => run.Main.IsDisposed, 15000);
                    // The question must have been shown, matched by the part of its text that
                    // mentions closing the application.
                    Assert.True(RunningProgram.SawMessage("close the application"));
                    // Quitting writes the control panel settings file to the working folder.
                    Assert.True(File.Exists(Path.Combine(RunningProgram.WorkingFolder, AppDefs.CONTROL_PANEL_SETTINGS_FILE)));
                    RunningProgram.WaitUntil(() => !AppGuiFunction.DividerInstances.ToList().Contains(lDivider), 10000);
                }
            }
            finally
            {
                // The answer goes back to No so that later questions are not confirmed by mistake.
                RunningProgram.Answer = DialogResult.No;
                ControlPanelTests.ResetToDefaults();
            }
        }

        /// <summary>
        /// Step sizes are set in the shared context before the program starts: left big 5, left
        /// small 2, right small 1, right big 4.
        /// </summary>
        [Fact]
        public void WidthModifierButtonsChangeTheGapByTheBehaviourSettingsInTheDividersUnit()
        {
            AppCurrentContext lContext = AppCurrentContext.GetInstance();
            try
            {
                // As read from the behaviour settings file.
                lContext.OverrideWidthModifierValues = true;
                // The left buttons narrow the gap and the right buttons widen it, as the expected
                // gaps below show.
                lContext.WidthModiferLeftBigValue = 5;
                lContext.WidthModiferLeftSmallValue = 2;
                lContext.WidthModiferRightSmallValue = 1;
                lContext.WidthModiferRightBigValue = 4;
                using (RunningProgram run = RunningProgram.Start("normal"))
                {
                    SetPanel(run, 20, 3, AppDefs.DIVIDER_UNIT.PIXELS);
                    frmDividerSmartForm lDivider = AddDivider(run);
                    try
                    {
                        frmWidthModifier lWidthModifier = lDivider.CirclePathMover.WidthModifierForm;
                        // In pixels the button shows its step as written, "+4 px".
                        Assert.Equal("+4 px", RunningProgram.On(lDivider, () => RunningProgram.Field<Button>(lWidthModifier, "btnRightBig").Text));
                        int lGap = Gap(lDivider);
                        RunningProgram.On(lDivider, () => RunningProgram.Field<Button>(lWidthModifier, "btnRightBig").PerformClick());
                        // +4 and then -2 leave the gap at its start plus 2.
                        Assert.Equal(lGap + 4, Gap(lDivider));
                        RunningProgram.On(lDivider, () => RunningProgram.Field<Button>(lWidthModifier, "btnLeftSmall").PerformClick());
                        Assert.Equal(lGap + 2, Gap(lDivider));

                        // In centimetres the same pixel steps are shown and applied as centimetres.
                        RunningProgram.On(lDivider, () => lDivider.ConvertFromCurrentUnitTo(AppDefs.DIVIDER_UNIT.CENTIMETERS));
                        // The step stays a whole number of pixels. Only its label changes to
                        // centimetres: 4 pixels at 96 DPI is 0.1058 cm, so the label reads "+0.11
                        // cm".
                        decimal lCmPerPixel = 2.54m / lContext.DotsPerInchX;
                        Assert.Equal("+" + Math.Round(4 * lCmPerPixel, 2).ToString("0.##") + " cm", RunningProgram.On(lDivider, () => RunningProgram.Field<Button>(lWidthModifier, "btnRightBig").Text));
                        RunningProgram.On(lDivider, () => RunningProgram.Field<Button>(lWidthModifier, "btnRightBig").PerformClick());
                        // In centimetres the button still moves 4 pixels: +4 gives +6, +1 gives
                        // +7, and -5 brings the gap back to +2.
                        Assert.Equal(lGap + 6, Gap(lDivider));
                        RunningProgram.On(lDivider, () => RunningProgram.Field<Button>(lWidthModifier, "btnRightSmall").PerformClick());
                        Assert.Equal(lGap + 7, Gap(lDivider));
                        RunningProgram.On(lDivider, () => RunningProgram.Field<Button>(lWidthModifier, "btnLeftBig").PerformClick());
                        Assert.Equal(lGap + 2, Gap(lDivider));
                        // The gap ends at lGap + 2, so the span is lGap + 1 pixels, and
                        // DistanceInCms is that span times the centimetres per pixel.
                        Assert.Equal((lGap + 1) * lCmPerPixel, RunningProgram.On(lDivider, () => lDivider.DistanceInCms), 6);
                    }
                    finally
                    {
                        CloseDivider(lDivider);
                    }
                }
            }
            finally
            {
                // The context is a singleton, so the step sizes are put back to 3, 1, 1 and 3 and
                // the override is switched off.
                lContext.OverrideWidthModifierValues = false;
                lContext.WidthModiferLeftBigValue = 3;
                lContext.WidthModiferLeftSmallValue = 1;
                lContext.WidthModiferRightSmallValue = 1;
                lContext.WidthModiferRightBigValue = 3;
                ControlPanelTests.ResetToDefaults();
            }
        }

        /// <summary>
        /// Trial mode: a new divider gets at most 3 lines, 50 px between them, a line width of 10
        /// and a line length of 75; the width modifier cannot widen the gap past that.
        /// </summary>
        [Fact]
        public void TrialCapsANewDividerAndItsWidening()
        {
            try
            {
                using (RunningProgram run = RunningProgram.Start("normal"))
                {
                    frmControlPanel lPanel = ControlPanelTests.Panel(run);
                    // Asks for more than the trial allows: 6 lines, 100 pixels apart, a line width
                    // of 20 and a length of 300.
                    SetPanel(run, 100, 6, AppDefs.DIVIDER_UNIT.PIXELS);
                    RunningProgram.On(lPanel, () =>
                    {
                        RunningProgram.Field<NumericUpDown>(lPanel, "nudLineWidth").Value = 20;
                        RunningProgram.Field<NumericUpDown>(lPanel, "nudLength").Value = 300;
                    });
                    frmDividerSmartForm lDivider = AddDivider(run);
                    try
                    {
                        // The caps apply: 3 points, a gap of 51 (a 50-pixel distance), a width of
                        // 10 and a length of 75.
                        Assert.Equal(3, RunningProgram.On(lDivider, () => lDivider.InitialPoints.Count));
                        Assert.Equal(51, Gap(lDivider));
                        Assert.Equal(10, RunningProgram.On(lDivider, () => lDivider.LineWidth));
                        Assert.Equal(75, RunningProgram.On(lDivider, () => lDivider.LineLength));
                        // Widening by 3 pixels has no effect, as the gap is already at the cap.
                        RunningProgram.On(lDivider, () => lDivider.AddXValueBetweenPoints(3));
                        Assert.Equal(51, Gap(lDivider));
                        // The cap holds in millimetres too, where one step is still whole pixels.
                        RunningProgram.On(lDivider, () => lDivider.ConvertFromCurrentUnitTo(AppDefs.DIVIDER_UNIT.MILLIMETERS));
                        RunningProgram.On(lDivider, () => lDivider.AddXValueBetweenPoints(1));
                        Assert.Equal(51, Gap(lDivider));
                        // Narrowing is still allowed, so the gap drops below the cap.
                        RunningProgram.On(lDivider, () => lDivider.AddXValueBetweenPoints(-1));
                        Assert.True(Gap(lDivider) < 51);
                    }
                    finally
                    {
                        CloseDivider(lDivider);
                    }
                }
            }
            finally
            {
                ControlPanelTests.ResetToDefaults();
            }
        }

        /// <summary>
        /// Unit rules of the divider: a span of points is shown as span - 1 pixels in each unit,
        /// and unit lengths become whole pixels by the interpretation setting.
        /// </summary>
        [Fact]
        public void UnitConversionAndPixelInterpretation()
        {
            // The DPI and interpretation setting come from the shared context, and the setting is
            // reset to FLOOR in the finally block.
            AppCurrentContext lContext = AppCurrentContext.GetInstance();
            using (RunningProgram run = RunningProgram.Start("normal"))
            {
                frmDividerSmartForm lDivider = AddDivider(run);
                try
                {
                    decimal lDpi = lContext.DotsPerInchX;
                    RunningProgram.On(lDivider, () =>
                    {
                        // Points 97 apart make a span of 96 pixels in every unit: 96 / DPI inches,
                        // 2.54 × 96 / DPI cm and 25.4 × 96 / DPI mm.
                        lDivider.InitialPoints = new List<Point> { new Point(0, 0), new Point(97, 0), new Point(194, 0) };
                        lDivider.ConvertFromCurrentUnitTo(AppDefs.DIVIDER_UNIT.PIXELS);
                        Assert.Equal(96m, lDivider.DistanceInPixels);
                        lDivider.ConvertFromCurrentUnitTo(AppDefs.DIVIDER_UNIT.INCHES);
                        Assert.Equal(96m / lDpi, lDivider.DistanceInInches, 6);
                        lDivider.ConvertFromCurrentUnitTo(AppDefs.DIVIDER_UNIT.CENTIMETERS);
                        Assert.Equal(2.54m * 96 / lDpi, lDivider.DistanceInCms, 6);
                        lDivider.ConvertFromCurrentUnitTo(AppDefs.DIVIDER_UNIT.MILLIMETERS);
                        Assert.Equal(25.4m * 96 / lDpi, lDivider.DistanceInMillimeters, 6);
                        // A custom unit of 1 sp for every 20 pixels makes one pixel 0.05 sp.
                        lDivider.CustomDividerUnit = new AppUnit { UnitName = "Span", ShortUnitName = "sp", Tag = "t", NumberOfPixels = 20, LengthInUnits = 1 };
                        lDivider.ConvertFromCurrentUnitTo(AppDefs.DIVIDER_UNIT.CUSTOM_UNIT);
                        Assert.Equal(AppDefs.DIVIDER_UNIT.CUSTOM_UNIT, lDivider.DividerUnit);
                        // With the default right big step of 3 pixels, the label reads 3 × 0.05 =
                        // "+0.15 sp".
                        Assert.Equal("+0.15 sp", RunningProgram.Field<Button>(lDivider.CirclePathMover.WidthModifierForm, "btnRightBig").Text);
                    });

                    // 96 / 2.54 is the factor for pixels per centimetre at 96 DPI.
                    decimal lFactor = 96m / 2.54m;
                    // Dividing by the factor and multiplying back can leave 43 slightly off in its
                    // last decimal digits. Every setting below must still give exactly 43 for it.
                    decimal lExact43 = 43m / lFactor * lFactor;
                    Func<decimal, decimal> lArrange = value => RunningProgram.On(lDivider, () => lDivider.ArrangeValueAccordingToInterpretationSetting(value));
                    lContext.UnitOfMeasurementInterpretation = AppDefs.UNIT_OF_MEASUREMENT_INTERPRETATION.FLOOR;
                    // FLOOR drops any fraction: 2.7 and 2.2 both become 2.
                    Assert.Equal(new[] { 2m, 2m, 43m }, new[] { lArrange(2.7m), lArrange(2.2m), lArrange(lExact43) });
                    lContext.UnitOfMeasurementInterpretation = AppDefs.UNIT_OF_MEASUREMENT_INTERPRETATION.LESSTHAN5FLOOR_GREATERISCEIL;
                    // Under this setting, fractions below .5 round down and .5 or more round up:
                    // 2.49 gives 2 and 2.5 gives 3.
                    Assert.Equal(new[] { 2m, 3m, 43m }, new[] { lArrange(2.49m), lArrange(2.5m), lArrange(lExact43) });
                    lContext.UnitOfMeasurementInterpretation = AppDefs.UNIT_OF_MEASUREMENT_INTERPRETATION.CEIL;
                    // CEIL raises 2.1 to 3 and keeps a whole 3. A value only 1e-19 above 43 still
                    // gives 43, so CEIL lets that tiny excess through.
                    Assert.Equal(new[] { 3m, 3m, 43m }, new[] { lArrange(2.1m), lArrange(3m), lArrange(43.0000000000000000001m) });
                }
                finally
                {
                    lContext.UnitOfMeasurementInterpretation = AppDefs.UNIT_OF_MEASUREMENT_INTERPRETATION.FLOOR;
                    CloseDivider(lDivider);
                }
            }
        }

        /// <summary>The geometry the divider and its mover are drawn and placed with (screen Y grows downwards).</summary>
        [Fact]
        public void GeometryFormulas()
        {
            // The expected points show the two angles adding up: 0 degrees points right, 270
            // points up, and 30 + 60 = 90 points down, since screen Y grows downward.
            Assert.Equal(new Point(150, 100), AppGeometryOperations.MovePointOnCircle(new Point(100, 100), 50, 0, 0));
            Assert.Equal(new Point(100, 50), AppGeometryOperations.MovePointOnCircle(new Point(100, 100), 50, 0, 270));
            Assert.Equal(new Point(100, 150), AppGeometryOperations.MovePointOnCircle(new Point(100, 100), 50, 30, 60));
            // The angle goes from the first point to the second: straight down is 90, to the left
            // is 180, and up and to the right is -45.
            Assert.Equal(90.0, AppGeometryOperations.GetAngleBasedOnOpositeAndNearSides(new Point(0, 0), new Point(0, 10)), 6);
            Assert.Equal(180.0, AppGeometryOperations.GetAngleBasedOnOpositeAndNearSides(new Point(5, 5), new Point(-5, 5)), 6);
            Assert.Equal(-45.0, AppGeometryOperations.GetAngleBasedOnOpositeAndNearSides(new Point(0, 0), new Point(10, -10)), 6);
            // 180 degrees at radius 10 from (1, 2) gives (-9, 2), compared to four decimal places.
            PointF lOnCircle = AppGeometryOperations.PointOnCircle(10, 180, new PointF(1, 2));
            Assert.Equal(-9f, lOnCircle.X, 4);
            Assert.Equal(2f, lOnCircle.Y, 4);
            // A 3-by-4 step gives a distance of 5.
            Assert.Equal(5.0, AppGeometryOperations.GetDistanceBetweenTwoPoints(new Point(1, 1), new Point(4, 5)), 6);
            // The X value is halfway between the smallest and largest X, (10 + 40) / 2 = 25. The Y
            // value, 7, is that of the first point.
            Assert.Equal(new Point(25, 7), AppGeometryOperations.GetMiddlePointX(new List<Point> { new Point(30, 7), new Point(10, 9), new Point(40, 1) }));
            // An empty list gives Point.Empty rather than throwing.
            Assert.Equal(Point.Empty, AppGeometryOperations.GetMiddlePointX(new List<Point>()));
        }
    }
}
