/*
 * Encrypts text under a fresh random data key with AES-GCM, and wraps that key with a key derived
 * from the passphrase and a random salt. The wrapped key, cipher text and salt are joined into one
 * Base64 string. Decrypt splits the same layout and reverses both steps.
 */
using System;
using System.Linq;
using Org.BouncyCastle.Security;

namespace Selteza.Shared.Security.SecureTextVersions
{
    /// <summary>
    /// Secure text whose data key is wrapped with a key derived (scrypt) from the given passphrase and a salt:
    /// [wrapped data key][cipher text][salt], AES-GCM throughout
    /// </summary>
    public class TaggedTextVersion : SecureTextVersionBase
    {
        private const int IVSize = 12;
        private const int SaltSize = 16;
        private const int TagSize = 16;
        /// <summary>
        /// Decrypt takes exactly this many leading bytes as the wrapped key; 60 equals IVSize +
        /// KeySize + TagSize (12 + 32 + 16).
        /// </summary>
        private const int EncryptedKeySize = 60;
        private const int KeySize = 32;
        /// <summary>
        /// Together with BlockSize and Parallelism, these are the cost inputs handed to
        /// DeriveKeyCached; changing any of them makes texts encrypted earlier undecryptable.
        /// </summary>
        private const int CostFactor = 32768;
        private const int BlockSize = 8;
        private const int Parallelism = 1;

        protected override string GetVersionTag() => "AES256-SHA512-HMAC-V3";

        public TaggedTextVersion(log4net.ILog log) : base(log)
        {
        }

        public override string Decrypt(string encryptedInput, string decryptionKey)
        {
            byte[] message = Convert.FromBase64String(encryptedInput);
            byte[] encryptedKey = message.Take(EncryptedKeySize).ToArray();
            // Example: a 100-byte message gives the wrapped key in bytes 0 to 59, 24 bytes of
            // cipher text in 60 to 83, and the salt in 84 to 99.
            byte[] cipherText = message.Skip(EncryptedKeySize).Take(message.Length - EncryptedKeySize - SaltSize).ToArray();
            byte[] salt = message.Skip(message.Length - SaltSize).ToArray();

            byte[] derivedKey = DeriveKeyCached(decryptionKey, salt, CostFactor, BlockSize, Parallelism, KeySize, true).key;
            // The data key has to come out first, since the cipher text was encrypted under it and
            // not under the derived key.
            byte[] dataKey = GcmDecrypt(encryptedKey, derivedKey, IVSize, TagSize);

            return System.Text.Encoding.UTF8.GetString(GcmDecrypt(cipherText, dataKey, IVSize, TagSize));
        }

        public override string Encrypt(string plainText, string encryptionKey)
        {
            byte[] salt = new byte[SaltSize];
            // A new salt and data key are made on each call, so the same text and passphrase give
            // a different result every time.
            new SecureRandom().NextBytes(salt);

            byte[] dataKey = new byte[KeySize];
            new SecureRandom().NextBytes(dataKey);

            byte[] derivedKey = DeriveKeyCached(encryptionKey, salt, CostFactor, BlockSize, Parallelism, KeySize, true).key;
            byte[] encryptedKey = GcmEncrypt(dataKey, derivedKey, IVSize, TagSize);
            byte[] payload = GcmEncrypt(System.Text.Encoding.UTF8.GetBytes(plainText), dataKey, IVSize, TagSize);

            // The order must stay wrapped key, then payload, then salt, because Decrypt reads it
            // that way.
            return Convert.ToBase64String(encryptedKey.Concat(payload).Concat(salt).ToArray());
        }
    }
}
