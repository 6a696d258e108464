/*
 * Tests LicenseKeyProvider2 with a fixed AES key, a cipher factory, stored keys picked by source
 * and a database identity that counts resets. The test encrypts keys with the same AesCipher the
 * factory hands out, so decrypting through it gives the plain keys back. The second test feeds a
 * value this cipher did not produce and checks both the thrown error and the reset count.
 */
using System;
using System.Data.Common;
using System.Linq;
using RenvaTia.Actions;
using RenvaTia.ApplicationCore.Licensing;
using RenvaTia.Data;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using Selteza.Shared.Security;
using Xunit;

namespace RenvaTia.Tests.Licensing
{
    /// <summary>
    /// The licence keys the database keeps encrypted (the web registration's and the legacy one): LicenseKeyProvider2
    /// decrypts the one asked for with the default secure-text cipher, and when a stored key can't be decrypted it
    /// resets the database identity before its one retry
    /// </summary>
    public class LicenseKeyStoreTests
    {
        /// <summary>
        /// Each call builds the same fixed byte arrays again, so every AesCipher made in this file
        /// shares key material and can decrypt what another one encrypted.
        /// </summary>
        class FixedKey : IKeyProvider2
        {
            public byte[] GetKeyBytes() => Enumerable.Range(1, 16).Select(x => (byte) x).ToArray();

            public byte[] Key => Enumerable.Range(1, 32).Select(x => (byte) (x * 5)).ToArray();
        }

        class Ciphers : ICipherFactory
        {
            /// <summary>
            /// Only CreateAes returns a cipher; every other factory method throws, so the provider
            /// can only decrypt through this method.
            /// </summary>
            public ICipher CreateAes() => new AesCipher(new FixedKey());
            public ICipher CreateDefault() => throw new NotSupportedException();
            public ICipher CreateRsa() => throw new NotSupportedException();
            public ICipher CreateNamed(string name) => throw new NotSupportedException();
            public ICipher CreateSigner() => throw new NotSupportedException();
            public ICipher CreateVerifier() => throw new NotSupportedException();
            public ICipher CreateHasher() => throw new NotSupportedException();
            public ICipher CreateKeyed() => throw new NotSupportedException();
            public ICipher CreateStreamed() => throw new NotSupportedException();
        }

        class StoredKeys : SettingsProvider
        {
            public string Web;
            public string Legacy;
            /// <summary>
            /// WebRegistration reads Web, and any other source reads Legacy.
            /// </summary>
            public string GetLicenseKeyFor(LicenseSource source) => source == LicenseSource.WebRegistration ? Web : Legacy;
            public void UpdateConfiguration(Action<ConfigurationEntity> update) => throw new NotSupportedException();
            public IConfigurationEntity GetConfiguration() => throw new NotSupportedException();
            public void Initialize() => throw new NotSupportedException();
            public ActionQueueType GetActionRuntime() => throw new NotSupportedException();
            public bool IsInitialized() => true;
            public bool ValidateConnection(DbConnection connection) => throw new NotSupportedException();
            public bool NeedsUpgrade() => false;
            public DateTime ConvertTimestamp(DateTime dateTime) => dateTime;
        }

        class Identity : DatabaseIdentity
        {
            /// <summary>
            /// Counts ResetDatabaseId calls so the failure test can check how many resets happened.
            /// </summary>
            public int Resets;
            public Guid GetDatabaseId() => Guid.Empty;
            public void ResetDatabaseId() => Resets++;
        }

        [Fact]
        public void StoredLicenceKeysAreDecryptedBySource()
        {
            AesCipher cipher = new AesCipher(new FixedKey());
            StoredKeys stored = new StoredKeys { Web = cipher.Encrypt("WEB-KEY-1"), Legacy = cipher.Encrypt("OLD-KEY-7") };
            LicenseKeyProvider2 provider = new LicenseKeyProvider2(new Ciphers(), stored, new Identity(), t => log4net.LogManager.GetLogger(t));

            // With no source given, the provider returns the web registration's key.
            Assert.Equal("WEB-KEY-1", provider.GetDisplayName());
            Assert.Equal("OLD-KEY-7", provider.GetDisplayName(LicenseSource.Legacy));

            // A new key stored in the database is read afresh
            stored.Web = cipher.Encrypt("WEB-KEY-2");
            // Naming WebRegistration explicitly gives the same key as the call with no argument,
            // here the newly stored one.
            Assert.Equal("WEB-KEY-2", provider.GetDisplayName(LicenseSource.WebRegistration));
        }

        [Fact]
        public void UndecryptableKeyResetsTheDatabaseIdentityAndStillFails()
        {
            Identity identity = new Identity();
            // Web holds a value this test's cipher did not encrypt, so decrypting it fails.
            LicenseKeyProvider2 provider = new LicenseKeyProvider2(new Ciphers(), new StoredKeys { Web = "bm90IGEga2V5" }, identity, t => log4net.LogManager.GetLogger(t));

            // The failure still surfaces as EncryptionException after the provider's retry.
            Assert.Throws<EncryptionException>(() => provider.GetDisplayName());
            // A single reset shows the identity is reset once, before the one retry, not once per
            // failed attempt.
            Assert.Equal(1, identity.Resets);
        }
    }
}
