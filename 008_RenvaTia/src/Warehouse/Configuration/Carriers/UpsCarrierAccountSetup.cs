/*
 * Sets up a UPS account from a hub carrier configuration. SetupAccountAsync first skips any
 * configuration already applied at an equal or newer hub version. It then finds or creates the
 * account by hub carrier id and applies the address and version. For a new account it either
 * registers a OneBalance account through OneBalanceAccountService or copies credentials and rate
 * type from the UpsAccountConfiguration, pushing rate settings to the DalvaVel client when an auth
 * token is present. The shared shipping settings are loaded once and may be saved with an
 * encrypted access key along the way, before the account itself is saved and thermal label
 * settings are applied.
 */
using System;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Selteza.Shared;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Security;
using Selteza.Shared.Utility;
using log4net;
using Newtonsoft.Json.Linq;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.ApplicationCore;
using RenvaTia.ApplicationCore.Licensing.Activation;
using RenvaTia.ApplicationCore.Licensing.Warehouse;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Carriers;
using RenvaTia.Shipping.Carriers.UPS;
using RenvaTia.Shipping.Carriers.UPS.Enums;
using RenvaTia.Shipping.Carriers.UPS.OneBalance;
using RenvaTia.Shipping.Carriers.UPS.DalvaVel;
using RenvaTia.Shipping.Settings;
using RenvaTia.Warehouse.Configuration.Carriers.DTO;

namespace RenvaTia.Warehouse.Configuration.Carriers
{
    /// <summary>
    /// Carrier configuration for UPS accounts
    /// </summary>
    [ComponentRegistrationAttribute2(typeof(ICarrierAccountProvisioner), ShipmentTypeCode.UpsOnLineTools)]
    public class UpsCarrierAccountSetup : CarrierConfigurationBase<UpsAccountEntity, IUpsAccountEntity>, ICarrierAccountProvisioner
    {
        /// <summary>
        /// Supplies existing UPS accounts for the skip check and the lookup, and receives the new
        /// or updated account at the end.
        /// </summary>
        private readonly CarrierAccountRepository<UpsAccountEntity, IUpsAccountEntity> accountRepository;
        /// <summary>
        /// Loads and saves the shared ShippingSettingsEntity, whose DalvaVelAccountID also decides
        /// whether the DalvaVel carrier id is copied onto the account.
        /// </summary>
        private readonly ShippingSettingsManager2 upsSettings;
        /// <summary>
        /// Polled for its window title, which is passed as the management key for OneBalance
        /// registration.
        /// </summary>
        private readonly IRenvaTiaWindow renvaTiaWindow;
        private readonly ILog log;
        private readonly OneBalanceAccountService oneBalanceAccountService;
        /// <summary>
        /// Used through IWarehouseCarrierRegistration to read and update DalvaVel carrier settings
        /// when the configuration carries an auth token.
        /// </summary>
        private readonly UpsDalvaVelClient dalvaVelClient;

        /// <summary>
        /// Constructor
        /// </summary>
        [ComponentConstructor]
        public UpsCarrierAccountSetup(ActivationChecker activationViewModel,
            CarrierAccountRepository<UpsAccountEntity, IUpsAccountEntity> accountRepository, ShippingSettingsManager2 upsSettings,
            IShipmentTypeChangeListener shipmentAdapterFactory, IRenvaTiaWindow renvaTiaWindow, Func<Type, ILog> log,
            OneBalanceAccountService oneBalanceAccountService, UpsDalvaVelClient dalvaVelClient) :
            base(activationViewModel, upsSettings, shipmentAdapterFactory, accountRepository)
        {
            this.accountRepository = accountRepository;
            this.upsSettings = upsSettings;
            this.renvaTiaWindow = renvaTiaWindow;
            this.oneBalanceAccountService = oneBalanceAccountService;
            this.dalvaVelClient = dalvaVelClient;
            // The logger is built from the injected factory for this type, so warnings are tagged
            // with UpsCarrierAccountSetup.
            this.log = log(typeof(UpsCarrierAccountSetup));
        }

