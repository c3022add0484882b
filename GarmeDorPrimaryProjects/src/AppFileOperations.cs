using System;
using System.IO;
using System.Net;
using System.Text;

namespace GarmeDor.PrimaryProjects
{
    /// <summary>
    /// Text file and web download helpers. A method that fails returns false or null and sets
    /// error; the callers decide whether to show it.
    /// </summary>
    public class AppFileOperations : AppGeneralOperations
    {
        #region ERROR CONSTANTS

        // The errors of the file helpers (the base library's definitions hold no file-operation
        // triple). AppStringOperations uses the read error too.

        public static int       ERROR_OPERATIONS_COULD_NOT_CREATE_TEXT_FILE = 5101;
        public static String    ERROR_OPERATIONS_COULD_NOT_CREATE_TEXT_FILE_DETAILS = "There was a problem trying to write the file: ";
        public static String    ERROR_OPERATIONS_COULD_NOT_CREATE_TEXT_FILE_TEXT = "Could not save the file!";

        public static int       ERROR_OPERATIONS_COULD_NOT_READ_TEXT_FILE = 5102;
        public static String    ERROR_OPERATIONS_COULD_NOT_READ_TEXT_FILE_DETAILS = "There was a problem trying to read the file: ";
        public static String    ERROR_OPERATIONS_COULD_NOT_READ_TEXT_FILE_TEXT = "Could not read the file!";

        #endregion ERROR CONSTANTS

        #region Constructors

        public AppFileOperations()
        {
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// Writes the text to the file as UTF-8, replacing the file if it exists. The folder must
        /// exist. Returns false and sets error when the file cannot be written.
        /// </summary>
        public bool CreateTextFile(string filePath, string text)
        {
            try
            {
                File.WriteAllText(filePath, text);
                return true;
            }
            catch (Exception ex)
            {
                this.error = new AppError(ERROR_OPERATIONS_COULD_NOT_CREATE_TEXT_FILE,
                    ERROR_OPERATIONS_COULD_NOT_CREATE_TEXT_FILE_DETAILS + filePath,
                    ex.Message + " " + ex.StackTrace,
                    ERROR_OPERATIONS_COULD_NOT_CREATE_TEXT_FILE_TEXT);
                return false;
            }
        }

        /// <summary>
        /// The whole text of the file (UTF-8 unless the file starts with another byte order mark).
        /// Returns null and sets error when the file is missing or cannot be read.
        /// </summary>
        public string ReadTextFile(string filePath)
        {
            try
            {
                return File.ReadAllText(filePath);
            }
            catch (Exception ex)
            {
                this.error = new AppError(ERROR_OPERATIONS_COULD_NOT_READ_TEXT_FILE,
                    ERROR_OPERATIONS_COULD_NOT_READ_TEXT_FILE_DETAILS + filePath,
                    ex.Message + " " + ex.StackTrace,
                    ERROR_OPERATIONS_COULD_NOT_READ_TEXT_FILE_TEXT);
                return null;
            }
        }

        /// <summary>
        /// The file name with every character that is not allowed in a file name on this system
        /// removed. A name made only of such characters gives an empty string.
        /// </summary>
        public static string GetSafeFileNameFromFileName(string fileName)
        {
            char[] invalidCharacters = Path.GetInvalidFileNameChars();
            StringBuilder safeFileName = new StringBuilder();

            foreach (char character in fileName)
            {
                if (Array.IndexOf(invalidCharacters, character) < 0)
                {
                    safeFileName.Append(character);
                }
            }

            return safeFileName.ToString();
        }

        /// <summary>
        /// Downloads the URL with an HTTP GET and returns at most maxLength characters of the
        /// answer. The system proxy settings apply (under Mono the http_proxy environment
        /// variable). Returns null and sets error when the download fails, for example with no
        /// connection or an error status. options is not used; callers pass null.
        /// </summary>
        public string DownloadFileFromWebAsString(string url, int maxLength, object options)
        {
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                request.Method = "GET";

                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                {
                    StringBuilder result = new StringBuilder();
                    char[] buffer = new char[4096];
                    int read;

                    while (result.Length < maxLength && (read = reader.Read(buffer, 0, Math.Min(buffer.Length, maxLength - result.Length))) > 0)
                    {
                        result.Append(buffer, 0, read);
                    }

                    return result.ToString();
                }
            }
            catch (Exception ex)
            {
                this.error = new AppError(AppPrimaryDefs.ERROR_GUI_COULD_NOT_CHECK_FOR_NEW_VERSION,
                    AppPrimaryDefs.ERROR_GUI_COULD_NOT_CHECK_FOR_NEW_VERSION_DETAILS,
                    url + " " + ex.Message + " " + ex.StackTrace,
                    AppPrimaryDefs.ERROR_GUI_COULD_NOT_CHECK_FOR_NEW_VERSION_TEXT);
                return null;
            }
        }

        #endregion Methods
    }
}
