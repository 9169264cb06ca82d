/*
 * Drives the running program through its licence dialog, a licence file found at start, and the
 * links of the support dialog, main window and suggestion page. It then checks the messages shown,
 * the window title, the licence file and the addresses a browser was started with. FakeBrowser
 * puts an executable named after each expected address in a temporary folder at the front of PATH,
 * so a link that starts its address runs that script, which appends its own path to a record file.
 * Started and WaitForStart read that record back and clear it. ClearMessages empties
 * RunningProgram.Messages before a checked step, so an older message cannot satisfy the check.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using ApplicationGeneral;
using GarmeDor.Divider;
using GarmeDor.PrimaryProjects;
using Xunit;

namespace GarmeDorDivider.Tests
{
    /// <summary>
    /// Job 5: the licence dialog refuses a key and the program stays in trial mode.
    /// Job 6: help and contact, and the web links, start the browser with their page's address.
    /// </summary>
    public class LicenseAndLinksTests
    {
        [Fact]
        public void LicenseDialogRefusesTheKeyAndTheProgramStaysInTrialMode()
        {
            using (RunningProgram run = RunningProgram.Start("normal"))
            {
                frmEnterLicense lDialog = SettingsDialogTests.OpenModal<frmEnterLicense>(run, "ucLicense_ClickedUp");
                // Messages left from opening the dialog are dropped, so SawMessage below can only
                // be satisfied by the refusal of this key.
                ClearMessages();
                RunningProgram.On(lDialog, () =>
                {
                    RunningProgram.Field<TextBox>(lDialog, "txtLicenseKey").Text = "ABCD-1234-EFGH-5678";
                    RunningProgram.Field<Button>(lDialog, "btnRegister").PerformClick();
                });

                Assert.True(RunningProgram.SawMessage(AppPrimaryDefs.ERROR_LICENSE_KEY_IS_NOT_VALID_TEXT));
                // A refused key leaves the dialog open. It is closed with its own Close button,
                // and the test waits for disposal so the checks below run after the dialog's
                // handlers have finished.
                Assert.True(RunningProgram.On(lDialog, () => lDialog.Visible));
                RunningProgram.On(lDialog, () => RunningProgram.Field<Button>(lDialog, "btnClose").PerformClick());
                RunningProgram.WaitUntil(() => lDialog.IsDisposed);

                // Refusal must leave both contexts' key fields empty, the title ending in TRIAL
                // MODE, and no licence file in LicenseFileFolder.
                Assert.Equal("", AppCurrentContext.GetInstance().ActiveLicenseKey);
                Assert.Equal("", AppPrimaryCurrentContext.GetInstance().PrimaryA);
                Assert.EndsWith("TRIAL MODE", RunningProgram.On(run.Main, () => run.Main.Text));
                Assert.False(File.Exists(Path.Combine(AppPrimaryCurrentContext.GetInstance().LicenseFileFolder, AppPrimaryDefs.LICENSE_FILE)));
            }
        }

        /// <summary>A licence file found at start is read and refused: the start stays in trial mode.</summary>
        [Fact]
        public void LicenseFileAtStartIsRefused()
        {
            // lFile stays null if the first start fails, so the finally block then deletes
            // nothing.
            string lFile = null;
            try
            {
                // The first start only supplies LicenseFileFolder. The file is written between the
                // two starts, so only the second start can find it.
                using (RunningProgram run = RunningProgram.Start("normal"))
                {
                    lFile = Path.Combine(AppPrimaryCurrentContext.GetInstance().LicenseFileFolder, AppPrimaryDefs.LICENSE_FILE);
                }
                File.WriteAllText(lFile, "ABCD-1234-EFGH-5678");

                using (RunningProgram run = RunningProgram.Start("normal"))
                {
                    Assert.Equal("", AppCurrentContext.GetInstance().ActiveLicenseKey);
                    Assert.EndsWith("TRIAL MODE", RunningProgram.On(run.Main, () => run.Main.Text));
                }
            }
            finally
            {
                // The file is removed even when an assertion fails, so later tests do not start
                // with a licence file present.
                if (lFile != null && File.Exists(lFile)) File.Delete(lFile);
            }
        }

        [Fact]
        public void HelpAndContactLinksStartTheBrowserWithTheirPages()
        {
            // The using blocks unwind in reverse order, so the program is disposed before the
            // browser puts PATH back. Only the two addresses these links use get an executable.
            using (FakeBrowser lBrowser = new FakeBrowser(AppDefs.A_C_W_P, AppDefs.A_M_P))
            using (RunningProgram run = RunningProgram.Start("normal"))
            {
                frmSupport lSupport = SettingsDialogTests.OpenModal<frmSupport>(run, "ucHelpAndContact_ClickedUp");
                try
                {
                    // Handlers are called by name with null sender and arguments. Each
                    // WaitForStart takes the record and deletes it, so the second wait can only
                    // see the movies link's start.
                    RunningProgram.On(lSupport, () => RunningProgram.Call(lSupport, "lblContact_LinkClicked", null, null));
                    Assert.Equal(AppDefs.A_C_W_P, lBrowser.WaitForStart());

                    RunningProgram.On(lSupport, () => RunningProgram.Call(lSupport, "lblMovies_LinkClicked", null, null));
                    Assert.Equal(AppDefs.A_M_P, lBrowser.WaitForStart());
                }
                finally
                {
                    // Closing in finally keeps a failed assertion from leaving the support dialog
                    // open while the program is disposed.
                    RunningProgram.On(lSupport, () => lSupport.Close());
                    RunningProgram.WaitUntil(() => lSupport.IsDisposed);
                }
            }
        }

        /// <summary>
        /// The forum and movies links of the main window ask first and open their page on Yes
        /// only; the feedback links of the suggestion page open the feedback page at once.
        /// </summary>
        [Fact]
        public void MainWindowAndSuggestionPageLinksOpenTheirPages()
        {
            // FEEDBACK_PAGE is the address both suggestion-page links are expected to start, so
            // FakeBrowser gets an executable for it too.
            const string FEEDBACK_PAGE = "http://www.feedback-site.example/connect/feedback.aspx";
            using (FakeBrowser lBrowser = new FakeBrowser(AppDefs.A_F_W_P, AppDefs.APPLICATION_MOVIES_PAGE, FEEDBACK_PAGE))
            using (RunningProgram run = RunningProgram.Start("normal"))
            {
                try
                {
                    // With No as the answer to the forum question, no browser may start.
                    RunningProgram.Answer = DialogResult.No;
                    ClickPanel(run, "ucForum_ClickedUp");
                    Assert.True(RunningProgram.SawMessage(AppPrimaryDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_OPEN_THE_FORUM_PAGE_FOR_CLIP_APP_TEXT));
                    // The pause gives a wrongly started script time to write its record before
                    // Started is read, since nothing else signals that no start happened.
                    System.Threading.Thread.Sleep(500);
                    Assert.Null(lBrowser.Started());

                    RunningProgram.Answer = DialogResult.Yes;
                    ClickPanel(run, "ucForum_ClickedUp");
                    Assert.Equal(AppDefs.A_F_W_P, lBrowser.WaitForStart());

                    // The forum's record was already taken by the previous wait, so this wait sees
                    // only the picture box's start.
                    RunningProgram.On(run.Main, () => RunningProgram.Call(run.Main, "pictureBox1_MouseClick", null, null));
                    Assert.Equal(AppDefs.APPLICATION_MOVIES_PAGE, lBrowser.WaitForStart());
                }
                finally
                {
                    // Answer is put back to No even on failure, so later steps and tests are not
                    // answered Yes.
                    RunningProgram.Answer = DialogResult.No;
                }

                // The suggestion page is a control inside the main window's tabPage2, not a form
                // of its own. Single requires exactly one of them.
                frmWantToMakeASuggestion lSuggestion = RunningProgram.On(run.Main, () =>
                    RunningProgram.Field<TabPage>(run.Main, "tabPage2").Controls.OfType<frmWantToMakeASuggestion>().Single());
                RunningProgram.On(lSuggestion, () => RunningProgram.Call(lSuggestion, "lblANewFeature_LinkClicked", null, null));
                Assert.Equal(FEEDBACK_PAGE, lBrowser.WaitForStart());
                // Both feedback links start the same page. The record was cleared by the previous
                // wait, so this assertion holds only if the second link started it too.
                RunningProgram.On(lSuggestion, () => RunningProgram.Call(lSuggestion, "lblANewMeasurementTool_LinkClicked", null, null));
                Assert.Equal(FEEDBACK_PAGE, lBrowser.WaitForStart());
            }
        }

        /// <summary>A page whose browser cannot be started is reported, and the program goes on.</summary>
        [Fact]
        public void BrowserThatCannotStartIsReported()
        {
            // No addresses are given, so the folder holds no executables, and PATH set to that
            // folder alone makes the browser start fail.
            using (FakeBrowser lBrowser = new FakeBrowser())
            using (RunningProgram run = RunningProgram.Start("normal"))
            {
                frmSupport lSupport = SettingsDialogTests.OpenModal<frmSupport>(run, "ucHelpAndContact_ClickedUp");
                ClearMessages();
                // PATH is saved so it can be restored in finally before the dialog is closed. A
                // failed run therefore cannot leave later tests with only the empty folder on
                // PATH.
                string lPath = Environment.GetEnvironmentVariable("PATH");
                try
                {
                    Environment.SetEnvironmentVariable("PATH", lBrowser.Folder);
                    RunningProgram.On(lSupport, () => RunningProgram.Call(lSupport, "lblContact_LinkClicked", null, null));
                }
                finally
                {
                    Environment.SetEnvironmentVariable("PATH", lPath);
                    RunningProgram.On(lSupport, () => lSupport.Close());
                    RunningProgram.WaitUntil(() => lSupport.IsDisposed);
                }
                // The failure must be reported as a message, and the main window must still be
                // visible afterwards.
                Assert.True(RunningProgram.SawMessage(AppPrimaryDefs.ERROR_GUI_COULD_NOT_START_BROWSER_PROCESS_TEXT));
                Assert.True(RunningProgram.On(run.Main, () => run.Main.Visible));
            }
        }

        /// <summary>Clicks one of the main window's panels (ucPanel.ClickedUp) on its thread.</summary>
        internal static void ClickPanel(RunningProgram run, string handler)
        {
            // Panel handlers are called with three arguments (null sender, EventArgs.Empty and a
            // null), while the link handlers above are called with two.
            RunningProgram.On(run.Main, () => RunningProgram.Call(run.Main, handler, null, EventArgs.Empty, null));
        }

        internal static void ClearMessages()
        {
            // Messages is locked while it is cleared, the same lock CheckNow takes while reading
            // it.
            lock (RunningProgram.Messages) RunningProgram.Messages.Clear();
        }
    }

    /// <summary>
    /// Stands in for the browser. Mono 6.8 starts Process.Start(address) by looking the address up
    /// as a program name on PATH; its xdg-open fallback is never reached on Linux (the branch
    /// leaves on the first lookup's failure). So an executable at PATHDIR/address is what a link
    /// starts; it records the name it was started as.
    /// </summary>
    internal sealed class FakeBrowser : IDisposable
    {
        /// <summary>
        /// A fresh folder per instance, named with a GUID, so no two instances share executables or
        /// a record.
        /// </summary>
        public readonly string Folder;
        /// <summary>
        /// The record gets one line per started script: the path the script was run as ($0).
        /// </summary>
        readonly string _record;
        /// <summary>
        /// PATH as it was before the constructor put Folder in front; Dispose restores it.
        /// </summary>
        readonly string _oldPath;

        public FakeBrowser(params string[] addresses)
        {
            Folder = Path.Combine(Path.GetTempPath(), "fakebrowser-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Folder);
            _record = Path.Combine(Folder, "started.txt");
            foreach (string lAddress in addresses)
            {
                string lProgram = Folder + "/" + lAddress;
                Directory.CreateDirectory(lProgram.Substring(0, lProgram.LastIndexOf('/')));
                // The script appends "$0" to the record. chmod +x is run and awaited so the file
                // is executable before any link is clicked.
                File.WriteAllText(lProgram, "#!/bin/sh\necho \"$0\" >> '" + _record + "'\n");
                Process lChmod = Process.Start(new ProcessStartInfo("/bin/chmod", "+x '" + lProgram + "'") { UseShellExecute = false });
                lChmod.WaitForExit();
            }
            _oldPath = Environment.GetEnvironmentVariable("PATH");
            // Folder goes first on PATH so its scripts are found before any program of the same
            // name elsewhere.
            Environment.SetEnvironmentVariable("PATH", Folder + ":" + _oldPath);
        }

        /// <summary>The address started since the last call, or null.</summary>
        public string Started()
        {
            // No record yet means nothing has started since the last call.
            if (!File.Exists(_record)) return null;
            // Only the first non-empty line is used and the whole record is then deleted, so two
            // starts between calls give only the first address.
            string lLine = File.ReadAllLines(_record).FirstOrDefault(line => line.Length > 0);
            if (lLine == null) return null;
            File.Delete(_record);
            return lLine.Substring(Folder.Length + 1);
        }

        public string WaitForStart()
        {
            // Polls Started through RunningProgram.WaitFor with a limit of 10000 and returns the
            // first address it yields.
            return RunningProgram.WaitFor(Started, 10000);
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("PATH", _oldPath);
            // PATH is restored before the folder is deleted. An IOException from deleting is
            // ignored, so the folder may stay behind.
            try { Directory.Delete(Folder, true); } catch (IOException) { }
        }
    }
}
