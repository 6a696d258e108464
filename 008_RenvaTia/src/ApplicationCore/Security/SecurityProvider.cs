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
    public class SecurityProvider : EncryptionService
    {
        private readonly IIndex<SecurityItem, IEncryptionKeyProvider> encryptionImpls;
        private readonly IDatabaseUpgradeChecker databaseUpgradeChecker;

        /// <summary>
        /// Constructor
        /// </summary>
        public SecurityProvider(IIndex<SecurityItem, IEncryptionKeyProvider>
            encryptionImpls, IDatabaseUpgradeChecker databaseUpgradeChecker)
        {
            this.encryptionImpls = encryptionImpls;
            this.databaseUpgradeChecker = databaseUpgradeChecker;
        }

        /// <summary>
        /// Create a text encryption implementation used to decrypt values encrypted with the legacy logic.
        /// </summary>
        public ISecureTextEncryption CreateLegacyUserSecurity()
        {
            return new LegacyUserSecurity(encryptionImpls[SecurityItem.Legacy], databaseUpgradeChecker);
        }

        /// <summary>
        /// Create the default secure text implementation
        /// </summary>
        public ISecureTextEncryption CreateDefaultSecurity()
        {
            return new SecureText(encryptionImpls[SecurityItem.RFC2898]);
        }

        /// <summary>
        /// Create the secure text implementation backed by the secure store
        /// </summary>
        public ISecureTextEncryption CreateOrderSecurity()
        {
            return new SecureText(encryptionImpls[SecurityItem.RFC2898SecureStore]);
        }

        /// <summary>
        /// Create a secure text implementation from the given text
        /// </summary>
        public ISecureTextEncryption CreateSecurityFromText(string text)
        {
            return new KeyedSecureText(text);
        }

        /// <summary>
        /// Create the secure text implementation for general encryption
        /// </summary>
        public ISecureTextEncryption CreateTransformSecurity()
        {
            return new CompatibleSecureText(encryptionImpls[SecurityItem.General]);
        }

        /// <summary>
        /// Create the secure text implementation for account data
        /// </summary>
        public ISecureTextEncryption CreateAccountSecurity()
        {
            return new SecureText(encryptionImpls[SecurityItem.UspsUsbTracking]);
        }

        /// <summary>
        /// Create the secure text implementation for shipping data
        /// </summary>
        public ISecureTextEncryption CreateShippingSecurity()
        {
            return new SecureText(encryptionImpls[SecurityItem.TrackedEmailImages]);
        }

        /// <summary>
        /// Create the secure text implementation for report data
        /// </summary>
        public ISecureTextEncryption CreateReportSecurity()
        {
            return new SecureText(encryptionImpls[SecurityItem.HubSpot]);
        }

        /// <summary>
        /// Create the secure text implementation for administrative data
        /// </summary>
        public ISecureTextEncryption CreateAdminSecurity()
        {
            return new SecureText(encryptionImpls[SecurityItem.Admin]);
        }
    }
}
