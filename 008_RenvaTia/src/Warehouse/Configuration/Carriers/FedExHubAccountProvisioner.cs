/*
 * Creates or updates a FedEx account from a hub carrier configuration, matching stored accounts by
 * HubCarrierId. Provisioning returns early when a stored account already has a HubVersion equal to
 * or newer than the incoming one. Otherwise GetOrCreateNewAccount returns the match or a fresh
 * entity, the address and version are refreshed, and identity fields are filled only for a new
 * entity. The account is then saved and the base class applies thermal label settings. The class
 * is registered as the ICarrierAccountProvisioner for ShipmentTypeCode.FedEx, and the explicit
 * SetupAccountAsync forwards to the provisioning method.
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
using RenvaTia.Shipping.Carriers.FedEx;
using RenvaTia.Shipping.Settings;
using RenvaTia.Warehouse.Configuration.Carriers.DTO;
using Selteza.Shared.Threading;

namespace RenvaTia.Warehouse.Configuration.Carriers
{
    /// <summary>
    /// Handles setting up FedEx account from the Warehouse communication
    /// </summary>
    [ComponentRegistrationAttribute2(typeof(ICarrierAccountProvisioner), ShipmentTypeCode.FedEx)]
    public class FedExHubAccountProvisioner : CarrierConfigurationBase<FedExAccountEntity, IFedExAccountEntity>, ICarrierAccountProvisioner
    {
        private readonly CarrierAccountRepository<FedExAccountEntity, IFedExAccountEntity> fedExAccountRepository;

        /// <summary>
        /// Constructor
        /// </summary>
        public FedExHubAccountProvisioner(ActivationChecker activationChecker,
            CarrierAccountRepository<FedExAccountEntity, IFedExAccountEntity> accountRepository,
            ShippingSettingsManager2 shippingSettings,
            IShipmentTypeChangeListener shipmentTypeChangeListener) :
            base(activationChecker, shippingSettings, shipmentTypeChangeListener, accountRepository)
        {
            // The same repository instance is handed to the base constructor and kept here for the
            // version check, lookup and save.
            fedExAccountRepository = accountRepository;
        }

        /// <summary>
        /// Saves account based carrier information
        /// </summary>
        public async Task ProvisionFedExAccountAsync(CarrierConfiguration configuration, UspsAccountEntity account)
        {
            // Incoming versions that are not newer are ignored: with a stored HubVersion of 3, an
            // incoming 3 returns here and an incoming 4 goes on to update.
            if (fedExAccountRepository.AllAccounts().Any(a => a.HubCarrierId == configuration.HubCarrierID && a.HubVersion >= configuration.HubVersion))
            {
                return;
            }

            // The FedEx settings are deserialized before any entity is changed, so an exception
            // here leaves stored accounts as they were.
            var fedExAccountConfiguration = configuration.AdditionalData[CarrierConfigurationProperties.FedExAccountPropertyName].ToObject<FedExAccountConfiguration>();

            FedExAccountEntity fedExAccount = GetOrCreateNewAccount(configuration.HubCarrierID);
            // The address and HubVersion are overwritten for new and existing accounts alike, so
            // each newer hub version refreshes them.
            ToAddress(configuration.Address).CopyTo(fedExAccount, string.Empty);
            fedExAccount.HubVersion = configuration.HubVersion;

            // The account number, hub list, signature release, description and DalvaVelCarrierID
            // are set only at creation; an existing account keeps its values on later updates.
            if (fedExAccount.IsNew)
            {
                fedExAccount.AccountNumber = fedExAccountConfiguration.AccountNumber;
                fedExAccount.SmartPostHubList = ConfigurationData.FedExContractValue(FedExEndpoint.Next3Days);
                fedExAccount.SignatureRelease = string.Empty;
                // The description is computed from the entity only after the address and account
                // number are already on it.
                fedExAccount.Description = FedExAccountCache.BuildAccountSummary(fedExAccount);
                fedExAccount.DalvaVelCarrierID = configuration.DalvaVelCarrierID;
                fedExAccount.InitializeNullsToDefault();
            }

            // AddAccount is reached on both the new and the existing path.
            fedExAccountRepository.AddAccount(fedExAccount);
            // The label format comes from the configuration's RequestedLabelFormat and is applied
            // after the save, on every call that passes the version check.
            ApplyThermalSettings(ShipmentTypeCode.FedEx, configuration.RequestedLabelFormat);
        }

        /// <summary>
        /// Sets up the account from the given configuration
        /// </summary>
        Task ICarrierAccountProvisioner.SetupAccountAsync(CarrierConfiguration configuration, UspsAccountEntity account) =>
            ProvisionFedExAccountAsync(configuration, account);

        /// <summary>
        /// Get the fedex account with the specified id
        /// </summary>
        private FedExAccountEntity GetOrCreateNewAccount(Guid hubCarrierId)
        {
            // Returns the first stored account with a matching HubCarrierId, or a new unsaved
            // entity carrying that id, which the caller then treats as new through IsNew.
            return fedExAccountRepository
                .LookupAccounts()
                .FirstOrDefault(x => x.HubCarrierId == hubCarrierId) ?? createHubAccount();

            FedExAccountEntity createHubAccount()
            {
                return new FedExAccountEntity
                {
                    HubCarrierId = hubCarrierId
                };
            }
        }
    }
}
