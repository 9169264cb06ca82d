/*
 * Drives the running program through its control panel and checks that panel values survive a
 * restart. Each test starts the program with RunningProgram.Start, gets private controls through
 * RunningProgram.Field, and changes or reads them only inside RunningProgram.On for the panel.
 * Disposing the run closes the program. Between starts, ResetContextToDefaults clears the values
 * the shared AppCurrentContext still holds, so the next start can only show what was written to
 * the working folder. Each test ends in ResetToDefaults, which restores the initial settings file
 * and removes units.xml for the tests that follow.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using ApplicationGeneral;
using ApplicationWrapper;
using GarmeDor.Divider;
using GarmeDor.PrimaryProjects;
using Xunit;

namespace GarmeDorDivider.Tests
{
    /// <summary>Job 7: the control panel shows the divider defaults and keeps the user's changes across starts.</summary>
    public class ControlPanelTests
    {
        /// <summary>
        /// One custom unit in which 1 unit is 20 pixels, known by the tag tag-span; the restart
        /// check finds it again by that tag and expects NumberOfPixels to be 20.
        /// </summary>
        const string UNITS_XML = "<UNITS><UNIT><UNIT_NAME>Span</UNIT_NAME><SHORT_UNIT_NAME>sp</SHORT_UNIT_NAME>"
                               + "<NUMBER_OF_PIXELS>20</NUMBER_OF_PIXELS><LENGTH_IN_UNITS>1</LENGTH_IN_UNITS><UNIQUE_ID>tag-span</UNIQUE_ID></UNIT></UNITS>";

        internal static frmControlPanel Panel(RunningProgram run)
        {
            // Gets the frmControlPanel held in the _controlPanel field of the program's main form;
            // the tests reach its controls only through RunningProgram.On.
            return RunningProgram.Field<frmControlPanel>(run.Main, "_controlPanel");
        }

        static TControl PanelField<TControl>(frmControlPanel panel, string name)
        {
            // Takes the exact field name of a panel control, such as nudDistance or cmbUnit, and
            // returns it as the given control type.
            return RunningProgram.Field<TControl>(panel, name);
        }

        /// <summary>
        /// The colour is chosen through the colour button: its dialog, modal on the panel's thread,
        /// is answered with the colour and OK as a user picks one.
        /// </summary>
        [Fact]
        public void ChangedValuesAreSavedOnQuitAndShownAtTheNextStart()
        {
            // Compared later through ToArgb, because Color equality also compares names and a
            // colour read back from a control need not carry the same name.
            Color lChosen = Color.FromArgb(0, 128, 255);
            // The try covers all three starts, so the finally block resets context and files even
            // when an assertion fails partway through.
            try
            {
                using (RunningProgram run = RunningProgram.Start("normal"))
                {
                    // units.xml is written while the first run is still open, so it is in place
                    // when the second start builds its unit list; without it the Single call below
                    // finds no tag-span unit and throws.
                    File.WriteAllText(Path.Combine(RunningProgram.WorkingFolder, "units.xml"), UNITS_XML);
                }
                using (RunningProgram run = RunningProgram.Start("normal"))
                {
                    frmControlPanel lPanel = Panel(run);
                    // BeginInvoke queues the colour button's click on the panel's thread and
                    // returns at once; a synchronous call would block the test on a modal
                    // ColorDialog that nothing could then answer.
                    lPanel.BeginInvoke((Action)(() => RunningProgram.Call(lPanel, "btnColor_Click", null, EventArgs.Empty)));
                    // Mono shows the ColorDialog in a DialogForm whose owner is the dialog.
                    Form lDialogForm = RunningProgram.WaitFor(() => Application.OpenForms.Cast<Form>()
                        .FirstOrDefault(form => form.GetType().Name == "DialogForm" && form.IsHandleCreated && form.Visible));
                    // The colour and the OK click are set on the dialog form's own thread, through
                    // the ColorDialog in the form's owner field and that dialog's okButton field.
                    RunningProgram.On(lDialogForm, () =>
                    {
                        ColorDialog lColorDialog = RunningProgram.Field<ColorDialog>(lDialogForm, "owner");
                        lColorDialog.Color = lChosen;
                        RunningProgram.Field<Button>(lColorDialog, "okButton").PerformClick();
                    });
                    // Waits until the dialog's window is destroyed, so the modal call inside
                    // btnColor_Click has returned before the other panel controls are changed.
                    RunningProgram.WaitUntil(() => !lDialogForm.IsHandleCreated);
                    RunningProgram.On(lPanel, () =>
                    {
                        // Every value set here differs from what ResetContextToDefaults puts in
                        // the context, so each check after the restart passes only if that value
                        // was saved to the file.
                        PanelField<NumericUpDown>(lPanel, "nudDistance").Value = 42;
                        PanelField<NumericUpDown>(lPanel, "nudLength").Value = 60;
                        PanelField<NumericUpDown>(lPanel, "nudLineWidth").Value = 4;
                        PanelField<NumericUpDown>(lPanel, "nudLines").Value = 5;
                        PanelField<NumericUpDown>(lPanel, "nudRadius").Value = 120;
                        PanelField<CheckBox>(lPanel, "chkProtection").Checked = false;
                        PanelField<CheckBox>(lPanel, "chkShowAboveAndBelowAngles").Checked = true;
                        PanelField<CheckBox>(lPanel, "chkHideDividerName").Checked = true;
                        PanelField<CheckBox>(lPanel, "chkHideSmallControls").Checked = true;
                        PanelField<CheckBox>(lPanel, "chkShowFourSmallRectangles").Checked = true;
                        // Index 5 needs at least six entries in the functionality combo box; the
                        // restart checks the same index.
                        PanelField<ComboBox>(lPanel, "cmbFunctionalityMode").SelectedIndex = 5;
                        ComboBox lUnits = PanelField<ComboBox>(lPanel, "cmbUnit");
                        // Single picks the AppUnit whose Tag is tag-span and throws if there is
                        // none or more than one, so this also checks that units.xml was read.
                        lUnits.SelectedItem = lUnits.Items.OfType<AppUnit>().Single(unit => unit.Tag == "tag-span");
                    });
                }

                // What the next start shows must come from the file, not from the context left in this process.
                ResetContextToDefaults();

                // On the third start, every control must show what the second run left in the
                // settings file.
                using (RunningProgram run = RunningProgram.Start("normal"))
                {
                    frmControlPanel lPanel = Panel(run);
                    RunningProgram.On(lPanel, () =>
                    {
                        Assert.Equal(lChosen.ToArgb(), PanelField<Button>(lPanel, "btnColor").BackColor.ToArgb());
                        Assert.Equal(42, PanelField<NumericUpDown>(lPanel, "nudDistance").Value);
                        Assert.Equal(60, PanelField<NumericUpDown>(lPanel, "nudLength").Value);
                        Assert.Equal(4, PanelField<NumericUpDown>(lPanel, "nudLineWidth").Value);
                        Assert.Equal(5, PanelField<NumericUpDown>(lPanel, "nudLines").Value);
                        Assert.Equal(120, PanelField<NumericUpDown>(lPanel, "nudRadius").Value);
                        Assert.False(PanelField<CheckBox>(lPanel, "chkProtection").Checked);
                        Assert.True(PanelField<CheckBox>(lPanel, "chkShowAboveAndBelowAngles").Checked);
                        Assert.True(PanelField<CheckBox>(lPanel, "chkHideDividerName").Checked);
                        Assert.True(PanelField<CheckBox>(lPanel, "chkHideSmallControls").Checked);
                        Assert.True(PanelField<CheckBox>(lPanel, "chkShowFourSmallRectangles").Checked);
                        Assert.Equal(5, PanelField<ComboBox>(lPanel, "cmbFunctionalityMode").SelectedIndex);
                        AppUnit lUnit = Assert.IsType<AppUnit>(PanelField<ComboBox>(lPanel, "cmbUnit").SelectedItem);
                        Assert.Equal("tag-span", lUnit.Tag);
                        // 20 comes from NUMBER_OF_PIXELS in UNITS_XML, so this checks the unit's
                        // size as well as its tag.
                        Assert.Equal(20m, lUnit.NumberOfPixels);
                    });
                    // Read outside RunningProgram.On because it is the shared context, not a
                    // control; a unit chosen from units.xml is kept as CUSTOM_UNIT.
                    Assert.Equal(AppDefs.DIVIDER_UNIT.CUSTOM_UNIT, AppCurrentContext.GetInstance().ControlPanelDividerUnit);
                }
            }
            finally
            {
                // Runs after the last run has been disposed, which ResetToDefaults requires.
                ResetToDefaults();
            }
        }

        /// <summary>
        /// The custom unit of the settings file is listed and chosen even when units.xml no
        /// longer holds it.
        /// </summary>
        [Fact]
        public void SavedCustomUnitWithoutUnitsFileIsStillOfferedAndChosen()
        {
            try
            {
                // One start and stop with nothing done lets the program run once in the working
                // folder before its files are rewritten below.
                using (RunningProgram run = RunningProgram.Start("normal"))
                {
                }
                string lFile = Path.Combine(RunningProgram.WorkingFolder, AppDefs.CONTROL_PANEL_SETTINGS_FILE);
                // With units.xml gone, the Hand unit can only come from the settings file.
                File.Delete(Path.Combine(RunningProgram.WorkingFolder, "units.xml"));
                // Turns the initial settings into a CUSTOM_UNIT file and appends the unit's name,
                // short name, tag and a size of 40 pixels per 1 unit, one key=value pair per line.
                // Replace changes nothing if the initial content does not spell
                // DIVIDER_UNIT=PIXELS exactly that way.
                File.WriteAllText(lFile, AppDefs.FILES_CONTENT_INITIAL_CONTROL_PANEL_SETTINGS.Replace("DIVIDER_UNIT=PIXELS", "DIVIDER_UNIT=CUSTOM_UNIT")
                    + AppDefs.NEWLINE + AppDefs.CONTROL_PANEL_CUSTOM_DIVIDER_UNIT_NAME + "=Hand"
                    + AppDefs.NEWLINE + AppDefs.CONTROL_PANEL_CUSTOM_DIVIDER_SHORT_UNIT_NAME + "=hd"
                    + AppDefs.NEWLINE + AppDefs.CONTROL_PANEL_CUSTOM_DIVIDER_TAG_FOR_UNIT + "=tag-hand"
                    + AppDefs.NEWLINE + AppDefs.CONTROL_PANEL_CUSTOM_DIVIDER_NUMBER_OF_PIXELS + "=40"
                    + AppDefs.NEWLINE + AppDefs.CONTROL_PANEL_CUSTOM_DIVIDER_LENGTH_IN_UNITS + "=1");
                // Clears the context, so the next start reads the unit choice and the custom unit
                // only from the file.
                ResetContextToDefaults();

                using (RunningProgram run = RunningProgram.Start("normal"))
                {
                    frmControlPanel lPanel = Panel(run);
                    // SelectedItem is read on the panel's thread and returned by On; IsType fails
                    // when nothing is selected or the item is not an AppUnit.
                    AppUnit lUnit = Assert.IsType<AppUnit>(RunningProgram.On(lPanel, () => PanelField<ComboBox>(lPanel, "cmbUnit").SelectedItem));
                    Assert.Equal("tag-hand", lUnit.Tag);
                    // The list holds five entries, with the saved Hand unit among them even though
                    // units.xml is absent.
                    Assert.Equal(5, RunningProgram.On(lPanel, () => PanelField<ComboBox>(lPanel, "cmbUnit").Items.Count));
                }

            }
            finally
            {
                ResetToDefaults();
            }
        }

        /// <summary>The control panel values of a fresh process.</summary>
        internal static void ResetContextToDefaults()
        {
            AppCurrentContext lContext = AppCurrentContext.GetInstance();
            lContext.SkinName = "Metal";
            lContext.ControlPanelDividerColor = Color.FromArgb(255, 0, 0);
            lContext.ControlPanelDividerDistance = 100;
            lContext.ControlPanelDividerLength = 100;
            lContext.ControlPanelDividerPoints = 3;
            lContext.ControlPanelDividerUnit = AppDefs.DIVIDER_UNIT.PIXELS;
            lContext.ControlPanelProtection = true;
            lContext.ControlPanelLineWidth = 1;
            // Null means no custom unit is left in memory for a later start to pick up.
            lContext.CustomDividerUnit = null;
            lContext.FunctionalityIndexControlPanel = 0;
            lContext.ShowAboveAndBelowAngles = false;
            lContext.HideDividerName = false;
            lContext.HideSmallControls = false;
            lContext.Radius = 100;
            lContext.ShowFourSmallRectangles = false;
        }

        /// <summary>
        /// Call with the program stopped: default context values, the initial control panel file
        /// and no units.xml, so later tests start from the first-run panel.
        /// </summary>
        internal static void ResetToDefaults()
        {
            ResetContextToDefaults();
            // The folder comes from AppPrimaryCurrentContext; when it is null or does not exist,
            // nothing is written and only the context is reset.
            string lFolder = AppPrimaryCurrentContext.GetInstance().WorkingFolder;
            if (lFolder != null && Directory.Exists(lFolder))
            {
                File.WriteAllText(Path.Combine(lFolder, AppDefs.CONTROL_PANEL_SETTINGS_FILE), AppDefs.FILES_CONTENT_INITIAL_CONTROL_PANEL_SETTINGS);
                // File.Delete does nothing when units.xml is already absent.
                File.Delete(Path.Combine(lFolder, "units.xml"));
            }
        }
    }
}
