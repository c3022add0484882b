/*
 * Encodes license text into two plain-text formats, decodes each back, and checks a Triple
 * DES-encrypted license string for required markers. The W and R pair writes each character's
 * decimal code on its own line after a label taken in turn from a list of labels. Reading keeps
 * only the lines that parse as integers. The W1 and R1 pair writes a fixed six-digit group per
 * character, and reading keeps the first three digits of each group. Both check methods build
 * AppTripleDesOperations from the key and iv fields and decrypt before testing substrings. On any
 * exception they store an AppError in the inherited error field and return false.
 */
using System;
using System.Collections;
using System.Text;
using System.IO;
using GarmeDor.PrimaryProjects;

using ApplicationGeneral;

namespace GarmeDor.LineReader.Operations
{
    public class AppLicenseOperations : AppGeneralOperations
    {
        #region Private fields

        /// <summary>
        /// Both check methods pass the key and iv fields to AppTripleDesOperations. Their sizes, 24
        /// and 8 bytes, match a three-key Triple DES key and its block size.
        /// </summary>
        private Byte[] key = new Byte[24];
        private Byte[] iv = new Byte[8];

        #endregion Private fields


        #region Constructors

        public AppLicenseOperations()
        {
        }

        #endregion Constructors


        #region Methods

        public string CheckLicenseExtendedW(string licenseString)
        {
            return this.PrepareStringForWritingToLicenseFile(licenseString);
        }
        
        /// <summary>
        /// Each character yields two lines: a label, then its character code. For example, "AB"
        /// becomes LINE READER, 65, HELPER LINE, 66, each followed by AppDefs.NEWLINE.
        /// </summary>
        private string PrepareStringForWritingToLicenseFile(string licenseString)
        {
            ArrayList al = new ArrayList();
            al.Add("LINE READER");
            al.Add("HELPER LINE");
            al.Add("TEXT TAG ALONG");
            al.Add("REMINDER TAG ALONG");
            al.Add("IMAGE TAG ALONG");

            // Empty input comes back unchanged; a null input throws here, because Equals is called
            // on it.
            if (licenseString.Equals(String.Empty))
            {
                return licenseString;
            }

            StringBuilder sb = new StringBuilder();
            // Starting at -1 makes the first increment select label 0. After the fifth label the
            // index wraps to 0, so the sixth character reuses the first label.
            int il = -1;
            for (int i = 0; i < licenseString.Length; i++)
            {
                il++;
                if (al.Count - 1 < il)
                    il = 0;

                sb.Append(al[il]);
                sb.Append(AppDefs.NEWLINE);
                // The implicit char-to-int conversion gives the UTF-16 code unit, written in
                // decimal.
                int k = licenseString[i];
                sb.Append(k.ToString());
                sb.Append(AppDefs.NEWLINE);
            }

            return sb.ToString();
        }

        public string CheckLicenseExtendedW1(string licenseString)
        {
            return this.PrepareStringForWritingToLicenseFile1(licenseString);
        }

        /// <summary>
        /// Each character becomes six digits: its code padded to three digits, then the padded code
        /// of the first letter of the current label. For example, "AB" becomes 065076066072, since
        /// L is 76 and H is 72.
        /// </summary>
        private string PrepareStringForWritingToLicenseFile1(string licenseString)
        {
            ArrayList al = new ArrayList();
            al.Add("LINE READER");
            al.Add("HELPER LINE");
            al.Add("TEXT TAG ALONG");
            al.Add("REMINDER TAG ALONG");
            al.Add("IMAGE TAG ALONG");
            al.Add("MEASUREMENT");
            al.Add("MAGNIFIER");
            al.Add("LINE");
            al.Add("READER");
            al.Add("HELPER");

            if (licenseString.Equals(String.Empty))
            {
                return licenseString;
            }

            StringBuilder sb = new StringBuilder();
            int il = -1;
            for (int i = 0; i < licenseString.Length; i++)
            {
                il++;
                if (al.Count - 1 < il)
                    il = 0;

                
                int k = licenseString[i];

                int l = al[il].ToString()[0];
                
                // The six-digit width that the reader relies on holds only for codes below 1000;
                // larger codes add digits.
                sb.Append(k.ToString().PadLeft(3, '0'));
                sb.Append(l.ToString().PadLeft(3, '0'));
                
            }

            return sb.ToString();
        }

        public string CheckLicenseExtendedR(string licenseString)
        {
            return this.PrepareStringForReadingLicenseFile(licenseString);
        }       

        /// <summary>
        /// Reverses the W format: each line that parses as an integer becomes one character, and
        /// label lines fail to parse and are skipped. For example, LINE READER followed by 65 gives
        /// "A".
        /// </summary>
        private string PrepareStringForReadingLicenseFile(string licenseString)
        {
            StringReader sr = new StringReader(licenseString);

            StringBuilder sb = new StringBuilder();
            
            string line = String.Empty;
            int cod = 0;
            
            while ((line = sr.ReadLine()) != null)
            {                                

                try
                {
                    cod = Convert.ToInt32(line);
                }
                catch
                {
                    continue;
                }

                // Convert.ToChar is outside the try block, so a parsed number outside the char
                // range throws to the caller.
                sb.Append(Convert.ToChar(cod));
            }

            return sb.ToString();
        }