        /// <summary>
        /// Configure a UPS account
        /// </summary>
        public async Task SetupAccountAsync(CarrierConfiguration config, UspsAccountEntity uspsAccount)
        {
            // Skips work already done: a stored account with the same hub carrier id and
            // HubVersion 3 blocks a config with version 3 but not one with version 4. A OneBalance
            // config is also skipped if any OneBalance account exists, whatever its hub carrier
            // id.
            if (accountRepository.AllAccounts().Any(x => x.HubCarrierId == config.HubCarrierID && x.HubVersion >= config.HubVersion) ||
                config.IsOneBalance && accountRepository.AllAccounts().Any(UpsAccountFilters.IsOneBalance))
            {
                return;
            }

            // The UPS fields come from AdditionalData under key ED.RE, so a missing key or
            // mismatched JSON fails here before anything is saved.
            var configuration = config.AdditionalData[ED.RE].ToObject<UpsAccountConfiguration>();
            UpsAccountEntity account = GetOrCreateAccount(config.HubCarrierID);

            // Loaded once; this same instance is saved with the access key and later read for
            // DalvaVelAccountID.
            ShippingSettingsEntity settings = upsSettings.LoadSettings();
            DalvaVelUpsSettings dalvaVelSettings = null;
            if (!config.IsOneBalance)
            {
                // With an auth token, the existing DalvaVel settings are fetched now so they can
                // be edited once the carrier id is known. Without one, the customer access number
                // is encrypted into the shared settings and saved at once, even if the account is
                // later not saved.
                if (!string.IsNullOrWhiteSpace(configuration.AuthToken))
                {
                    dalvaVelSettings = ((IWarehouseCarrierRegistration) dalvaVelClient).GetCarrierSettings<DalvaVelUpsSettings>(EE.RE, config.DalvaVelCarrierID).Result;
                }
                else
                {
                    settings.UpsAccessKey = PasswordEncryptor.Encrypt(configuration.CustomerAccessNumber, EE.RE);
                    upsSettings.SaveSettings(settings);
                }
            }

            // Address and hub version are applied to new and existing accounts alike; credentials
            // below are set only on new ones.
            ToAddress(config.Address).ApplyDifferencesTo(account, "");

            account.HubVersion = config.HubVersion;

            // The config's DalvaVel carrier id is copied only when the shipping settings hold a
            // DalvaVel account id; otherwise the account keeps its current value.
            if (!string.IsNullOrWhiteSpace(settings.DalvaVelAccountID))
            {
                account.DalvaVelCarrierId = config.DalvaVelCarrierID;
            }

            if (account.IsNew)
            {
                if (config.IsOneBalance)
                {
                    // Registration runs only while no DalvaVel carrier id is set, for example when
                    // none was copied above.
                    if (string.IsNullOrWhiteSpace(account.DalvaVelCarrierId))
                    {
                        // May wait about ten seconds, and passes an empty string on if no key
                        // appeared.
                        string managementKey = await GetPartnershipManagementKeyWithRetry().ConfigureAwait(false);

                        InsureShipRateResult registrationResult = await oneBalanceAccountService.RegisterAccount(uspsAccount, account, managementKey).ConfigureAwait(false);
                        // On an abnormal result the method returns after logging, so the account
                        // is not saved and thermal settings are not applied.
                        if (registrationResult.IsAbnormalState())
                        {
                            log.Warn(EE.RE, registrationResult.GetException());
                            return;
                        }
                    }
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(configuration.AuthToken))
                    {
                        // The token is base64 UTF-8 text split on underscores. Only a three-part
                        // result is used, and its third part becomes the DalvaVel carrier id, so
                        // decoded text a_b_c yields c.
                        string[] authSplit = Encoding.UTF8.GetString(Convert.FromBase64String(configuration.AuthToken)).Split('_');
                        if (authSplit.Length == 3)
                        {
                            account.DalvaVelCarrierId = authSplit[2];
                            if (dalvaVelSettings != null)
                            {
                                // Negotiated only turns negotiated rates on and leaves pickup_type
                                // as fetched. Every other rate type, including unknown values,
                                // sets pickup_type and turns negotiated rates off.
                                switch (configuration.RateType)
                                {
                                    case UpsRateType.DailyRates:
                                        dalvaVelSettings.pickup_type = EE.RE;
                                        dalvaVelSettings.use_negotiated_rates = false;
                                        break;
                                    case UpsRateType.OnDemand:
                                        dalvaVelSettings.pickup_type = EE.RE;
                                        dalvaVelSettings.use_negotiated_rates = false;
                                        break;
                                    case UpsRateType.Negotiated:
                                        dalvaVelSettings.use_negotiated_rates = true;
                                        break;
                                    case UpsRateType.RetailRates:
                                    default:
                                        dalvaVelSettings.pickup_type = EE.RE;
                                        dalvaVelSettings.use_negotiated_rates = false;
                                        break;
                                }

                                ((IWarehouseCarrierRegistration) dalvaVelClient).UpdateCarrierSettings<DalvaVelUpsSettings>(EE.RE, account.DalvaVelCarrierId, dalvaVelSettings).Wait();
                            }
                        }
                    }

                    // These are stored on the account whether or not an auth token was given.
                    account.AccountNumber = configuration.AccountNumber;
                    account.InvoiceAuth = configuration.InvoiceAuth;
                    account.UserID = configuration.UserId;
                    account.Password = configuration.Password;
                    account.RateType = (int) configuration.RateType;
                }

                // The description is built only after the other fields are filled, and the
                // remaining nulls are defaulted last.
                account.PromoStatus = 0;
                account.LocalRatingEnabled = false;
                account.Description = UpsAccountFilters.GetDescription(account);
                account.InitializeNullsToDefault();
            }

            // Save the account
            accountRepository.AddAccount(account);

            // Reached only when the account was added, and applies the requested label format for
            // UPS.
            ApplyThermalSettings(ShipmentTypeCode.UpsOnLineTools, config.RequestedLabelFormat);
        }

        /// <summary>
        /// Get the partnership management key
        /// </summary>
        private async Task<string> GetPartnershipManagementKeyWithRetry()
        {
            // Polls up to five times, two seconds apart, and returns the first non-empty title.
            // After five empty reads it returns an empty string.
            for (int i = 0; i < 5; i++)
            {
                if (!string.IsNullOrEmpty(renvaTiaWindow.WindowTitle()))
                {
                    return renvaTiaWindow.WindowTitle();
                }

                // Wait 2 seconds
                await Task.Delay(2000);
            }

            return string.Empty;
        }

        /// <summary>
        /// Get the account with the given hub carrier id, or a new one if none exists
        /// </summary>
        private UpsAccountEntity GetOrCreateAccount(Guid hubCarrierId)
        {
            // Matches by hub carrier id alone; a new entity gets that id so later runs can match
            // it.
            UpsAccountEntity account = accountRepository.LookupAccounts().FirstOrDefault(x => x.HubCarrierId == hubCarrierId);
            if (account == null)
            {
                account = new UpsAccountEntity();
                account.HubCarrierId = hubCarrierId;
            }

            return account;
        }
    }
}
