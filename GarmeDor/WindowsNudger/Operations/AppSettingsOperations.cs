using System;
using System.IO;

using ApplicationGeneral;
using GarmeDor.PrimaryProjects;

namespace GarmeDor.WindowsNudger.Operations
{
    /// <summary>
    /// Writes the settings files that Program.Main reads at start-up, from the values in the
    /// current contexts. Each file sits in the working folder and holds one KEY=VALUE per line
    /// with the keys Program.Main looks for: booleans as True/False, enum values by their
    /// AppDefs name, numbers as integers. Each file is rewritten as a whole. A failure throws;
    /// the callers catch it and report ERROR_OPERATIONS_COULD_NOT_WRITE_APPLICATION_SETTINGS_TO_FILE.
    /// </summary>
    public class AppSettingsOperations
    {
        public AppSettingsOperations()
        {
        }

        /// <summary>
        /// layoutSettings.file: big or small icons, and tooltips on or off.
        /// </summary>
        public void SaveLayoutSettings()
        {
            char cSeparator = AppDefs.FILES_LAYOUT_SETTINGS_FILE_SEPARATOR;

            string sContent = AppDefs.LAYOUT_SETTINGS_BIG_ICONS_OR_SMALL_ICONS + cSeparator + AppCurrentContext.GetInstance().Big_Icons_Or_Small_Icons.ToString() + AppDefs.NEWLINE
                            + AppDefs.LAYOUT_SETTINGS_TOOLTIPS_ACTIVATED + cSeparator + AppPrimaryCurrentContext.GetInstance().ToolTipsActivated.ToString();

            WriteSettingsFile(AppDefs.FILES_LAYOUT_SETTINGS_FILE, sContent);
        }

        /// <summary>
        /// applicationSettings.file: the automatic version check and the stored start mode, the
        /// latter as its raw text ("NORMAL" or "TRAY").
        /// </summary>
        public void SaveApplicationSettings()
        {
            char cSeparator = AppDefs.FILES_APPLICATION_SETTINGS_FILE_SEPARATOR;

            string sContent = AppDefs.APPLICATION_SETTINGS_CHECK_FOR_NEW_VERSION + cSeparator + AppPrimaryCurrentContext.GetInstance().AutomaticallyCheckForNewVersion.ToString() + AppDefs.NEWLINE
                            + AppDefs.APPLICATION_SETTINGS_START_UP_MODE + cSeparator + AppPrimaryCurrentContext.GetInstance().SettingsApplicationStartMode;

            WriteSettingsFile(AppDefs.FILES_APPLICATION_SETTINGS_FILE, sContent);
        }

        /// <summary>
        /// interpretationSettings.file: how lengths in units are turned into whole pixels.
        /// </summary>
        public void SavePixelInterpretationSettings()
        {
            char cSeparator = AppDefs.FILES_INTERPRETATION_SETTINGS_FILE_SEPARATOR;

            string sContent = AppDefs.INTERPRETATION_SETTINGS_INTERPRETATION_MODE + cSeparator + AppCurrentContext.GetInstance().UnitOfMeasurementInterpretation.ToString();

            WriteSettingsFile(AppDefs.FILES_INTERPRETATION_SETTINGS_FILE, sContent);
        }

        /// <summary>
        /// behaviorSettings.file: the opacity mode, the two rotation steps and the width
        /// modifier values.
        /// </summary>
        public void SaveBehaviorSettings()
        {
            char cSeparator = AppDefs.FILES_BEHAVIOR_SETTINGS_FILE_SEPARATOR;
            AppCurrentContext lContext = AppCurrentContext.GetInstance();

            string sContent = AppDefs.BEHAVIOR_SETTINGS_OPACITY_MODE + cSeparator + lContext.OpacityMode.ToString() + AppDefs.NEWLINE
                            + AppDefs.DEGREES_COUNTER_CLOCKWISE + cSeparator + lContext.DegreesToRotateCounterClockwise.ToString() + AppDefs.NEWLINE
                            + AppDefs.DEGREES_CLOCKWISE + cSeparator + lContext.DegressToRotateClockwise.ToString() + AppDefs.NEWLINE
                            + AppDefs.OVERRIDE_WIDTH_MODIFIERS + cSeparator + lContext.OverrideWidthModifierValues.ToString() + AppDefs.NEWLINE
                            + AppDefs.WIDTH_MODIFIED_LEFT_BIG_VALUE + cSeparator + lContext.WidthModiferLeftBigValue.ToString() + AppDefs.NEWLINE
                            + AppDefs.WIDTH_MODIFIED_LEFT_SMALL_VALUE + cSeparator + lContext.WidthModiferLeftSmallValue.ToString() + AppDefs.NEWLINE
                            + AppDefs.WIDTH_MODIFIED_RIGHT_SMALL_VALUE + cSeparator + lContext.WidthModiferRightSmallValue.ToString() + AppDefs.NEWLINE
                            + AppDefs.WIDTH_MODIFIED_RIGHT_BIG_VALUE + cSeparator + lContext.WidthModiferRightBigValue.ToString();

            WriteSettingsFile(AppDefs.FILES_BEHAVIOR_SETTINGS_FILE, sContent);
        }

        /// <summary>
        /// Replaces the named file in the working folder with the content. Throws on failure.
        /// </summary>
        void WriteSettingsFile(string fileName, string content)
        {
            string sPathWithFileName = Path.Combine(AppPrimaryCurrentContext.GetInstance().WorkingFolder, fileName);

            File.WriteAllText(sPathWithFileName, content);
        }
    }
}
