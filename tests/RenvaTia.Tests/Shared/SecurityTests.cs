/*
 * Checks the encryption helpers only through their public calls, and no test shares state with
 * another. An AES cipher built on a fixed key provider must round-trip text and raise
 * EncryptionException for blank or malformed input. A tagged writer's output must carry its
 * version suffix and decrypt through both the static helper and a keyed cipher instance. The
 * static helpers must pass empty text through, refuse null and read an unknown version as empty.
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
        /// Returns the same bytes on every call, so the encrypt and the decrypt in one test use
        /// identical key material; each property builds a fresh array.
        /// </summary>
        class FixedKey : IKeyProvider2
        {
            /// <summary>
            /// The 16 bytes 1, 2, ... 16.
            /// </summary>
            public byte[] GetKeyBytes() => Enumerable.Range(1, 16).Select(x => (byte) x).ToArray();

            /// <summary>
            /// 32 bytes 3, 6, ... 96 (index times three), which stays below 256, so the byte cast
            /// never wraps.
            /// </summary>
            public byte[] Key => Enumerable.Range(1, 32).Select(x => (byte) (x * 3)).ToArray();
        }

        [Fact]
        public void AesCipherRoundTripsTextAndRefusesEmptyInput()
        {
            var cipher = new AesCipher(new FixedKey());

            string encrypted = cipher.Encrypt("order 1001: card ending 4242");

            Assert.NotEqual("order 1001: card ending 4242", encrypted);
            Assert.Equal("order 1001: card ending 4242", cipher.Decrypt(encrypted));
            // A lone space must be refused just like empty text.
            Assert.Throws<EncryptionException>(() => cipher.Encrypt(" "));
            // Malformed ciphertext must also surface as EncryptionException, so callers need to
            // catch only that one type.
            Assert.Throws<EncryptionException>(() => cipher.Decrypt("not base64!"));
        }

        [Fact]
        public void SecureTextDecryptsTaggedTextWithItsKey()
        {
            // The key string passed here has to match the one given to both decryptors below.
            string tagged = new TaggedTextVersion(log4net.LogManager.GetLogger(typeof(SecurityTests))).EncryptWithTag("s3cret", "store-key");

            // The version tag follows a colon at the end, the same shape as the unknown-version
            // input in the last test.
            Assert.EndsWith(":AES256-SHA512-HMAC-V3", tagged);
            Assert.Equal("s3cret", SecureText.DecryptWithKey(tagged, "store-key"));
            // The keyed cipher instance and the static helper must agree on the same tagged input.
            Assert.Equal("s3cret", new KeyedStringCipher("store-key").Decrypt(tagged));
        }

        [Fact]
        public void SecureTextHandlesEmptyNullAndUnknownVersions()
        {
            Assert.Equal(string.Empty, SecureText.Decrypt(string.Empty));
            Assert.Throws<ArgumentNullException>(() => SecureText.Decrypt(null));
            Assert.Throws<ArgumentNullException>(() => SecureText.Encrypt(null));

            // An unknown version tag is refused and reads as empty
            Assert.Equal(string.Empty, SecureText.DecryptWithKey("AAAA:AES999", "key"));
        }
    }
}
