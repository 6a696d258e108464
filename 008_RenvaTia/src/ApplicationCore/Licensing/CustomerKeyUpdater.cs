/*
 * Writes a customer key into the stored configuration in encrypted form, choosing the slot by
 * license source: WebRegistration puts it in CustomerKey, and any other source puts it in
 * LegacyCustomerKey. The other slot is overwritten with an encrypted empty string. Settings are
 * read from DataInitializer, changed, and saved back within the single call.
 */
using Selteza.Shared.Security;
using RenvaTia.Data;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.ApplicationCore.Licensing
{
    /// <summary>
    /// Saves the customer key to the configuration
    /// </summary>
    public class CustomerKeyUpdater : ILabelWriter
    {
        private readonly ICipherFactory encryptionProviderFactory;

        /// <summary>
        /// Constructor
        /// </summary>
        public CustomerKeyUpdater(ICipherFactory encryptionProviderFactory)
        {
            this.encryptionProviderFactory = encryptionProviderFactory;
        }

        /// <summary>
        /// Store the customer key as either the current or the legacy customer key
        /// </summary>
        public void WriteLabel(string customerKey, LicenseSource mode)
        {
            ICipher encryptionProvider = encryptionProviderFactory.CreateDefault();

            ConfigurationEntity configuration = DataInitializer.GetSettings();

            if (mode == LicenseSource.WebRegistration)
            {
                // Both slots are written on every call, so a key left over from the other source
                // is replaced by an encrypted empty string.
                configuration.LegacyCustomerKey = encryptionProvider.Encrypt(string.Empty);
                configuration.CustomerKey = encryptionProvider.Encrypt(customerKey);
            }
            else
            {
                configuration.LegacyCustomerKey = encryptionProvider.Encrypt(customerKey);
                configuration.CustomerKey = encryptionProvider.Encrypt(string.Empty);
            }

            DataInitializer.SaveConfiguration(configuration);
        }
    }
}
