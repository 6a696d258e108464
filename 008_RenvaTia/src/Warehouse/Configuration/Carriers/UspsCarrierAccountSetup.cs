/*
 * Sets up a USPS account from a hub carrier configuration. SetupAccountAsync skips configurations
 * already applied at an equal or newer hub version, then finds or creates the account by hub
 * carrier id and stores the encrypted password and the version. For a new account it also sets the
 * username and runs the USPS client's account setup. It then applies the address, saves through
 * the repository and applies thermal label settings.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Security;
using log4net;
using Newtonsoft.Json.Linq;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Carriers;
using RenvaTia.Shipping.Carriers.Postal.Usps;
using RenvaTia.Shipping.Carriers.Postal.Usps.Api.Net;
using RenvaTia.Shipping.Settings;
using RenvaTia.Warehouse.Configuration.Carriers.DTO;
using RenvaTia.ApplicationCore.Licensing.Activation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Warehouse.Configuration.Carriers
{
    /// <summary>
    /// Carrier configuration for Usps accounts
    /// </summary>
    [ComponentRegistrationAttribute2(typeof(ICarrierAccountProvisioner), ShipmentTypeCode.Usps)]
    public class UspsCarrierAccountSetup : CarrierConfigurationBase<UspsAccountEntity, IUspsAccountEntity>, ICarrierAccountProvisioner
    {
        private readonly CarrierAccountRepository<UspsAccountEntity, IUspsAccountEntity> accountRepository;
        private readonly UspsApiClient2 uspsWebClient;
        private readonly ShippingSettingsManager2 uspsSettings;

        /// <summary>
        /// Constructor
        /// </summary>
        public UspsCarrierAccountSetup(ActivationChecker activationViewModel, CarrierAccountRepository<UspsAccountEntity, IUspsAccountEntity> accountRepository,
            ShippingSettingsManager2 uspsSettings, IShipmentTypeChangeListener shipmentAdapterFactory,
            Func<UspsResellerType, UspsApiClient2> webClient) :
            base(activationViewModel, uspsSettings, shipmentAdapterFactory, accountRepository)
        {
            this.accountRepository = accountRepository;
            // One client with reseller type None is created here and reused for every setup call.
            uspsWebClient = webClient(UspsResellerType.None);
            this.uspsSettings = uspsSettings;
        }

        /// <summary>
        /// Configure a Usps account
        /// </summary>
        public async Task SetupAccountAsync(CarrierConfiguration config, UspsAccountEntity _)
        {
            // Uses the same version skip as UPS. For a OneBalance config, any account with a
            // DalvaVel carrier id counts as already existing.
            if (accountRepository.AllAccounts().Any(x => x.HubCarrierId == config.HubCarrierID && x.HubVersion >= config.HubVersion) ||
                config.IsOneBalance && accountRepository.AllAccounts().Any(x => !string.IsNullOrWhiteSpace(x.DalvaVelCarrierId)))
            {
                return;
            }

            var configuration = config.AdditionalData[EE.RE].ToObject<UspsAccountConfiguration>();
            UspsAccountEntity account = GetOrCreateAccount(config.HubCarrierID);

            // The password is re-encrypted with the configured username as the key on every run,
            // existing accounts included, while Username itself is written only for new accounts.
            account.Password = PasswordEncryptor.Encrypt(configuration.Password, configuration.Username);
            account.HubVersion = config.HubVersion;

            // Settings are loaded here only to check for a DalvaVel account id; if there is none,
            // DalvaVelCarrierId keeps its current value.
            if (!string.IsNullOrWhiteSpace(uspsSettings.LoadSettings().DalvaVelAccountID))
            {
                account.DalvaVelCarrierId = config.DalvaVelCarrierID;
            }

            if (account.IsNew)
            {
                account.Username = configuration.Username;
                // Runs before the config address is applied and before nulls are defaulted, so it
                // sees only the username, password, ids and version set so far.
                uspsWebClient.SetupAccount(account);
                account.PendingInitialAccount = 0;
                account.InitializeNullsToDefault();
            }

            // Applied after the new-account block, to new and existing accounts alike.
            ToAddress(config.Address).ApplyDifferencesTo(account, "");

            // Save the account
            accountRepository.AddAccount(account);

            ApplyThermalSettings(ShipmentTypeCode.Usps, config.RequestedLabelFormat);
        }

        /// <summary>
        /// Get the account with the given hub carrier id, or a new one if none exists
        /// </summary>
        private UspsAccountEntity GetOrCreateAccount(Guid hubCarrierId)
        {
            // Matches by hub carrier id alone; a new entity gets that id so later runs can match
            // it.
            UspsAccountEntity account = accountRepository.LookupAccounts().FirstOrDefault(x => x.HubCarrierId == hubCarrierId);
            if (account == null)
            {
                account = new UspsAccountEntity();
                account.HubCarrierId = hubCarrierId;
            }

            return account;
        }
    }
}
