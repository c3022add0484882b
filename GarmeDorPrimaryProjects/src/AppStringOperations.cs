using System;
using System.Collections;
using System.IO;

namespace GarmeDor.PrimaryProjects
{
    /// <summary>
    /// Text helpers for the settings files.
    /// </summary>
    public class AppStringOperations : AppGeneralOperations
    {
        #region Constructors

        public AppStringOperations()
        {
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// Reads a settings file of "KEY=VALUE" lines into a table of KEY to VALUE strings. Each
        /// line is split at its first separator, so a value may itself contain the separator;
        /// spaces around the key and the value are removed. Lines without the separator (empty
        /// lines included) are skipped, and a key that appears again replaces the earlier value.
        /// Keys keep their case. Returns null and sets error when the file cannot be read.
        /// </summary>
        public Hashtable ReadPropertiesFromFileInHashTable(string filePath, char separator)
        {
            string[] lines;

            try
            {
                lines = File.ReadAllLines(filePath);
            }
            catch (Exception ex)
            {
                this.error = new AppError(AppFileOperations.ERROR_OPERATIONS_COULD_NOT_READ_TEXT_FILE,
                    AppFileOperations.ERROR_OPERATIONS_COULD_NOT_READ_TEXT_FILE_DETAILS + filePath,
                    ex.Message + " " + ex.StackTrace,
                    AppFileOperations.ERROR_OPERATIONS_COULD_NOT_READ_TEXT_FILE_TEXT);
                return null;
            }

            Hashtable properties = new Hashtable();

            foreach (string line in lines)
            {
                int separatorIndex = line.IndexOf(separator);
                if (separatorIndex < 0)
                {
                    continue;
                }

                string key = line.Substring(0, separatorIndex).Trim();
                string value = line.Substring(separatorIndex + 1).Trim();
                properties[key] = value;
            }

            return properties;
        }

        #endregion Methods
    }
}
