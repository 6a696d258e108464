/*
 * Creates or updates an OnTrac account from a hub carrier configuration, matching stored accounts
 * by HubCarrierId. A stored account whose HubVersion is equal to or newer than the incoming one
 * stops the call early. Otherwise the matching or newly created entity gets the new version, a
 * freshly encrypted password and the configured address. The account number and description are
 * filled only for a new entity, and the account is saved before thermal label settings are applied
 * for ShipmentTypeCode.OnTrac. The explicit SetupAccountAsync, keyed by OnTrac through the
 * registration attribute, forwards here.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Autofac.Features.Indexed;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Security;
using RenvaTia.ApplicationCore.Licensing.Activation;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Carriers;
using RenvaTia.Shipping.Carriers.OnTrac;
using RenvaTia.Shipping.Settings;
using RenvaTia.Warehouse.Configuration.Carriers.DTO;
using Selteza.Shared.Threading;

namespace RenvaTia.Warehouse.Configuration.Carriers
{
    /// <summary>
    /// Handles setting up OnTrac account from the Warehouse communication
    /// </summary>
    [ComponentRegistrationAttribute2(typeof(ICarrierAccountProvisioner), ShipmentTypeCode.OnTrac)]
    public class OnTracHubAccountProvisioner : CarrierConfigurationBase<OnTracAccountEntity, IOnTracAccountEntity>, ICarrierAccountProvisioner
    {
        private readonly CarrierAccountRepository<OnTracAccountEntity, IOnTracAccountEntity> onTracAccountRepository;

        /// <summary>
        /// Constructor
        /// </summary>
        public OnTracHubAccountProvisioner(ActivationChecker activationChecker,
            ShippingSettingsManager2 shippingSettings,
            IShipmentTypeChangeListener shipmentTypeChangeListener,
            CarrierAccountRepository<OnTracAccountEntity, IOnTracAccountEntity> accountRepository) :
            base(activationChecker, shippingSettings, shipmentTypeChangeListener, accountRepository)
        {
            // The same repository instance is given to the base constructor and kept here for the
            // version check, lookup and save.
            onTracAccountRepository = accountRepository;
        }

        /// <summary>
        /// Saves account based carrier information
        /// </summary>
        public async Task ProvisionOnTracAccountAsync(CarrierConfiguration configuration, UspsAccountEntity account)
        {
            // An incoming HubVersion must be strictly greater than the stored one: stored 5 with
            // incoming 5 returns, while incoming 6 updates.
            if (onTracAccountRepository.AllAccounts().Any(a => a.HubCarrierId == configuration.HubCarrierID && a.HubVersion >= configuration.HubVersion))
            {
                return;
            }

            // The OnTrac settings are deserialized before the entity is touched, so an exception
            // here changes nothing.
            var onTracAccountConfiguration = configuration.AdditionalData[CarrierConfigurationProperties.OnTracAccountPropertyName].ToObject<OnTracAccountConfiguration>();

            OnTracAccountEntity onTracAccount = GetOrCreateNewAccount(configuration.HubCarrierID);
            onTracAccount.HubVersion = configuration.HubVersion;
            // The password is replaced on every update and encrypted with the incoming
            // configuration's AccountNumber, as text, as the second argument.
            onTracAccount.Password = PasswordEncryptor.Encrypt(onTracAccountConfiguration.Password, onTracAccountConfiguration.AccountNumber.ToString());
            ToAddress(configuration.Address).CopyTo(onTracAccount, string.Empty);

            // Only a new entity takes the account number and description, so an existing account
            // keeps its number even when the configuration carries another.
            if (onTracAccount.IsNew)
            {
                onTracAccount.AccountNumber = onTracAccountConfiguration.AccountNumber;
                // The display name is computed after the address and account number are set on the
                // entity.
                onTracAccount.Description = OnTracAccountRepository.GetAccountDisplayName(onTracAccount);
                onTracAccount.InitializeNullsToDefault();
            }

            // The same call saves both new and existing entities.
            onTracAccountRepository.AddAccount(onTracAccount);
            // Thermal settings follow the save and use the configuration's RequestedLabelFormat.
            ApplyThermalSettings(ShipmentTypeCode.OnTrac, configuration.RequestedLabelFormat);
        }

        /// <summary>
        /// Sets up the account from the given configuration
        /// </summary>
        Task ICarrierAccountProvisioner.SetupAccountAsync(CarrierConfiguration configuration, UspsAccountEntity account) =>
            ProvisionOnTracAccountAsync(configuration, account);

        /// <summary>
        /// Get the OnTrac account with the specified id
        /// </summary>
        private OnTracAccountEntity GetOrCreateNewAccount(Guid hubCarrierId)
        {
            // Yields the first stored account with this HubCarrierId, or a new unsaved entity
            // holding only that id.
            return onTracAccountRepository
                .LookupAccounts()
                .FirstOrDefault(a => a.HubCarrierId == hubCarrierId) ?? createAccount();

            OnTracAccountEntity createAccount()
            {
                return new OnTracAccountEntity
                {
                    HubCarrierId = hubCarrierId
                };
            }
        }
    }
}
