using System;
using System.IO;
using System.Net;
using System.Text;

namespace GarmeDor.PrimaryProjects
{
    /// <summary>
    /// File and download helpers. Failures are not shown here: they are returned as false or
    /// null with the reason in error, and the caller decides whether to report them.
    /// </summary>
    public class AppFileOperations : AppGeneralOperations
    {
        public AppFileOperations()
        {
        }

        /// <summary>
        /// Writes content to the file, replacing an existing file. The folder must exist.
        /// </summary>
        public bool CreateTextFile(string pathWithFileName, string content)
        {
            try
            {
                File.WriteAllText(pathWithFileName, content);
            }
            catch (Exception exc)
            {
                error = new AppError(AppPrimaryDefs.ERROR_OPERATIONS_COULD_NOT_CREATE_TEXT_FILE,
                    AppPrimaryDefs.ERROR_OPERATIONS_COULD_NOT_CREATE_TEXT_FILE_DETAILS + AppPrimaryDefs.NEWLINE + "File: " + pathWithFileName,
                    exc.StackTrace + " " + exc.Message,
                    AppPrimaryDefs.ERROR_OPERATIONS_COULD_NOT_CREATE_TEXT_FILE_TEXT);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Downloads the page at url with an HTTP GET and returns its text (UTF-8), cut to at most
        /// maxLength characters. Returns null with the reason in error on any failure. The third
        /// argument is not used; callers pass null. Blocks until done, so call it from a
        /// background thread.
        /// </summary>
        public string DownloadFileFromWebAsString(string url, int maxLength, object extra)
        {
            string sContent = null;

            try
            {
                using (WebClient lClient = new WebClient())
                {
                    lClient.Encoding = Encoding.UTF8;
                    sContent = lClient.DownloadString(url);
                }

                if (sContent.Length > maxLength)
                {
                    sContent = sContent.Substring(0, maxLength);
                }
            }
            catch (Exception exc)
            {
                error = new AppError(AppPrimaryDefs.ERROR_OPERATIONS_COULD_NOT_DOWNLOAD_FILE_FROM_WEB,
                    AppPrimaryDefs.ERROR_OPERATIONS_COULD_NOT_DOWNLOAD_FILE_FROM_WEB_DETAILS + AppPrimaryDefs.NEWLINE + "Address: " + url,
                    exc.StackTrace + " " + exc.Message,
                    AppPrimaryDefs.ERROR_OPERATIONS_COULD_NOT_DOWNLOAD_FILE_FROM_WEB_TEXT);
                return null;
            }
            return sContent;
        }
    }
}
