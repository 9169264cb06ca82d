/*
 * Starts the program and drives the main window, its tray menu and its start-up options through
 * their handlers, then reads back the settings files they write. Tray items are found by following
 * captions through the NotifyIcon's context menu inside RunningProgram.On, and StartUpChecks reads
 * the three start-up option checks as one array. Several tests first start and dispose the program
 * once, then edit or remove a file before the start under test, so that start reads the prepared
 * state. The last test calls AppStringOperations directly to show how a settings file is split
 * into keys and values.
 */
using System;
using System.Collections;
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
    /// <summary>Jobs 2 and 3: the main window, its tray icon and menu, the start-up options; the settings files they rest on.</summary>
    public class MainWindowTests
    {
        static string InWorking(string file)
        {
            return Path.Combine(RunningProgram.WorkingFolder, file);
        }

        /// <summary>The tray icon's menu item reached through the given captions, as a user opens it.</summary>
        static ToolStripMenuItem TrayItem(RunningProgram run, params string[] captions)
        {
            // Each caption picks the first menu item with exactly that text at the current level,
            // and its drop-down items become the next level. First throws if a caption is missing,
            // and no captions at all give null.
            return RunningProgram.On(run.Main, () =>
            {
                ToolStripItemCollection items = RunningProgram.Field<NotifyIcon>(run.Main, "notifyIcon1").ContextMenuStrip.Items;
                ToolStripMenuItem item = null;
                foreach (string caption in captions)
                {
                    item = items.OfType<ToolStripMenuItem>().First(menuItem => menuItem.Text == caption);
                    items = item.DropDownItems;
                }
                return item;
            });
        }

        static void ClickTray(RunningProgram run, params string[] captions)
        {
            ToolStripMenuItem item = TrayItem(run, captions);
            RunningProgram.On(run.Main, () => item.PerformClick());
        }

        static bool[] StartUpChecks(RunningProgram run)
        {
            // The order is Don't Run On Startup, Minimized, Normal State, so {true,false,false}
            // means the program is not set to run at startup.
            return new[] { "Don't Run On Startup", "Minimized", "Normal State" }
                .Select(caption => RunningProgram.On(run.Main, () => TrayItem(run, "Start Up Options", caption).Checked)).ToArray();
        }

        static bool Visible(RunningProgram run, string field)
        {
            // A null field means the main window itself.
            return RunningProgram.On(run.Main, () => field == null ? run.Main.Visible : RunningProgram.Field<Control>(run.Main, field).Visible);
        }

        /// <summary>
        /// Whether a tip comes up on the big menu bar's Settings button (where its hover ends) and
        /// through the context, as the dividers and shapes show theirs.
        /// </summary>
        static bool[] TipsShown(RunningProgram run)
        {
            // Each tip is shown through the call its owner uses: Present on the button's own
            // ToolTip, called by name, and ShowToolTipForControl with a new ToolTip. Then each
            // tooltip_window's Visible is read. Both are hidden or disposed before returning, so
            // the next call starts from no tip shown.
            return RunningProgram.On(run.Main, () =>
            {
                ucPanel button = RunningProgram.Field<ucPanel>(run.Main, "ucSettings");
                ToolTip buttonTip = RunningProgram.Field<ToolTip>(button, "toolTipPanel");
                ToolTip contextTip = new ToolTip();
                RunningProgram.Call(buttonTip, "Present", button, "tip");
                AppPrimaryCurrentContext.GetInstance().ShowToolTipForControl(contextTip, "tip", button, 1000);
                bool[] shown = { RunningProgram.Field<Control>(buttonTip, "tooltip_window").Visible, RunningProgram.Field<Control>(contextTip, "tooltip_window").Visible };
                buttonTip.Hide(button);
                contextTip.Dispose();
                return shown;
            });
        }

        [Fact]
        public void MenuBarToolTipsTrayAndExitSaveLayoutAndControlPanel()
        {
            // The first start and dispose come before the layout file is written, so the start
            // under test reads small icons and tooltips on.
            RunningProgram.Start("normal").Dispose();
            File.WriteAllText(InWorking(AppDefs.FILES_LAYOUT_SETTINGS_FILE), "BIG_ICONS_OR_SMALL_ICONS=False" + AppDefs.NEWLINE + "TOOLTIPS_ACTIVATED=True");

            using (RunningProgram run = RunningProgram.Start("normal"))
            {
                // pnlTopMenu is hidden at first because BIG_ICONS_OR_SMALL_ICONS=False starts with
                // the small bar. btnUpDownMenu then switches to the big bar and hides pnlTopRight.
                RunningProgram.WaitUntil(() => Visible(run, null));
                Assert.False(Visible(run, "pnlTopMenu"));
                run.Click("btnUpDownMenu_Click");
                Assert.True(Visible(run, "pnlTopMenu"), "switched to big");
                Assert.False(Visible(run, "pnlTopRight"));

                // With TOOLTIPS_ACTIVATED=True both kinds of tip show. btnToolTip then turns
                // toolTip1 off, and neither kind shows any more.
                Assert.Equal(new[] { true, true }, TipsShown(run));
                run.Click("btnToolTip_Click");
                Assert.False(RunningProgram.On(run.Main, () => RunningProgram.Field<ToolTip>(run.Main, "toolTip1").Active));
                Assert.Equal(new[] { false, false }, TipsShown(run));

                frmControlPanel panel = RunningProgram.Field<frmControlPanel>(run.Main, "_controlPanel");
                // 137 is written to nudDistance so the control panel settings file can be checked
                // for it after exit.
                RunningProgram.On(panel, () => RunningProgram.Field<NumericUpDown>(panel, "nudDistance").Value = 137);

                // The window's close box sends it to the tray; the tray icon brings it back.
                RunningProgram.On(run.Main, () => run.Main.Close());
                Assert.False(Visible(run, null));
                Assert.True(RunningProgram.On(run.Main, () => RunningProgram.Field<NotifyIcon>(run.Main, "notifyIcon1").Visible), "tray icon");
                // Show on the tray menu must make both the window and the big menu bar visible
                // again, since the big bar was chosen before hiding.
                ToolStripMenuItem show = RunningProgram.Field<ToolStripMenuItem>(run.Main, "showToolStripMenuItem");
                Assert.Equal(new[] { true, true }, RunningProgram.On(run.Main, () =>
                {
                    show.PerformClick();
                    return new[] { run.Main.Visible, RunningProgram.Field<Control>(run.Main, "pnlTopMenu").Visible };
                }));
                // At the size Show gives the window, every control of the control panel is whole inside it.
                Assert.True(RunningProgram.On(run.Main, () => panel.Controls.Cast<Control>().All(control => panel.ClientRectangle.Contains(control.Bounds))));

                RunningProgram.On(run.Main, () => run.Main.Close());
                // The message count is taken before exit, so the check after the join proves
                // exiting added no message.
                int seen = RunningProgram.Messages.Count;
                ToolStripMenuItem exit = TrayItem(run, "Exit");
                // BeginInvoke is used, not On, because Exit ends the program's thread. _thread is
                // then joined for up to 30 seconds.
                run.Main.BeginInvoke((Action)(() => exit.PerformClick()));
                Assert.True(RunningProgram.Field<Thread>(run, "_thread").Join(30000), "exited");
                Assert.Equal(seen, RunningProgram.Messages.Count);
            }

            // The layout file must hold the big bar and tooltips off as left by this run, and the
            // control panel file must hold 137.
            string layout = File.ReadAllText(InWorking(AppDefs.FILES_LAYOUT_SETTINGS_FILE));
            Assert.Contains(AppDefs.LAYOUT_SETTINGS_BIG_ICONS_OR_SMALL_ICONS + "=True", layout);
            Assert.Contains(AppDefs.LAYOUT_SETTINGS_TOOLTIPS_ACTIVATED + "=False", layout);
            Assert.Contains(AppDefs.CONTROL_PANEL_DIVIDER_DISTANCE + "=137", File.ReadAllText(InWorking(AppDefs.CONTROL_PANEL_SETTINGS_FILE)));
        }

        [Fact]
        public void StartUpOptionsWriteOrDeleteTheEntryAndTheModeIsReadAtTheNextStart()
        {
            RunningProgram.Start("normal").Dispose();
            // The start-up entry is a file in StartUpFolder. It is deleted first, so the first
            // start shows the don't-run check.
            string entry = Path.Combine(AppPrimaryCurrentContext.GetInstance().StartUpFolder, AppPrimaryDefs.APPLICATION_STARTUP_SHORTCUT_NAME);
            if (File.Exists(entry)) File.Delete(entry);

            using (RunningProgram run = RunningProgram.Start("normal"))
            {
                Assert.Equal(new[] { true, false, false }, StartUpChecks(run));

                // Minimized writes an entry whose text ends in " tray" and stores TRAY. Normal
                // State writes " normal" and NORMAL. Don't Run On Startup deletes the entry, and
                // each time only the chosen check is set.
                ClickTray(run, "Start Up Options", "Minimized");
                Assert.EndsWith(" tray", File.ReadAllText(entry).Trim());
                Assert.Contains(AppDefs.APPLICATION_SETTINGS_START_UP_MODE + "=TRAY", File.ReadAllText(InWorking(AppDefs.FILES_APPLICATION_SETTINGS_FILE)));
                Assert.Equal(new[] { false, true, false }, StartUpChecks(run));

                ClickTray(run, "Start Up Options", "Normal State");
                Assert.EndsWith(" normal", File.ReadAllText(entry).Trim());
                Assert.Contains(AppDefs.APPLICATION_SETTINGS_START_UP_MODE + "=NORMAL", File.ReadAllText(InWorking(AppDefs.FILES_APPLICATION_SETTINGS_FILE)));
                Assert.Equal(new[] { false, false, true }, StartUpChecks(run));

                ClickTray(run, "Start Up Options", "Don't Run On Startup");
                Assert.False(File.Exists(entry));
                Assert.Equal(new[] { true, false, false }, StartUpChecks(run));

                // Ending on Minimized leaves TRAY in the settings file for the next start.
                ClickTray(run, "Start Up Options", "Minimized");
            }

            // The entry starts the program with "tray"; the stored mode comes from the file.
            AppPrimaryCurrentContext.GetInstance().SettingsApplicationStartMode = "NORMAL";
            // The context was set to NORMAL just before, so TRAY here can only have come from the
            // settings file. The entry is then removed again.
            using (RunningProgram run = RunningProgram.Start("tray"))
            {
                Assert.Equal("TRAY", AppPrimaryCurrentContext.GetInstance().SettingsApplicationStartMode);
                Assert.Equal(new[] { false, true, false }, StartUpChecks(run));
                ClickTray(run, "Start Up Options", "Don't Run On Startup");
                Assert.False(File.Exists(entry));
            }
        }

        [Fact]
        public void AStartUpEntryThatCannotBeWrittenIsReportedAndTheChecksStay()
        {
            RunningProgram.Start("normal").Dispose();
            string folder = AppPrimaryCurrentContext.GetInstance().StartUpFolder;
            // A plain file put at StartUpFolder's path makes writing the entry into that folder
            // fail.
            if (Directory.Exists(folder)) Directory.Delete(folder, true);
            File.WriteAllText(folder, "a file where the folder should be");
            try
            {
                using (RunningProgram run = RunningProgram.Start("normal"))
                {
                    ClickTray(run, "Start Up Options", "Minimized");
                    // The failure must be reported as the minimized-mode message, and the checks
                    // must stay at Don't Run On Startup.
                    RunningProgram.WaitUntil(() => RunningProgram.SawMessage(AppPrimaryDefs.ERROR_GUI_COULD_NOT_SET_START_UP_MODE_TO_MINIMIZED_TEXT), 10000);
                    Assert.Equal(new[] { true, false, false }, StartUpChecks(run));
                }
            }
            finally
            {
                // Removing the file clears the way for later tests, which would otherwise find a
                // file at the folder's path.
                File.Delete(folder);
            }
        }

        [Fact]
        public void SettingsLinesAreSplitAtTheFirstSeparatorAndAnUnreadableFileGivesNullWithTheError()
        {
            string file = Path.GetTempFileName();
            // " B = two = 2 " is split at the first '=' and both sides trimmed, giving key B and
            // value "two = 2". The line with no separator and the empty line are skipped. A=3
            // replaces A=1, leaving 2 entries.
            File.WriteAllText(file, "A=1\n B = two = 2 \nno separator here\n\nA=3\n");
            try
            {
                AppStringOperations operations = new AppStringOperations();
                Hashtable table = operations.ReadPropertiesFromFileInHashTable(file, '=');
                Assert.Equal(2, table.Count);
                Assert.Equal("3", table["A"]);
                Assert.Equal("two = 2", table["B"]);
                // A successful read leaves ErrorNumber at 0.
                Assert.Equal(0, operations.Error.ErrorNumber);
            }
            finally
            {
                File.Delete(file);
            }

            AppStringOperations failing = new AppStringOperations();
            // A file inside a folder that does not exist cannot be read: null is returned and
            // Error holds the read error's number.
            Assert.Null(failing.ReadPropertiesFromFileInHashTable(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString(), "none.file"), '='));
            Assert.Equal(AppPrimaryDefs.ERROR_OPERATIONS_COULD_NOT_READ_PROPERTIES_FROM_FILE, failing.Error.ErrorNumber);
        }
    }
}
