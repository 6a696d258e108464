using System;
using Selteza.Shared.Security.SecureTextVersions;
using Org.BouncyCastle.Crypto;

namespace Selteza.Shared.Security
{
    /// <summary>
    /// Class that provides encryption and decryption methods for protecting
    /// system secrets such as passwords and credit card numbers
    /// </summary>
    public static class SecureText
    {
        /// <summary>
        /// Transforms a plain-text secret to a base64 encoded encrypted string.
        /// </summary>
        /// <param name="secret">A plain-text string that should be encrypted.</param>
        /// <returns>A base64 encoded encypted string.</returns>
        /// <exception cref="ArgumentNullException">secret is null.</exception>
        public static string Encrypt(string secret)
        {
            return EncryptWithKey(secret, null);
        }

        /// <summary>
        /// Transforms an encrypted string to the original plain-text secret.
        /// </summary>
        /// <param name="encryptedString">The encrypted string to decrypt.</param>
        /// <returns>A plain-text string representing the source secret.</returns>
        /// <exception cref="ArgumentNullException">encryptedString is null.</exception>
        public static string Decrypt(string encryptedString)
        {
            return DecryptWithKey(encryptedString, null);
        }

        /// <summary>
        /// Transforms a value to another value, using a provided encryption key if necessary
        /// </summary>
        /// <param name="encryptedString">The encrypted string to decrypt.</param>
        /// <param name="encryptionKey">(Optional) The encryption key that should be used for decryption</param>
        /// <returns>A plain-text string representing the source secret.</returns>
        /// <exception cref="ArgumentNullException">encryptedString is null.</exception>
        public static string DecryptWithKey(string encryptedString, string encryptionKey)
        {
            log.Debug("Decrypting secure text");
            if (encryptedString == null)
            {
                log.Info("Cannot decrypt a null value");
                throw new ArgumentNullException(nameof(encryptedString));
            }

            if (encryptedString.Length == 0)
            {
                log.Info("Decrypting an empty value");
                return string.Empty;
            }

            try
            {
                string[] parts = encryptedString.Split(':');
                if (parts.Length == 1)
                {
                    log.Debug("Decrypting untagged secure text");
                    return new LegacyTextVersion(log).Decrypt(encryptedString, encryptionKey);
                }

                switch (parts[1])
                {
                    case "AES256-SHA512-HMAC-V3":
                        log.Debug("Decrypting tagged secure text");
                        return new TaggedTextVersion(log).Decrypt(parts[0], encryptionKey);
                    case "AES256-SHA512-HMAC-V2":
                        log.Debug("Decrypting GCM secure text");
                        return new GcmTextVersion(log).Decrypt(parts[0], encryptionKey);
                    default:
                        throw new InvalidCipherTextException("Unknown secure text version '" + parts[1] + "'");
                }
            }
            catch (Exception ex) when (ex is OverflowException || ex is InvalidCipherTextException)
            {
                log.Error("The secure text could not be decrypted, length " + encryptedString.Length);
                return string.Empty;
            }
        }

        /// <summary>
        /// Transforms a value to another value, using a provided encryption key if necessary
        /// </summary>
        /// <param name="input">The secret to transform</param>
        /// <param name="encryptionKey">(Optional) The encryption key that should be used for encryption</param>
        /// <returns>A string representing the transformed secret.</returns>
        /// <exception cref="ArgumentNullException">input is null.</exception>
        public static string EncryptWithKey(string input, string encryptionKey)
        {
            log.Debug("Encrypting secure text");
            if (input == null)
            {
                throw new ArgumentNullException(nameof(input));
            }

            return new GcmTextVersion(log).EncryptWithTag(input, encryptionKey);
        }

        /// <summary>
        /// Clears the cached keys for a secure text version based on the salt + secret
        /// </summary>
        public static void ResetCache()
        {
            new LegacyTextVersion(log).InitializeCache();
        }

        /// <summary>
        /// The logger
        /// </summary>
        static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(SecureText));
    }
}
