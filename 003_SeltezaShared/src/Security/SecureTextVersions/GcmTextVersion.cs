using Org.BouncyCastle.Security;
using System;
using System.Linq;

namespace Selteza.Shared.Security.SecureTextVersions
{
    /// <summary>
    /// Secure text implementation using AES-GCM with a wrapped random data key
    /// </summary>
    public class GcmTextVersion : SecureTextVersionBase
    {
        private const int IVSize = 12;
        private const int SaltSize = 16;
        private const int TagSize = 16;
        private const int EncryptedKeySize = 60;
        private const int MacKeySize = 32;

        /// <summary>
        /// Get the version identifier
        /// </summary>
        protected override string GetVersionTag() => "AES256-SHA512-HMAC-V2";

        readonly byte[] masterKey = new byte[] { };

        /// <summary>
        /// Constructor for the given logger
        /// </summary>
        public GcmTextVersion(log4net.ILog log) : base(log)
        {

        }

        /// <summary>
        /// Decrypt the given text
        /// </summary>
        public override string Decrypt(string encryptedInput, string decryptionKey)
        {
            byte[] encryptedMessage = System.Convert.FromBase64String(encryptedInput);
            byte[] encryptedKey = encryptedMessage.Take(EncryptedKeySize).ToArray();
            byte[] cipherText = encryptedMessage.Skip(EncryptedKeySize).Take(encryptedMessage.Length - EncryptedKeySize - SaltSize).ToArray();

            return DecryptPassword(cipherText, encryptedKey);
        }

        /// <summary>
        /// Decrypt the data key, then the cipher text with it
        /// </summary>
        private string DecryptPassword(byte[] cipherText, byte[] encryptedKey)
        {
            byte[] dataKey = GcmDecrypt(encryptedKey, masterKey, IVSize, TagSize);
            byte[] decryptedText = GcmDecrypt(cipherText, dataKey, IVSize, TagSize);

            string result = System.Text.Encoding.UTF8.GetString(decryptedText);
            Log.Debug("DecryptPassword");
            return result;
        }

        /// <summary>
        /// Encrypt the given text
        /// </summary>
        public override string Encrypt(string plainText, string encryptionKey)
        {
            // Generate salt + data key
            byte[] masterSalt = new byte[SaltSize];
            new SecureRandom().NextBytes(masterSalt);

            byte[] key = new byte[MacKeySize];
            new SecureRandom().NextBytes(key);

            byte[] encryptedKey = GcmEncrypt(key, masterKey, IVSize, TagSize);

            byte[] payload = GcmEncrypt(System.Text.Encoding.UTF8.GetBytes(plainText), key, IVSize, TagSize);

            return Convert.ToBase64String(encryptedKey.Concat(payload.Concat(masterSalt)).ToArray());
        }
    }
}
