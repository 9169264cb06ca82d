// Stands in for the Windows user32 window-style calls (GetWindowLong, SetWindowLong,
// SetLayeredWindowAttributes) that make a form click-through and clickable again. Where user32
// does not exist (Mono on Linux) each call throws DllNotFoundException or
// EntryPointNotFoundException; the callers catch it and the window stays as it is.
using System;
using System.Runtime.InteropServices;

namespace Window_Library.WindowLibrary
{
    /// <summary>
    /// Switches a window between click-through (layered, transparent to the mouse, with an alpha)
    /// and its saved extended style.
    /// </summary>
    public static class User32Wrappers
    {
        /// <summary>
        /// Window-long indexes used here.
        /// </summary>
        public enum GWL : int
        {
            ExStyle = -20
        }

        const int WS_EX_LAYERED = 0x00080000;
        const int WS_EX_TRANSPARENT = 0x00000020;
        const int LWA_ALPHA = 0x00000002;

        [DllImport("user32.dll", SetLastError = true)]
        static extern uint GetWindowLong(IntPtr hWnd, int nIndex);
        [DllImport("user32.dll")]
        static extern int SetWindowLong(IntPtr hWnd, int nIndex, IntPtr dwNewLong);
        [DllImport("user32.dll")]
        static extern bool SetLayeredWindowAttributes(IntPtr hwnd, uint crKey, byte bAlpha, uint dwFlags);

        /// <summary>
        /// Returns the window long at nIndex, e.g. the extended style to save before a change.
        /// </summary>
        public static int GetWindowLong(IntPtr hWnd, GWL nIndex)
        {
            return unchecked((int)GetWindowLong(hWnd, (int)nIndex));
        }

        /// <summary>
        /// Makes the window click-through: adds the layered and transparent styles to
        /// initialStyle and draws the window with the given alpha (0 to 255).
        /// </summary>
        public static void SetWindowLongOnBehalfOfForm(IntPtr hWnd, GWL nIndex, int initialStyle, int alpha)
        {
            SetWindowLong(hWnd, (int)nIndex, (IntPtr)(initialStyle | WS_EX_LAYERED | WS_EX_TRANSPARENT));
            SetLayeredWindowAttributes(hWnd, 0, (byte)alpha, LWA_ALPHA);
        }

        /// <summary>
        /// Puts back the extended style saved before the window was made click-through.
        /// </summary>
        public static void SetWindowToClickable(IntPtr hWnd, int initialStyle)
        {
            SetWindowLong(hWnd, (int)GWL.ExStyle, (IntPtr)initialStyle);
        }
    }
}
