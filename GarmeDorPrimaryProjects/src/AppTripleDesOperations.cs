using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace GarmeDor.PrimaryProjects
{
    /// <summary>
    /// TripleDES (CBC, PKCS7 padding) with the key and IV given to the constructor. The
    /// encrypted text is Base64; the plain text is UTF-8.
    /// </summary>
    public class AppTripleDesOperations
    {
        #region Private fields

        private byte[] _key;
        private byte[] _iv;

        #endregion Private fields

        #region Constructors

        /// <param name="key">A 16- or 24-byte TripleDES key.</param>
        /// <param name="iv">The 8-byte initialisation vector.</param>
        public AppTripleDesOperations(byte[] key, byte[] iv)
        {
            this._key = key;
            this._iv = iv;
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// Decrypts Base64 text and returns the UTF-8 plain text. It throws when the text is not
        /// Base64, when the key is refused (for example a known weak key) or when the padding is
        /// wrong; the callers catch this and record their own error.
        /// </summary>
        public string Decrypt(string encryptedText)
        {
            byte[] input = Convert.FromBase64String(encryptedText);

            using (TripleDESCryptoServiceProvider tripleDes = new TripleDESCryptoServiceProvider())
            using (ICryptoTransform decryptor = tripleDes.CreateDecryptor(this._key, this._iv))
            using (MemoryStream memoryStream = new MemoryStream())
            {
                using (CryptoStream cryptoStream = new CryptoStream(memoryStream, decryptor, CryptoStreamMode.Write))
                {
                    cryptoStream.Write(input, 0, input.Length);
                    cryptoStream.FlushFinalBlock();
                }
                return Encoding.UTF8.GetString(memoryStream.ToArray());
            }
        }

        #endregion Methods
    }
}
