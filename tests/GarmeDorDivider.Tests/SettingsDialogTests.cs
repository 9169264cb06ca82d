/*
 * Opens the application settings dialog through the main window's settings panel, sets its
 * controls and saves, then starts the program again to see the values read back from the settings
 * files. It also answers the dialog's new-version check from a local HTTP listener.
 * SettingsSnapshot keeps the three settings files and the matching context values before a test
 * and puts them back afterwards; its RestoreContexts alone lets a second start see only what the
 * files hold. VersionPage serves a settable Answer on a free loopback port. OpenModal, also used
 * by the other tests, opens a dialog by handler name and waits until it is shown.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;

using ApplicationGeneral;
using GarmeDor.Divider;
using GarmeDor.PrimaryProjects;
using Xunit;

namespace GarmeDorDivider.Tests
{
    /// <summary>
    /// Job 4: the application settings dialog, its three settings files read back at the next
    /// start, and "check for new version" against the version page.
    /// </summary>
    public class SettingsDialogTests
    {
        [Fact]
        public void SettingsDialogSavesEachTabAndTheNextStartReadsThemBack()
        {
            SettingsSnapshot lSnapshot = null;
            try
            {
                using (RunningProgram run = RunningProgram.Start("normal"))
                {
                    // The snapshot is taken while the program runs and before the dialog changes
                    // anything, so it keeps the files and values as loaded.
                    lSnapshot = new SettingsSnapshot();
                    frmApplicationSettings lDialog = OpenModal<frmApplicationSettings>(run, "ucSettings_ClickedUp");
                    RunningProgram.On(lDialog, () =>
                    {
                        // Each control is set away from its usual state, so reading it back proves
                        // the files carried it.
                        RunningProgram.Field<RadioButton>(lDialog, "rdoOnlyDividerControls").Checked = true;
                        Number(lDialog, "txtAngleRotationWhenSHIFT").Value = 20;
                        Number(lDialog, "txtAngleRotationWhenCTRL").Value = 25;
                        RunningProgram.Field<CheckBox>(lDialog, "chkOverrideWidthModifierValuesWithTheOnesBelow").Checked = true;
                        Number(lDialog, "txtWidthModiferLeftSide1").Value = 6;
                        Number(lDialog, "txtWidthModiferLeftSide2").Value = 2;
                        Number(lDialog, "txtWidthModiferRightSide2").Value = 4;
                        Number(lDialog, "txtWidthModiferRightSide1").Value = 8;
                        RunningProgram.Field<RadioButton>(lDialog, "rdoMixedInterpretation").Checked = true;
                        RunningProgram.Field<CheckBox>(lDialog, "chkCheckForNewVersionAtStartup").Checked = true;
                        // Save is called with the same three-argument form as the panel handlers.
                        RunningProgram.Call(lDialog, "ucSave_ClickedUp", null, EventArgs.Empty, null);
                    });
                    CloseSettings(lDialog);
                }

                // Back to the values from before, so the next start can only take them from the files.
                lSnapshot.RestoreContexts();

                using (RunningProgram run = RunningProgram.Start("normal"))
                {
                    frmApplicationSettings lDialog = OpenModal<frmApplicationSettings>(run, "ucSettings_ClickedUp");
                    // Values are joined in the order they were set, so the expected string reads:
                    // only divider controls, SHIFT 20, CTRL 25, override on, widths 6, 2, 4, 8,
                    // mixed interpretation, version check on.
                    string lShown = RunningProgram.On(lDialog, () => string.Join(",",
                        RunningProgram.Field<RadioButton>(lDialog, "rdoOnlyDividerControls").Checked,
                        Number(lDialog, "txtAngleRotationWhenSHIFT").Value,
                        Number(lDialog, "txtAngleRotationWhenCTRL").Value,
                        RunningProgram.Field<CheckBox>(lDialog, "chkOverrideWidthModifierValuesWithTheOnesBelow").Checked,
                        Number(lDialog, "txtWidthModiferLeftSide1").Value,
                        Number(lDialog, "txtWidthModiferLeftSide2").Value,
                        Number(lDialog, "txtWidthModiferRightSide2").Value,
                        Number(lDialog, "txtWidthModiferRightSide1").Value,
                        RunningProgram.Field<RadioButton>(lDialog, "rdoMixedInterpretation").Checked,
                        RunningProgram.Field<CheckBox>(lDialog, "chkCheckForNewVersionAtStartup").Checked));
                    // The dialog is closed before the assertion, so a mismatch does not leave it
                    // open during disposal.
                    CloseSettings(lDialog);
                    Assert.Equal("True,20,25,True,6,2,4,8,True,True", lShown);
                }
            }
            finally
            {
                // Files and contexts are restored even on failure, so later tests start as before.
                if (lSnapshot != null) lSnapshot.Restore();
            }
        }

        /// <summary>Choosing "Minimized" saves the start mode at once, as TRAY, without Save.</summary>
        [Fact]
        public void StartMinimizedChoiceIsSavedAtOnce()
        {
            SettingsSnapshot lSnapshot = null;
            try
            {
                using (RunningProgram run = RunningProgram.Start("normal"))
                {
                    lSnapshot = new SettingsSnapshot();
                    frmApplicationSettings lDialog = OpenModal<frmApplicationSettings>(run, "ucSettings_ClickedUp");
                    // Only the radio button changes, and the file is read while the dialog is
                    // still open with no Save, so TRAY in it comes from the choice itself.
                    RunningProgram.On(lDialog, () => RunningProgram.Field<RadioButton>(lDialog, "rdoStartOnSystemStartupMinimized").Checked = true);
                    string lFile = File.ReadAllText(Path.Combine(RunningProgram.WorkingFolder, AppDefs.FILES_APPLICATION_SETTINGS_FILE));
                    CloseSettings(lDialog);
                    Assert.Contains(AppDefs.APPLICATION_SETTINGS_START_UP_MODE + AppDefs.FILES_APPLICATION_SETTINGS_FILE_SEPARATOR + "TRAY", lFile);
                }
            }
            finally
            {
                if (lSnapshot != null) lSnapshot.Restore();
            }
        }

        /// <summary>
        /// The version is what comes before the first comma. Only a newer one asks, and Yes opens
        /// the download page; the same or an older one needs no update; a page that cannot be read
        /// is reported.
        /// </summary>
        [Fact]
        public void CheckForNewVersionNowAnswersNewVersionNoUpdateOrCouldNotCheck()
        {
            // Both AppDefs addresses are assigned by this test, so their values are kept and
            // restored in finally.
            string lOldPage = AppDefs.A_V_C_P;
            string lOldDownload = AppDefs.A_D_W_P;
            Version lOwn = new Version(ProgramVersion());
            // The download page's address ends with '/', which no stand-in browser file can have.
            AppDefs.A_D_W_P = "http://127.0.0.1/download";
            using (FakeBrowser lBrowser = new FakeBrowser(AppDefs.A_D_W_P))
            using (VersionPage lPage = new VersionPage())
            using (RunningProgram run = RunningProgram.Start("normal"))
            {
                frmApplicationSettings lDialog = OpenModal<frmApplicationSettings>(run, "ucSettings_ClickedUp");
                try
                {
                    // Each CheckNow reads this address, so it can be changed between checks
                    // without reopening the dialog.
                    AppDefs.A_V_C_P = lPage.Address;
                    lPage.Answer = new Version(lOwn.Major, lOwn.Minor, lOwn.Build, lOwn.Revision + 1) + ",x,y";
                    RunningProgram.Answer = DialogResult.Yes;
                    Assert.Contains(AppPrimaryDefs.ERROR_GUI_THERE_IS_A_NEW_VERSION_AVAILABLE_OPEN_DOWNLOAD_PAGE_TEXT, CheckNow(lDialog));
                    Assert.Equal(AppDefs.A_D_W_P, lBrowser.WaitForStart());

                    // The same version with "99.0" after the comma needs no update, which shows
                    // only the part before the comma is compared.
                    lPage.Answer = lOwn + ",99.0";
                    Assert.Contains(AppPrimaryDefs.ERROR_GUI_THERE_IS_NO_UPDATE_REQUIRED_TEXT, CheckNow(lDialog));
                    // An older version is major minus one with minor 9, so 2.x gives 1.9. At major
                    // 0 it is 0.0.
                    lPage.Answer = (lOwn.Major > 0 ? new Version(lOwn.Major - 1, 9) : new Version(0, 0)) + ",99.0";
                    Assert.Contains(AppPrimaryDefs.ERROR_GUI_THERE_IS_NO_UPDATE_REQUIRED_TEXT, CheckNow(lDialog));

                    // A freshly probed port with no listener makes the page unreadable, which must
                    // bring the could-not-check message.
                    AppDefs.A_V_C_P = "http://127.0.0.1:" + VersionPage.FreePort() + "/version";
                    Assert.Contains(AppPrimaryDefs.ERROR_GUI_COULD_NOT_CHECK_FOR_NEW_VERSION_AVAILABILITY_CHECK_INTERNET_CONNECT_TEXT, CheckNow(lDialog));
                }
                finally
                {
                    // Answer goes back to No before the dialog is closed, so nothing later is
                    // answered Yes.
                    RunningProgram.Answer = DialogResult.No;
                    AppDefs.A_V_C_P = lOldPage;
                    AppDefs.A_D_W_P = lOldDownload;
                    CloseSettings(lDialog);
                }
            }
        }

        /// <summary>
        /// The version the program compares with: Application.ProductVersion, read from the
        /// program's assembly (in the test domain there is no entry assembly to read it from).
        /// </summary>
        static string ProgramVersion()
        {
            return ((System.Reflection.AssemblyInformationalVersionAttribute)Attribute.GetCustomAttribute(
                typeof(frmMain).Assembly, typeof(System.Reflection.AssemblyInformationalVersionAttribute))).InformationalVersion;
        }

        /// <summary>
        /// Opens a modal dialog through the main window's panel handler and returns it once shown.
        /// </summary>
        internal static TForm OpenModal<TForm>(RunningProgram run, string handler) where TForm : Form
        {
            // BeginInvoke is used because the handler shows a modal dialog and would block until
            // it closes. WaitFor then polls OpenForms for the first TForm with a created handle
            // that is visible.
            run.Main.BeginInvoke((Action)(() => RunningProgram.Call(run.Main, handler, null, EventArgs.Empty, null)));
            return RunningProgram.WaitFor(() => Application.OpenForms.OfType<TForm>().FirstOrDefault(form => form.IsHandleCreated && form.Visible));
        }

        static void CloseSettings(frmApplicationSettings dialog)
        {
            // Waiting for disposal ensures the dialog is gone before the program is disposed or
            // reopened.
            RunningProgram.On(dialog, () => RunningProgram.Call(dialog, "ucExit_ClickedUp", null, EventArgs.Empty, null));
            RunningProgram.WaitUntil(() => dialog.IsDisposed);
        }

        static NumericUpDown Number(Form dialog, string name)
        {
            return RunningProgram.Field<NumericUpDown>(dialog, name);
        }

        /// <summary>Starts the check as the dialog's button does and returns the message the answer brings.</summary>
        static string CheckNow(frmApplicationSettings dialog)
        {
            // Messages are cleared first, so the first message after the click is this check's
            // answer. The caller matches it with Contains.
            LicenseAndLinksTests.ClearMessages();
            RunningProgram.On(dialog, () => RunningProgram.Call(dialog, "btnCheckForNewVersionNow_Click", null, EventArgs.Empty));
            // The same lock as ClearMessages is held while reading the first message.
            return RunningProgram.WaitFor(() => { lock (RunningProgram.Messages) return RunningProgram.Messages.FirstOrDefault(); });
        }

        /// <summary>
        /// The version page on loopback: answers every request with Answer and counts them.
        /// </summary>
        internal sealed class VersionPage : IDisposable
        {
            readonly HttpListener _listener = new HttpListener();
            public readonly string Address;
            /// <summary>
            /// Volatile because the test thread sets it while Serve reads it on its own thread.
            /// </summary>
            public volatile string Answer = "";
            public int Requests;

            public VersionPage()
            {
                // The prefix ends in "/", as HttpListener prefixes must. Address adds "version" to
                // it, but any path under the prefix gets the same answer.
                string lPrefix = "http://127.0.0.1:" + FreePort() + "/";
                Address = lPrefix + "version";
                _listener.Prefixes.Add(lPrefix);
                _listener.Start();
                // A background thread does not keep the process alive if the listener never stops
                // it.
                Thread lThread = new Thread(Serve) { IsBackground = true };
                lThread.Start();
            }

            void Serve()
            {
                try
                {
                    while (true)
                    {
                        // GetContext blocks until a request arrives. When Dispose closes the
                        // listener it throws, and the empty catch ends the loop.
                        HttpListenerContext lContext = _listener.GetContext();
                        Interlocked.Increment(ref Requests);
                        // The body is Answer in UTF-8 with its length set, and it is read anew for
                        // each request, so changes apply to the next check.
                        byte[] lBody = Encoding.UTF8.GetBytes(Answer);
                        lContext.Response.ContentLength64 = lBody.Length;
                        lContext.Response.OutputStream.Write(lBody, 0, lBody.Length);
                        lContext.Response.Close();
                    }
                }
                catch (Exception) { }
            }

            public static int FreePort()
            {
                // Port 0 lets the system pick a free loopback port. The port is read, then the
                // probe is stopped so the port can be bound again.
                TcpListener lProbe = new TcpListener(IPAddress.Loopback, 0);
                lProbe.Start();
                int lPort = ((IPEndPoint)lProbe.LocalEndpoint).Port;
                lProbe.Stop();
                return lPort;
            }

            public void Dispose()
            {
                _listener.Close();
            }
        }

        /// <summary>
        /// The three settings files the dialog writes and the context values they hold, kept
        /// before a test changes them and put back after it, so later tests start as before.
        /// </summary>
        sealed class SettingsSnapshot
        {
            /// <summary>
            /// The three files the settings dialog writes, all in RunningProgram.WorkingFolder.
            /// </summary>
            readonly string[] _files = { AppDefs.FILES_APPLICATION_SETTINGS_FILE, AppDefs.FILES_INTERPRETATION_SETTINGS_FILE, AppDefs.FILES_BEHAVIOR_SETTINGS_FILE };
            readonly string[] _contents;
            readonly AppCurrentContext _context = AppCurrentContext.GetInstance();
            readonly AppPrimaryCurrentContext _primary = AppPrimaryCurrentContext.GetInstance();
            readonly AppDefs.OPACITY_MODE _opacity;
            readonly AppDefs.UNIT_OF_MEASUREMENT_INTERPRETATION _interpretation;
            readonly int[] _numbers;
            readonly bool _override, _check;
            readonly string _startMode;
            readonly AppPrimaryDefs.APPLICATION_STARTUP_MODE _mode;

            public SettingsSnapshot()
            {
                // A missing file is kept as null, so Restore deletes a file the test created
                // instead of leaving it behind.
                _contents = _files.Select(file => File.Exists(Path(file)) ? File.ReadAllText(Path(file)) : null).ToArray();
                _opacity = _context.OpacityMode;
                _interpretation = _context.UnitOfMeasurementInterpretation;
                // The order here matches the indexes RestoreContexts uses: counterclockwise,
                // clockwise, left big, left small, right small, right big.
                _numbers = new[] { _context.DegreesToRotateCounterClockwise, _context.DegressToRotateClockwise, _context.WidthModiferLeftBigValue,
                                   _context.WidthModiferLeftSmallValue, _context.WidthModiferRightSmallValue, _context.WidthModiferRightBigValue };
                _override = _context.OverrideWidthModifierValues;
                _check = _primary.AutomaticallyCheckForNewVersion;
                _startMode = _primary.SettingsApplicationStartMode;
                _mode = _primary.ApplicationStartMode;
            }

            static string Path(string file)
            {
                return System.IO.Path.Combine(RunningProgram.WorkingFolder, file);
            }

            /// <summary>
            /// Sets only the in-memory context values and leaves the files as they are. Used
            /// between starts, so the next start can only get the test's values from the files.
            /// </summary>
            public void RestoreContexts()
            {
                _context.OpacityMode = _opacity;
                _context.UnitOfMeasurementInterpretation = _interpretation;
                _context.DegreesToRotateCounterClockwise = _numbers[0];
                _context.DegressToRotateClockwise = _numbers[1];
                _context.WidthModiferLeftBigValue = _numbers[2];
                _context.WidthModiferLeftSmallValue = _numbers[3];
                _context.WidthModiferRightSmallValue = _numbers[4];
                _context.WidthModiferRightBigValue = _numbers[5];
                _context.OverrideWidthModifierValues = _override;
                _primary.AutomaticallyCheckForNewVersion = _check;
                _primary.SettingsApplicationStartMode = _startMode;
                _primary.ApplicationStartMode = _mode;
            }

            /// <summary>
            /// Files are written back or deleted first, then the context values.
            /// </summary>
            public void Restore()
            {
                for (int iFile = 0; iFile < _files.Length; iFile++)
                {
                    if (_contents[iFile] == null) File.Delete(Path(_files[iFile]));
                    else File.WriteAllText(Path(_files[iFile]), _contents[iFile]);
                }
                RestoreContexts();
            }
        }
    }
}
