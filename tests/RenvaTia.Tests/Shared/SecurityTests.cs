/*
 * Checks AesCipher with a fixed key provider, the tagged text format as read by SecureText and
 * KeyedStringCipher, and how SecureText treats empty, null and unknown-version input. It also
 * tests a salted secure text version whose decryption takes keys from the base class's key cache.
 */
using System;
using System.Linq;
using Selteza.Shared.Security;
using Selteza.Shared.Security.SecureTextVersions;
using Xunit;

namespace RenvaTia.Tests.Shared
{
    public class SecurityTests
    {
        /// <summary>
        /// Supplies constant key material, 16 bytes from one member and 32 from the other.
        /// </summary>
        class FixedKey : IKeyProvider2
        {
            public byte[] GetKeyBytes() => Enumerable.Range(1, 16).Select(x => (byte) x).ToArray();

            public byte[] Key => Enumerable.Range(1, 32).Select(x => (byte) (x * 3)).ToArray();
        }

        // Text encrypted under a key derived from the passphrase and a fresh salt, the salt kept after the
        // cipher text; decryption derives the key again through the key cache, as the untagged version does
        class SaltedTextVersion : SecureTextVersionBase
        {
            public SaltedTextVersion() : base(log4net.LogManager.GetLogger(typeof(SecurityTests)))
            {
            }

            protected override string GetVersionTag() => "SALTED-TEST";

            public override string Encrypt(string plainText, string encryptionKey)
            {
                // A Guid gives 16 bytes, and Decrypt depends on that length to split the salt off
                // the end.
                byte[] salt = Guid.NewGuid().ToByteArray();
                byte[] derivedKey = DeriveScryptKey(encryptionKey, salt, 1024, 8, 1, 32);

                // The salt goes after the cipher output, so the message is the cipher bytes
                // followed by exactly 16 salt bytes.
                return Convert.ToBase64String(GcmEncrypt(System.Text.Encoding.UTF8.GetBytes(plainText), derivedKey, 12, 16).Concat(salt).ToArray());
            }

            public override string Decrypt(string encryptedString, string decryptionKey)
            {
                byte[] message = Convert.FromBase64String(encryptedString);
                byte[] salt = message.Skip(message.Length - 16).ToArray();
                // The numeric arguments must match those in Encrypt, or the derived key differs.
                byte[] derivedKey = DeriveKeyCached(decryptionKey, salt, 1024, 8, 1, 32).key;

                return System.Text.Encoding.UTF8.GetString(GcmDecrypt(message.Take(message.Length - 16).ToArray(), derivedKey, 12, 16));
            }
        }

        [Fact]
        public void AesCipherRoundTripsTextAndRefusesEmptyInput()
        {
            var cipher = new AesCipher(new FixedKey());

            string encrypted = cipher.Encrypt("order 1001: card ending 4242");

            Assert.NotEqual("order 1001: card ending 4242", encrypted);
            Assert.Equal("order 1001: card ending 4242", cipher.Decrypt(encrypted));
            // Whitespace-only text counts as empty and is refused with EncryptionException, as is
            // text that isn't Base64 on decrypt.
            Assert.Throws<EncryptionException>(() => cipher.Encrypt(" "));
            Assert.Throws<EncryptionException>(() => cipher.Decrypt("not base64!"));
        }

        [Fact]
        public void SecureTextDecryptsTaggedTextWithItsKey()
        {
            string tagged = new TaggedTextVersion(log4net.LogManager.GetLogger(typeof(SecurityTests))).EncryptWithTag("s3cret", "store-key");

            // The version tag follows a colon at the end, and both SecureText and
            // KeyedStringCipher decrypt the tagged text with the same key string.
            Assert.EndsWith(":AES256-SHA512-HMAC-V3", tagged);
            Assert.Equal("s3cret", SecureText.DecryptWithKey(tagged, "store-key"));
            Assert.Equal("s3cret", new KeyedStringCipher("store-key").Decrypt(tagged));
        }

        [Fact]
        public void CachedKeysDecryptTextsEncryptedWithDifferentSaltsUnderOnePassphrase()
        {
            var version = new SaltedTextVersion();
            string passphrase = "store-key-" + Guid.NewGuid().ToString("N");

            // Each call draws a new salt, so the two texts need different derived keys.
            string first = version.Encrypt("order 1001", passphrase);
            string second = version.Encrypt("order 1002", passphrase);

            Assert.Equal("order 1001", version.Decrypt(first, passphrase));
            Assert.Equal("order 1002", version.Decrypt(second, passphrase));
            // Decrypting the first text again after the second checks that the cache gives back
            // the key for each salt rather than the last one derived.
            Assert.Equal("order 1001", version.Decrypt(first, passphrase));
        }

        [Fact]
        public void SecureTextHandlesEmptyNullAndUnknownVersions()
        {
            // Empty input decrypts to empty, while null is an argument error in both directions.
            Assert.Equal(string.Empty, SecureText.Decrypt(string.Empty));
            Assert.Throws<ArgumentNullException>(() => SecureText.Decrypt(null));
            Assert.Throws<ArgumentNullException>(() => SecureText.Encrypt(null));

            // An unknown version tag is refused and reads as empty
            Assert.Equal(string.Empty, SecureText.DecryptWithKey("AAAA:AES999", "key"));
        }
    }
}
