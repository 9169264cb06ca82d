/*
 * Checks how the program starts: the files and folders it writes on a first run, how a later start
 * reads edited settings, the version check switched on and off, and which start mode an argument
 * selects. Every test goes through RunningProgram.Start, and most read the program's shared
 * context singletons after that start. Tests that change settings files or the version page's
 * address put them back in a finally block.
 */
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

using ApplicationGeneral;
using GarmeDor.Divider;
using GarmeDor.PrimaryProjects;
using Xunit;

namespace GarmeDorDivider.Tests
{
    /// <summary>Job 1: the start, its folders and settings files, and the trial mode.</summary>
    public class StartTests
    {
        [Fact]
        public void FirstRunWritesInitialFilesAndNextStartAppliesThem()
        {
            // Program.Main names the program's folder (AppPrimaryDefs.FOLDER_ADD_ONS, \Company\Product): a start comes first.
            RunningProgram.Start("normal").Dispose();
            // FOLDER_ADD_ONS begins with a backslash, so element 0 of the split is empty and
            // element 1 is the first folder under ApplicationData.
            string folder = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData), AppPrimaryDefs.FOLDER_ADD_ONS.Split('\\')[1]);
            // Deleting that folder and all it holds makes the next start a first run.
            Directory.Delete(folder, true);

            using (RunningProgram run = RunningProgram.Start("normal"))
            {
                string working = RunningProgram.WorkingFolder;
                Assert.Equal(AppDefs.FILES_CONTENT_INITIAL_LAYOUT_SETTINGS, File.ReadAllText(Path.Combine(working, AppDefs.FILES_LAYOUT_SETTINGS_FILE)));
                Assert.Equal(AppDefs.FILES_CONTENT_INITIAL_APPLICATION_SETTINGS, File.ReadAllText(Path.Combine(working, AppDefs.FILES_APPLICATION_SETTINGS_FILE)));
                Assert.Equal(AppDefs.FILES_CONTENT_INITIAL_CONTROL_PANEL_SETTINGS, File.ReadAllText(Path.Combine(working, AppDefs.CONTROL_PANEL_SETTINGS_FILE)));
                Assert.True(Directory.Exists(AppCurrentContext.GetInstance().FolderSkins));
                Assert.True(Directory.Exists(AppCurrentContext.GetInstance().FolderUserDefinedShapes));
                Assert.True(RunningProgram.On(run.Main, () => run.Main.Visible));
                // With no license key stored, the program runs in trial mode, and the title shows
                // it.
                Assert.Equal("", AppCurrentContext.GetInstance().ActiveLicenseKey);
                Assert.EndsWith("TRIAL MODE", RunningProgram.On(run.Main, () => run.Main.Text));
                Assert.Equal(0, RunningProgram.On(run.Main, () => RunningProgram.Field<TabControl>(run.Main, "tabMain").SelectedIndex));
                Assert.True(RunningProgram.On(run.Main, () => RunningProgram.Field<TabPage>(run.Main, "tabPage1").Controls.OfType<frmControlPanel>().Single().Visible));
                // Switching to the second tab must make the suggestion form visible, just as the
                // first tab shows the control panel.
                RunningProgram.On(run.Main, () => RunningProgram.Field<TabControl>(run.Main, "tabMain").SelectedIndex = 1);
                Assert.True(RunningProgram.On(run.Main, () => RunningProgram.Field<TabPage>(run.Main, "tabPage2").Controls.OfType<frmWantToMakeASuggestion>().Single().Visible));
            }

            string working2 = AppPrimaryCurrentContext.GetInstance().WorkingFolder;
            // The layout settings are key=value lines joined by AppDefs.NEWLINE; both values are
            // switched off so the next start has to read them.
            File.WriteAllText(Path.Combine(working2, AppDefs.FILES_LAYOUT_SETTINGS_FILE), "BIG_ICONS_OR_SMALL_ICONS=false" + AppDefs.NEWLINE + "TOOLTIPS_ACTIVATED=false");
            File.WriteAllText(Path.Combine(working2, AppDefs.FILES_BEHAVIOR_SETTINGS_FILE), "DEGREES_CLOCKWISE=7");

            using (RunningProgram run = RunningProgram.Start("tray"))
            {
                Assert.False(AppCurrentContext.GetInstance().Big_Icons_Or_Small_Icons);
                Assert.False(AppPrimaryCurrentContext.GetInstance().ToolTipsActivated);
                Assert.Equal(7, AppCurrentContext.GetInstance().DegressToRotateClockwise);
                // A tray start hides the main window, possibly after it has been shown, so this
                // waits for it to go hidden instead of checking once.
                RunningProgram.WaitUntil(() => !RunningProgram.On(run.Main, () => run.Main.Visible));
                Assert.True(RunningProgram.On(run.Main, () => RunningProgram.Field<NotifyIcon>(run.Main, "notifyIcon1").Visible));
            }
        }

        [Fact]
        public void TheVersionCheckAtStartUpAsksWhenSwitchedOnAndNotWhenOff()
        {
            RunningProgram.Start("normal").Dispose();
            string settings = Path.Combine(RunningProgram.WorkingFolder, AppDefs.FILES_APPLICATION_SETTINGS_FILE);
            string oldPage = AppDefs.A_V_C_P;
            using (SettingsDialogTests.VersionPage page = new SettingsDialogTests.VersionPage())
            {
                // The version check is pointed at a local page that reports a higher version.
                AppDefs.A_V_C_P = page.Address;
                page.Answer = "99.0.0.0,newer";
                try
                {
                    File.WriteAllText(settings, AppDefs.APPLICATION_SETTINGS_CHECK_FOR_NEW_VERSION + "=True");
                    // Old messages are cleared so the wait below sees only this start's version
                    // message.
                    LicenseAndLinksTests.ClearMessages();
                    using (RunningProgram.Start("tray"))
                    {
                        RunningProgram.WaitUntil(() => RunningProgram.SawMessage(AppPrimaryDefs.ERROR_GUI_THERE_IS_A_NEW_VERSION_AVAILABLE_OPEN_DOWNLOAD_PAGE_TEXT), 10000);
                    }
                    // The check that was switched on asked the page exactly once.
                    Assert.Equal(1, page.Requests);

                    File.WriteAllText(settings, AppDefs.APPLICATION_SETTINGS_CHECK_FOR_NEW_VERSION + "=False");
                    using (RunningProgram.Start("normal"))
                    {
                        // The wait gives a check time to run; the request count staying at 1 shows
                        // that none did.
                        Thread.Sleep(2000);
                    }
                    Assert.Equal(1, page.Requests);
                }
                finally
                {
                    // The address and the settings file are put back even on failure, so later
                    // starts run with the initial settings.
                    AppDefs.A_V_C_P = oldPage;
                    File.WriteAllText(settings, AppDefs.FILES_CONTENT_INITIAL_APPLICATION_SETTINGS);
                }
            }
        }

        [Fact]
        public void AnArgumentWithBothWordsStartsInNormalState()
        {
            // The argument holds both "tray" and "normal"; the start mode comes out normal and the
            // window stays visible.
            using (RunningProgram run = RunningProgram.Start("tray-normal"))
            {
                Assert.Equal(AppPrimaryDefs.APPLICATION_STARTUP_MODE.NORMAL, AppPrimaryCurrentContext.GetInstance().ApplicationStartMode);
                Assert.True(RunningProgram.On(run.Main, () => run.Main.Visible));
            }
        }
    }
}
