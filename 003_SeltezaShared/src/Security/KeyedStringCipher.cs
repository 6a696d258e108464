using System;
using System.IO;

namespace Selteza.Shared.Security
{
    /// <summary>
    /// Secure text cipher that forces a specific key
    /// </summary>
    public class KeyedStringCipher : ICipher
    {
        readonly string encryptionKey;

        /// <summary>
        /// Constructor
        /// </summary>
        public KeyedStringCipher(string encryptionKey)
        {
            this.encryptionKey = encryptionKey;
        }

        /// <summary>
        /// Encrypt the given input text
        /// </summary>
        public string Encrypt(string input)
        {
            return SecureText.EncryptWithKey(input, encryptionKey);
        }

        /// <summary>
        /// Decrypt the given input text
        /// </summary>
        public string Decrypt(string encryptedString)
        {
            return SecureText.DecryptWithKey(encryptedString, encryptionKey);
        }

        /// <summary>
        /// Encrypting streams is not supported
        /// </summary>
        public void EncryptStream(Stream source, Stream target)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Decrypting streams is not supported
        /// </summary>
        public void DecryptStream(Stream source, Stream target)
        {
            throw new NotSupportedException();
        }
    }
}
