// Stands in for a global low-level keyboard hook (user32 SetWindowsHookEx with WH_KEYBOARD_LL),
// which does not exist here. A message filter on the program's message loops sees the key-down
// messages sent to the program's own windows, passes each key with its modifier flags to
// frmMain.PressedKey on the main window's thread, and lets the key through unchanged.
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using GarmeDor.PrimaryProjects;

namespace GarmeDor.Divider
{
    /// <summary>
    /// Installs and removes the key interception that feeds frmMain.PressedKey.
    /// </summary>
    public static class AppInterceptKeysOperations
    {
        private const int WM_KEYDOWN = 0x100;
        private const int WM_SYSKEYDOWN = 0x104;

        private static frmMain _frmMain;
        private static KeyMessageFilter _keyMessageFilter;

        /// <summary>
        /// The main window that receives the keys. Program sets it before the message loop runs.
        /// </summary>
        public static frmMain MainForm
        {
            get { return _frmMain; }
            set { _frmMain = value; }
        }

        /// <summary>
        /// Starts passing keys to MainForm. A second call does nothing while the first is active.
        /// </summary>
        public static void setUpKeyInterception()
        {
            if (_keyMessageFilter == null)
            {
                _keyMessageFilter = new KeyMessageFilter();
                Application.AddMessageFilter(_keyMessageFilter);
            }
        }

        /// <summary>
        /// Stops passing keys to MainForm.
        /// </summary>
        public static void unSetUpInterception()
        {
            if (_keyMessageFilter != null)
            {
                Application.RemoveMessageFilter(_keyMessageFilter);
                _keyMessageFilter = null;
            }
        }

        /// <summary>
        /// Sends one key, as a list of the key code plus Keys.Control / Keys.Shift / Keys.Alt for
        /// the modifiers held, to MainForm.PressedKey inside an AppGenericObject (Object1).
        /// </summary>
        private static void SendKeyToMainForm(Keys keyCode)
        {
            List<Keys> lKeys = new List<Keys>();
            lKeys.Add(keyCode);

            Keys lModifiers = Control.ModifierKeys;
            if ((lModifiers & Keys.Control) == Keys.Control)
            {
                lKeys.Add(Keys.Control);
            }
            if ((lModifiers & Keys.Shift) == Keys.Shift)
            {
                lKeys.Add(Keys.Shift);
            }
            if ((lModifiers & Keys.Alt) == Keys.Alt)
            {
                lKeys.Add(Keys.Alt);
            }

            AppGenericObject lKeyPress = new AppGenericObject();
            lKeyPress.Object1 = lKeys;

            // Other windows of the program (dividers) run their own message loops, so the key is
            // handed to the main window's thread, as a global hook would deliver it.
            if (_frmMain.InvokeRequired)
            {
                _frmMain.BeginInvoke(new Action<object, KeyEventArgs, object>(_frmMain.PressedKey), null, null, lKeyPress);
            }
            else
            {
                _frmMain.PressedKey(null, null, lKeyPress);
            }
        }

        /// <summary>
        /// Watches the key-down messages and never stops them.
        /// </summary>
        private class KeyMessageFilter : IMessageFilter
        {
            public bool PreFilterMessage(ref Message m)
            {
                if ((m.Msg == WM_KEYDOWN || m.Msg == WM_SYSKEYDOWN) && _frmMain != null)
                {
                    SendKeyToMainForm((Keys)((int)(long)m.WParam) & Keys.KeyCode);
                }
                return false;
            }
        }
    }
}
