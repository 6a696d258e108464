/*
 * Returns the decrypted license text for one of two license sources, reading the encrypted value
 * from settings on every call. The cached plaintext is reused when the stored value matches the
 * last one seen (ignoring case) and that plaintext is not blank. Each source keeps its own
 * encrypted/decrypted cache pair, which GetDisplayName passes by reference so that the shared
 * LoadDecryptedLicense updates the right pair.
 */
using System;
using Selteza.Shared.Security;
using Selteza.Shared.Utility;
using log4net;
using RenvaTia.Data;

namespace RenvaTia.ApplicationCore.Licensing
{
    /// <summary>
    /// Provides the decrypted license of the database
    /// </summary>
    public class LicenseKeyProvider2 : IDisplayFormatter
    {
        readonly SettingsProvider settingsProvider;
        readonly DatabaseIdentity databaseIdentity;
        readonly ICipher encryptionProvider;
        readonly ILog log;
        /// <summary>
        /// The first pair caches the WebRegistration license and the second the Legacy one.
        /// </summary>
        string encryptedLicenseCache = string.Empty;
        string decryptedLicenseCache = string.Empty;
        string encryptedWebUserKeyCache = string.Empty;
        string decryptedWebUserKeyCache = string.Empty;

        /// <summary>
        /// Constructor
        /// </summary>
        public LicenseKeyProvider2(ICipherFactory encryptionProviderFactory,
            SettingsProvider settingsProvider,
            DatabaseIdentity databaseIdentity,
            Func<Type, ILog> logFactory)
        {
            this.settingsProvider = settingsProvider;
            this.databaseIdentity = databaseIdentity;
            encryptionProvider = encryptionProviderFactory.CreateAes();
            log = logFactory(typeof(LicenseKeyProvider2));
        }
        
        /// <summary>
        /// Gets the decrypted license for the database.
        /// </summary>
        public string GetDisplayName(LicenseSource licenseSource = LicenseSource.WebRegistration)
        {
            // Every source other than WebRegistration is looked up as Legacy and uses the
            // web-user-key caches.
            if (licenseSource != LicenseSource.WebRegistration)
            {
                return LoadDecryptedLicense(LicenseSource.Legacy, ref encryptedWebUserKeyCache, ref decryptedWebUserKeyCache);
            }

            return LoadDecryptedLicense(LicenseSource.WebRegistration, ref encryptedLicenseCache, ref decryptedLicenseCache);
        }

        /// <summary>
        /// Load the decrypted license, updating the caches when needed
        /// </summary>
        private string LoadDecryptedLicense(LicenseSource licenseSource, ref string encryptedLicenseCache, ref string decryptedLicenseCache)
        {
            string encryptedLicense = settingsProvider.GetLicenseKeyFor(licenseSource);

            // No key stored (none attached yet): no licence, as an attached empty key reads
            if (string.IsNullOrWhiteSpace(encryptedLicense))
            {
                return string.Empty;
            }

            // A cache hit needs both a non-blank plaintext and a matching ciphertext, so a
            // decryption that gave blank text is repeated on every call.
            if (!StringUtility.IsNullOrWhiteSpace(decryptedLicenseCache) &&
                encryptedLicense.Equals(encryptedLicenseCache, System.StringComparison.InvariantCultureIgnoreCase))
            {
                return decryptedLicenseCache;
            }

            // The new ciphertext is recorded before decrypting, while the plaintext cache changes
            // only when a Decrypt call returns.
            encryptedLicenseCache = encryptedLicense;

            try
            {
                log.Debug("Decrypting defaultKeyProvider because the in-memory license doesn't match the one in the database.");
                decryptedLicenseCache = encryptionProvider.Decrypt(encryptedLicense);
            }
            catch (EncryptionException ex)
            {
                log.Error("Failed to decrypt Default Provider database encryption", ex);
                // The database identity is cleared before one more attempt; that retry is not
                // guarded, so a second EncryptionException reaches the caller.
                databaseIdentity.ResetDatabaseId();

                decryptedLicenseCache = encryptionProvider.Decrypt(encryptedLicense);
            }

            return decryptedLicenseCache;
        }
    }
}
