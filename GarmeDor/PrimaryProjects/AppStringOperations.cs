using System;
using System.Collections;
using System.IO;

namespace GarmeDor.PrimaryProjects
{
    /// <summary>
    /// Text helpers.
    /// </summary>
    public class AppStringOperations : AppGeneralOperations
    {
        public AppStringOperations()
        {
        }

        /// <summary>
        /// Reads KEY=VALUE lines into a table of string keys and string values. Each line is split
        /// at its first separator and both sides are trimmed; blank lines and lines without a
        /// separator are skipped, and a repeated key keeps its last value. Returns null, with the
        /// reason in error, when the file cannot be read.
        /// </summary>
        public Hashtable ReadPropertiesFromFileInHashTable(string pathWithFileName, char separator)
        {
            Hashtable lProperties = new Hashtable();

            try
            {
                // ReadAllLines accepts both CRLF and LF, so no '\r' is left on a value.
                string[] lLines = File.ReadAllLines(pathWithFileName);

                foreach (string sLine in lLines)
                {
                    int iIndex = sLine.IndexOf(separator);

                    if (iIndex < 0)
                    {
                        continue;
                    }

                    string sKey = sLine.Substring(0, iIndex).Trim();
                    string sValue = sLine.Substring(iIndex + 1).Trim();

                    lProperties[sKey] = sValue;
                }
            }
            catch (Exception exc)
            {
                error = new AppError(AppPrimaryDefs.ERROR_OPERATIONS_COULD_NOT_READ_PROPERTIES_FROM_FILE,
                    AppPrimaryDefs.ERROR_OPERATIONS_COULD_NOT_READ_PROPERTIES_FROM_FILE_DETAILS + AppPrimaryDefs.NEWLINE + "File: " + pathWithFileName,
                    exc.StackTrace + " " + exc.Message,
                    AppPrimaryDefs.ERROR_OPERATIONS_COULD_NOT_READ_PROPERTIES_FROM_FILE_TEXT);
                return null;
            }

            return lProperties;
        }
    }
}