        public string CheckLicenseExtendedR1(string licenseString)
        {
            return this.PrepareStringForReadingLicenseFile1(licenseString);
        }       

        /// <summary>
        /// Reverses the W1 format by reading six characters at a time and decoding only the first
        /// three. For example, "065076" gives "A".
        /// </summary>
        private string PrepareStringForReadingLicenseFile1(string licenseString)
        {
            StringReader sr = new StringReader(licenseString);

            StringBuilder sb = new StringBuilder();

            // If the length is not a multiple of six, indexing the last partial group throws, and
            // the catch skips it.
            for (int j = 0; j < licenseString.Length; j = j + 6)
            {
                try
                {
                    char ch1 = licenseString[j];
                    char ch2 = licenseString[j+1];
                    char ch3 = licenseString[j+2];
                    string cod = ch1.ToString() + ch2.ToString() + ch3.ToString();
                    if (cod.Length > 0)
                    {
                        // Trimming zeros turns "065" into "65"; "000" becomes empty, int.Parse
                        // throws, and code 0 is dropped.
                        cod = cod.TrimStart(("0").ToCharArray());
                    }
                    
                    sb.Append(Convert.ToChar(int.Parse(cod)));
                }
                catch
                {
                    continue;
                }

                try
                {
                    int ch4 = Convert.ToInt32(j + 3);
                    int ch5 = Convert.ToInt32(j + 4);
                    int ch6 = Convert.ToInt32(j + 5);
                }
                catch
                {
                }                
                
            }

            return sb.ToString();
        }

        public bool CheckLicense(string encryptedLicense)
        {
            return this.CheckLicenseW(encryptedLicense);
        }

        
        /// <summary>
        /// The result starts as true and any failed test sets it to false. A license passes only if
        /// it starts and ends with "SR", contains the product marker, and does not contain the
        /// other marker.
        /// </summary>
        private bool CheckLicenseW(string encryptedLicense)
        {
            bool inLicense = true;

            try
            {
                AppTripleDesOperations appTripleDesOperations =
                    new AppTripleDesOperations(key, iv);

                string decryptedLicense = appTripleDesOperations.Decrypt(encryptedLicense);

                if (decryptedLicense.Contains("_19633692188854531250SR"))
                {
                    inLicense = false;                    
                }

                if (!decryptedLicense.StartsWith("SR"))
                {
                    inLicense = false;
                }
                if (!decryptedLicense.EndsWith("SR"))
                {
                    inLicense = false;
                }
                if (!decryptedLicense.Contains("LINEREADER(+40)700.000.111(+40)700.000.222LINEREADER"))
                {
                    inLicense = false;
                }
                                
            }
            catch (Exception ex)
            {
                this.error = new AppError(AppPrimaryDefs.ERROR_LICENSE_OPERATIONS_COULD_NOT_CHECK_LICENSE,
                    AppPrimaryDefs.ERROR_LICENSE_OPERATIONS_COULD_NOT_CHECK_LICENSE_DETAILS, ex.StackTrace + " " + ex.Message,
                    AppPrimaryDefs.ERROR_LICENSE_OPERATIONS_COULD_NOT_CHECK_LICENSE_TEXT);

                // A failure to decrypt or test counts as an invalid license, and the details stay
                // in the error field.
                return false;
            }

            return inLicense;
        }

        public bool CheckIfUserHasAccessToThisItem(string encryptedLicense, string itemToCheck)
        {
            return this.CheckIfUserHasAccessToThisItemW(encryptedLicense, itemToCheck);
        }

        /// <summary>
        /// Only the item "LINEREADER" is tested against the product marker; for any other item, the
        /// method returns true once decryption succeeds.
        /// </summary>
        private bool CheckIfUserHasAccessToThisItemW(string encryptedLicense, string itemToCheck)
        {
            bool inLicense = true;

            try
            {
                AppTripleDesOperations appTripleDesOperations =
                    new AppTripleDesOperations(key, iv);

                string decryptedLicense = appTripleDesOperations.Decrypt(encryptedLicense);

                if (itemToCheck.Equals("LINEREADER"))
                {
                    if (!decryptedLicense.Contains("LINEREADER(+40)700.000.111(+40)700.000.222LINEREADER"))
                    {
                        inLicense = false;
                    }
                }



            }
            catch (Exception ex)
            {
                this.error = new AppError(AppPrimaryDefs.ERROR_LICENSE_OPERATIONS_COULD_NOT_CHECK_LICENSE,
                    AppPrimaryDefs.ERROR_LICENSE_OPERATIONS_COULD_NOT_CHECK_LICENSE_DETAILS, ex.StackTrace + " " + ex.Message,
                    AppPrimaryDefs.ERROR_LICENSE_OPERATIONS_COULD_NOT_CHECK_LICENSE_TEXT);

                return false;
            }

            return inLicense;
        }



        #endregion Methods


        #region Properties

        public Byte[] LicenseKey
        {
            get
            {
                Byte[] currentKey = new byte[24];
                return currentKey;
            }
            set { ;}
        }

        public Byte[] IV
        {
            get
            {
                Byte[] currentKey = new byte[8];
                return currentKey;
            }
            set { ;}
        }

        #endregion Properties

    }
}
