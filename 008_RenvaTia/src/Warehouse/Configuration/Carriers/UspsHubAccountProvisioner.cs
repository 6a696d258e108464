/*
 * Creates or updates an Express1 USPS account from a hub carrier configuration, with the class
 * registered as the ICarrierAccountProvisioner for ShipmentTypeCode.Express1Usps. The constructor
 * picks the repository from an index by that same key. Provisioning returns early when a stored
 * account with the same HubCarrierId has a HubVersion at least as new as the incoming one.
 * Otherwise the matched or newly built entity receives a re-encrypted password, the version and
 * the address. Identity and contract fields are set only for a new entity, then the account is
 * saved and thermal label settings are applied. The explicit SetupAccountAsync forwards here.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Autofac.Features.Indexed;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Security;
using Selteza.Shared.Utility;
using RenvaTia.ApplicationCore.Licensing.Activation;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Carriers;
using RenvaTia.Shipping.Carriers.Postal.Usps;
using RenvaTia.Shipping.Settings;
using RenvaTia.Warehouse.Configuration.Carriers.DTO;

namespace RenvaTia.Warehouse.Configuration.Carriers
{
    /// <summary>
    /// Handles setting up Express1 USPS account from the Warehouse communication
    /// </summary>
    [ComponentRegistrationAttribute2(typeof(ICarrierAccountProvisioner), ShipmentTypeCode.Express1Usps)]
    public class UspsHubAccountProvisioner : CarrierConfigurationBase<UspsAccountEntity, IUspsAccountEntity>, ICarrierAccountProvisioner
    {
        private readonly CarrierAccountRepository<UspsAccountEntity, IUspsAccountEntity> uspsAccountRepository;

        /// <summary>
        /// Constructor
        /// </summary>
        public UspsHubAccountProvisioner(ActivationChecker activationChecker,
            IIndex<ShipmentTypeCode, CarrierAccountRepository<UspsAccountEntity, IUspsAccountEntity>> accountRepository,
            ShippingSettingsManager2 shippingSettings,
            IShipmentTypeChangeListener shipmentTypeChangeListener) :
            base(activationChecker, shippingSettings, shipmentTypeChangeListener, accountRepository[ShipmentTypeCode.Express1Usps])
        {
            // The field is indexed with the same key that was passed to the base constructor,
            // Express1Usps.
            uspsAccountRepository = accountRepository[ShipmentTypeCode.Express1Usps];
        }

        /// <summary>
        /// Saves account based carrier information
        /// </summary>
        public async Task ProvisionUspsAccountAsync(CarrierConfiguration configuration, UspsAccountEntity account)
        {
            // An incoming version equal to or older than a stored one is ignored: stored 2 with
            // incoming 2 returns, while incoming 3 updates.
            if (uspsAccountRepository.AllAccounts().Any(a => a.HubCarrierId == configuration.HubCarrierID && a.HubVersion >= configuration.HubVersion))
            {
                return;
            }

            // The USPS entry in AdditionalData is read as an Express1 configuration, before any
            // entity is changed.
            var uspsAccountConfiguration = configuration.AdditionalData[CarrierConfigurationProperties.UspsAccountPropertyName].ToObject<Express1AccountConfiguration>();

            UspsAccountEntity uspsAccount = GetOrCreateNewAccount(configuration.HubCarrierID);
            // The password is refreshed on every update and encrypted with the incoming
            // configuration's Username as the second argument, even though the stored Username is
            // set only at creation.
            uspsAccount.Password = PasswordEncryptor.Encrypt(uspsAccountConfiguration.Password, uspsAccountConfiguration.Username);
            uspsAccount.HubVersion = configuration.HubVersion;
            ToAddress(configuration.Address).CopyTo(uspsAccount, string.Empty);

            // The username, reseller contract type, PendingInitialAccount of 0, DalvaVelCarrierId,
            // creation time and description are assigned only when the entity is new.
            if (uspsAccount.IsNew)
            {
                uspsAccount.Username = uspsAccountConfiguration.Username;
                uspsAccount.ContractType = (int) UspsAccountContractType.Reseller;
                uspsAccount.PendingInitialAccount = 0;
                uspsAccount.DalvaVelCarrierId = configuration.DalvaVelCarrierID;
                // CreatedDate is stamped in UTC only at creation, so later updates keep the
                // original time.
                uspsAccount.CreatedDate = DateTime.UtcNow;
                // The description is computed after the address and username are set on the
                // entity.
                uspsAccount.Description = UspsAccountRepository.GetAccountAddressSummary(uspsAccount);
                uspsAccount.InitializeNullsToDefault();
            }

            // New and existing entities both go through AddAccount.
            uspsAccountRepository.AddAccount(uspsAccount);
            // Thermal settings are applied under the Express1Usps type after the save, using the
            // configuration's RequestedLabelFormat.
            ApplyThermalSettings(ShipmentTypeCode.Express1Usps, configuration.RequestedLabelFormat);
        }

        /// <summary>
        /// Sets up the account from the given configuration
        /// </summary>
        Task ICarrierAccountProvisioner.SetupAccountAsync(CarrierConfiguration configuration, UspsAccountEntity account) =>
            ProvisionUspsAccountAsync(configuration, account);

        /// <summary>
        /// Get the usps account with the specified id
        /// </summary>
        private UspsAccountEntity GetOrCreateNewAccount(Guid hubCarrierId)
        {
            // Returns the first stored account with this HubCarrierId, or a new unsaved one from
            // the local function below.
            return uspsAccountRepository
                .LookupAccounts()
                .FirstOrDefault(a => a.HubCarrierId == hubCarrierId) ?? createAccount();

            UspsAccountEntity createAccount()
            {
                // UspsReseller is set to Express1 only on this creation path, so a matched
                // existing account keeps its current reseller type.
                return new UspsAccountEntity
                {
                    HubCarrierId = hubCarrierId,
                    UspsReseller = (int) UspsResellerType.Express1
                };
            }
        }
    }
}
