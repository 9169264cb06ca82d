// Stands in for the Windows start-up shortcut (.lnk), which needs the Windows shell's COM
// objects. It writes, under the given name, a plain-text launcher script that starts this
// program with the start-mode argument Program.Main understands ("tray" or "normal").
using System;
using System.IO;
using System.Windows.Forms;

namespace GarmeDor.PrimaryProjects
{
    /// <summary>
    /// Writes the entry that starts the program when the user logs on.
    /// </summary>
    public class AppShortcutOperations : AppGeneralOperations
    {
        public AppShortcutOperations()
        {
        }

        /// <summary>
        /// Writes folder\shortcutFileName (creating the folder if it is missing) so that it starts
        /// this program with "tray" for the MINIMIZED and TRAY modes and "normal" otherwise. An
        /// existing entry is overwritten. Returns false, with the reason in Error, on failure.
        /// </summary>
        public bool CreateShortcut(string folder, string shortcutFileName, AppPrimaryDefs.APPLICATION_STARTUP_MODE mode)
        {
            try
            {
                string sArgument = "normal";
                // TRAY is the same value as MINIMIZED.
                if (mode == AppPrimaryDefs.APPLICATION_STARTUP_MODE.MINIMIZED)
                {
                    sArgument = "tray";
                }

                if (!Directory.Exists(folder))
                {
                    Directory.CreateDirectory(folder);
                }

                // The program is a .NET executable, so it is started through mono.
                string sContent = "#!/bin/sh" + "\n"
                    + "exec mono \"" + Application.ExecutablePath + "\" " + sArgument + "\n";
                File.WriteAllText(Path.Combine(folder, shortcutFileName), sContent);
            }
            catch (Exception exc)
            {
                // Without the entry the chosen start-up mode does not take effect.
                if (mode == AppPrimaryDefs.APPLICATION_STARTUP_MODE.MINIMIZED)
                {
                    Error = new AppError(AppPrimaryDefs.ERROR_GUI_COULD_NOT_SET_START_UP_MODE_TO_MINIMIZED, AppPrimaryDefs.ERROR_GUI_COULD_NOT_SET_START_UP_MODE_TO_MINIMIZED_DETAILS,
                        exc.StackTrace + " " + exc.Message, AppPrimaryDefs.ERROR_GUI_COULD_NOT_SET_START_UP_MODE_TO_MINIMIZED_TEXT);
                }
                else
                {
                    Error = new AppError(AppPrimaryDefs.ERROR_GUI_COULD_NOT_SET_START_UP_MODE_TO_NORMAL, AppPrimaryDefs.ERROR_GUI_COULD_NOT_SET_START_UP_MODE_TO_NORMAL_DETAILS,
                        exc.StackTrace + " " + exc.Message, AppPrimaryDefs.ERROR_GUI_COULD_NOT_SET_START_UP_MODE_TO_NORMAL_TEXT);
                }
                return false;
            }
            return true;
        }
    }
}
