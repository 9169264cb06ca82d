/*
 * Keeps process-wide state for keyboard interception, hands out one lazily created instance, and
 * turns interception on or off through AppInterceptKeysOperations. The static flags describe
 * interception for the whole process, while EnableKeyListener belongs to the single instance
 * returned by GetInstance.
 */
using System;

using System.Windows.Forms;

using GarmeDor.PrimaryProjects;
using GarmeDor.Divider;

namespace GarmeDor.Divider
{
    public class AppKeysCurrentContext
    {
        static AppKeysCurrentContext _appCurrentInstance;
        static bool _bKeyInterceptionIsActive;
        bool _bEnableKeyListener;
        static bool _bUserSpecifiedThatKeyInterceptionIsEnabled;

        /// <summary>
        /// Private, so GetInstance is the only way to obtain an instance. Creating it also resets
        /// the static flags, so if SetUpKeyInterception runs before the first GetInstance call,
        /// KeyInterceptionIsActive reads false afterwards.
        /// </summary>
        AppKeysCurrentContext()
        {
            _bKeyInterceptionIsActive = false;
            _bEnableKeyListener = true;
            _bUserSpecifiedThatKeyInterceptionIsEnabled = false;
        }

        public static AppKeysCurrentContext GetInstance()
        {
            if (_appCurrentInstance == null)
            {
                _appCurrentInstance = new AppKeysCurrentContext();
            }
            return _appCurrentInstance;
        }

        /// <summary>
        /// KeyInterceptionIsActive becomes true only when the setup call returns without throwing.
        /// On failure the flag keeps its previous value, and the error is shown instead of
        /// rethrown.
        /// </summary>
        public static void SetUpKeyInterception()
        {
            try
            {
                AppInterceptKeysOperations.setUpKeyInterception();
                _bKeyInterceptionIsActive = true;
            }
            catch (Exception exc)
            {
                AppError error = new AppError(AppPrimaryDefs.ERROR_GUI_COULD_NOT_SET_UP_KEY_INTERCEPTION,
                                                  AppPrimaryDefs.ERROR_GUI_COULD_NOT_SET_UP_KEY_INTERCEPTION_DETAILS,
                                                  exc.StackTrace + " " + exc.Message,
                                                  AppPrimaryDefs.ERROR_GUI_COULD_NOT_SET_UP_KEY_INTERCEPTION_TEXT);
                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// Works like SetUpKeyInterception in reverse: the flag turns false only after a successful
        /// undo, and a failure is shown, not rethrown.
        /// </summary>
        public static void UnSetUpKeyInterception()
        {
            try
            {
                AppInterceptKeysOperations.unSetUpInterception();
                _bKeyInterceptionIsActive = false;
            }
            catch (Exception exc)
            {
                AppError error = new AppError(AppPrimaryDefs.ERROR_GUI_COULD_NOT_UNSET_UP_KEY_INTERCEPTION,
                                                          AppPrimaryDefs.ERROR_GUI_COULD_NOT_UNSET_UP_KEY_INTERCEPTION_DETAILS,
                                                          exc.StackTrace + " " + exc.Message,
                                                          AppPrimaryDefs.ERROR_GUI_COULD_NOT_UNSET_UP_KEY_INTERCEPTION_TEXT);
                error.HandleError(true, false);
            }
        }

        public bool EnableKeyListener
        {
            get { return _bEnableKeyListener; }
            set { _bEnableKeyListener = value; }
        }
        public static bool KeyInterceptionIsActive
        {
            get { return _bKeyInterceptionIsActive; }
        }
    }
}
