// Stands in for a global low-level mouse hook (user32 SetWindowsHookEx with WH_MOUSE_LL), which
// does not exist here. A timer on the creating (UI) thread samples the pointer position and the
// mouse buttons (read from the X server under Mono) and raises OnMouseActivity when either
// changes. The wheel cannot be sampled, so Delta is always 0; the keyboard part is not provided.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GarmeDor.PrimaryProjects
{
    /// <summary>
    /// Reports mouse activity anywhere on the screen, in screen coordinates.
    /// </summary>
    public class AppHookOperations
    {
        /// <summary>
        /// Raised on the creating thread for each change: a button going down (that button,
        /// Clicks 1), a button going up (that button, Clicks 0) and a move (the buttons held,
        /// Clicks 0). X and Y are screen coordinates.
        /// </summary>
        public event MouseEventHandler OnMouseActivity;

        private Timer _tmrSampler;
        private Point _ptLastPosition;
        private MouseButtons _lastButtons;

        /// <summary>
        /// Starts sampling at once when installMouseHook is true. Must be called on a thread that
        /// runs a message loop, as the sampling timer runs there.
        /// </summary>
        public AppHookOperations(bool installMouseHook, bool installKeyboardHook)
        {
            if (installMouseHook)
            {
                _ptLastPosition = Control.MousePosition;
                _lastButtons = Control.MouseButtons;

                _tmrSampler = new Timer();
                _tmrSampler.Interval = 15;
                _tmrSampler.Tick += new EventHandler(tmrSampler_Tick);
                _tmrSampler.Start();
            }
        }

        /// <summary>
        /// Ends the sampling; no events are raised afterwards.
        /// </summary>
        public void Stop()
        {
            if (_tmrSampler != null)
            {
                _tmrSampler.Stop();
                _tmrSampler.Dispose();
                _tmrSampler = null;
            }
        }

        private void tmrSampler_Tick(object sender, EventArgs e)
        {
            Point lPosition = Control.MousePosition;
            MouseButtons lButtons = Control.MouseButtons;

            // Each button that went down or up gives its own event, before the move.
            foreach (MouseButtons lButton in new MouseButtons[] { MouseButtons.Left, MouseButtons.Right, MouseButtons.Middle, MouseButtons.XButton1, MouseButtons.XButton2 })
            {
                bool bWasDown = (_lastButtons & lButton) != 0;
                bool bIsDown = (lButtons & lButton) != 0;
                if (bIsDown != bWasDown)
                {
                    RaiseMouseActivity(new MouseEventArgs(lButton, bIsDown ? 1 : 0, lPosition.X, lPosition.Y, 0));
                }
            }
            _lastButtons = lButtons;

            if (lPosition != _ptLastPosition)
            {
                _ptLastPosition = lPosition;
                RaiseMouseActivity(new MouseEventArgs(lButtons, 0, lPosition.X, lPosition.Y, 0));
            }
        }

        private void RaiseMouseActivity(MouseEventArgs e)
        {
            if (OnMouseActivity != null)
            {
                OnMouseActivity(this, e);
            }
        }
    }
}
