using Autofac.Features.Indexed;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Security;
using RenvaTia.Data.Administration;

namespace RenvaTia.ApplicationCore.Security
{
    /// <summary>
    /// Factory for secure text encryption implementations
    /// </summary>
    [ComponentRegistration(ComponentLifetime.SingleInstance)]
    public class SecurityProvider : ICipherFactory
    {
        private readonly IIndex<SecurityItem, IKeyProvider2> encryptionImpls;
        private readonly IDatabaseUpgradeChecker databaseUpgradeChecker;

        /// <summary>
        /// Constructor
        /// </summary>
        public SecurityProvider(IIndex<SecurityItem, IKeyProvider2>
            encryptionImpls, IDatabaseUpgradeChecker databaseUpgradeChecker)
        {
            this.encryptionImpls = encryptionImpls;
            this.databaseUpgradeChecker = databaseUpgradeChecker;
        }

        /// <summary>
        /// Create a text encryption implementation used to decrypt values encrypted with the legacy logic.
        /// </summary>
        public ICipher CreateDefault()
        {
            return new LegacyUserSecurity(encryptionImpls[SecurityItem.Legacy], databaseUpgradeChecker);
        }

        /// <summary>
        /// Create the default secure text implementation
        /// </summary>
        public ICipher CreateAes()
        {
            return new AesCipher(encryptionImpls[SecurityItem.RFC2898]);
        }

        /// <summary>
        /// Create the secure text implementation backed by the secure store
        /// </summary>
        public ICipher CreateRsa()
        {
            return new AesCipher(encryptionImpls[SecurityItem.RFC2898SecureStore]);
        }

        /// <summary>
        /// Create a secure text implementation from the given text
        /// </summary>
        public ICipher CreateNamed(string text)
        {
            return new KeyedStringCipher(text);
        }

        /// <summary>
        /// Create the secure text implementation for general encryption
        /// </summary>
        public ICipher CreateSigner()
        {
            return new RegisteredAesCipher(encryptionImpls[SecurityItem.General]);
        }

        /// <summary>
        /// Create the secure text implementation for account data
        /// </summary>
        public ICipher CreateVerifier()
        {
            return new AesCipher(encryptionImpls[SecurityItem.UspsUsbTracking]);
        }

        /// <summary>
        /// Create the secure text implementation for shipping data
        /// </summary>
        public ICipher CreateHasher()
        {
            return new AesCipher(encryptionImpls[SecurityItem.TrackedEmailImages]);
        }

        /// <summary>
        /// Create the secure text implementation for report data
        /// </summary>
        public ICipher CreateKeyed()
        {
            return new AesCipher(encryptionImpls[SecurityItem.HubSpot]);
        }

        /// <summary>
        /// Create the secure text implementation for administrative data
        /// </summary>
        public ICipher CreateStreamed()
        {
            return new AesCipher(encryptionImpls[SecurityItem.Admin]);
        }
    }
}
