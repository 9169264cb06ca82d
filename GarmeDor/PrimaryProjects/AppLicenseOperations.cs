using System;

namespace GarmeDor.PrimaryProjects
{
    /// <summary>
    /// The program's licence check. It stays in force: no key is known to this version, so every
    /// key is refused (false, with ERROR_LICENSE_KEY_IS_NOT_VALID in Error) and the program runs
    /// in its trial mode. None of the methods throws, because an exception during the start-up
    /// licence step ends the program.
    /// </summary>
    public class AppLicenseOperations : AppGeneralOperations
    {
        public AppLicenseOperations()
        {
        }

        /// <summary>
        /// The two numbers are accepted as the callers pass them; nothing in the program says what
        /// they select, and they do not change the check.
        /// </summary>
        public AppLicenseOperations(int firstOption, int secondOption)
        {
        }

        /// <summary>
        /// Checks a licence key (file or registry copy). Refuses every key.
        /// </summary>
        public bool CheckLicense(string licenseKey)
        {
            return RefuseKey();
        }

        /// <summary>
        /// Checks the second licence value (the one stored as PrimaryA). Refuses every value.
        /// </summary>
        public bool CheckLicenseSP(string licenseValue)
        {
            return RefuseKey();
        }

        /// <summary>
        /// Prepares the licence-file content for CheckLicense. Returns it unchanged.
        /// </summary>
        public string CheckLicenseExtendedR(string licenseContent)
        {
            return licenseContent;
        }

        /// <summary>
        /// Prepares the registry code for CheckLicense. Returns it unchanged.
        /// </summary>
        public string CheckLicenseExtendedR1(string storedCode)
        {
            return storedCode;
        }

        bool RefuseKey()
        {
            error = new AppError(AppPrimaryDefs.ERROR_LICENSE_KEY_IS_NOT_VALID,
                AppPrimaryDefs.ERROR_LICENSE_KEY_IS_NOT_VALID_DETAILS,
                string.Empty,
                AppPrimaryDefs.ERROR_LICENSE_KEY_IS_NOT_VALID_TEXT);
            return false;
        }
    }
}
