/*
 * Provisions an Express1 account from a hub CarrierConfiguration DTO; the account is stored as an
 * Endicia account entity marked with the Express1 reseller. It follows the same skip-or-update
 * flow as Endicia setup, doing nothing if a stored account with the same hub carrier ID is at an
 * equal or newer hub version. Otherwise the matched or new account gets the password, hub version
 * and address, and a new one also gets its username, test flag and defaults. The customs signer
 * may be saved to shipping settings, and the account is added before thermal settings are applied.
 */
using System;
using System.Collections.Generic;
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
using RenvaTia.Shipping.Carriers.Postal.Endicia;
using RenvaTia.Shipping.Carriers.Postal.Endicia.Express1;
using RenvaTia.Shipping.Settings;
using RenvaTia.Warehouse.Configuration.Carriers.DTO;

namespace RenvaTia.Warehouse.Configuration.Carriers
{
    /// <summary>
    /// Express 1 configuration
    /// </summary>
    [ComponentRegistrationAttribute2(typeof(ICarrierAccountProvisioner), ShipmentTypeCode.Express1Endicia)]
    public class Express1EndiciaAccountSetup : CarrierConfigurationBase<EndiciaAccountEntity, IEndiciaAccountEntity>, ICarrierAccountProvisioner
    {
        private readonly CarrierAccountRepository<EndiciaAccountEntity, IEndiciaAccountEntity> endiciaRepository;
        private readonly ShippingSettingsManager2 settingsRepository;

        /// <summary>
        /// Constructor
        /// </summary>
        public Express1EndiciaAccountSetup(
            ActivationChecker licenseService,
            IIndex<ShipmentTypeCode, CarrierAccountRepository<EndiciaAccountEntity, IEndiciaAccountEntity>> endiciaRepositories,
            ShippingSettingsManager2 settingsRepository,
            IShipmentTypeChangeListener shipmentTypeChangeListener) : base(licenseService, settingsRepository, shipmentTypeChangeListener, endiciaRepositories[ShipmentTypeCode.Express1Endicia])
        {
            // Both the base class and this field get the repository registered under the
            // Express1Endicia key, rather than the one EndiciaAccountSetup receives directly.
            this.endiciaRepository = endiciaRepositories[ShipmentTypeCode.Express1Endicia];
            this.settingsRepository = settingsRepository;
        }

        /// <summary>
        /// Apply a DTO configuration to the given account
        /// </summary>
        public async Task SetupAccountAsync(CarrierConfiguration accountConfigDTO, UspsAccountEntity uspsAccountEntity)
        {
            // As with Endicia, a stored account at the same or a higher hub version than the DTO
            // causes setup to be skipped.
            if (!HasAccountToBind(accountConfigDTO, endiciaRepository.AllAccounts()))
            {
                var accountConfiguration = accountConfigDTO.AdditionalData[nameof(Express1AccountConfiguration)].ToObject<Express1AccountConfiguration>();

                ShippingSettingsEntity settingsEntity;

                var account = GetExistingAccount(accountConfigDTO.HubCarrierID);

                // Unlike Endicia setup, the encrypted password is written before the IsNew check.
                // Rerunning setup with a newer hub version therefore also replaces an existing
                // account's password.
                account.ApiUserPassword = PasswordEncryptor.Encrypt(accountConfiguration.Password, nameof(Express1AccountConfiguration));
                account.HubVersion = accountConfigDTO.HubVersion;

                ToAddress(accountConfigDTO.Address).CopyTo(account, "");

                if (account.IsNew)
                {
                    if (!string.IsNullOrEmpty(accountConfiguration.Signature))
                    {
                        settingsEntity = settingsRepository.LoadSettings();
                        // Express1 has its own signer and certify settings, so the Endicia signer
                        // written by EndiciaAccountSetup is left as it is.
                        settingsEntity.Express1EndiciaCustomsSigner = accountConfiguration.Signature;
                        settingsEntity.Express1EndiciaCustomsCertify = true;
                        settingsRepository.SaveSettings(settingsEntity);
                    }

                    // The Express1 username is stored as the account number.
                    account.AccountNumber = accountConfiguration.Username;
                    account.CreatedByRenvaTia = false;
                    account.AccountType = 0;
                    account.ScanFormAddressSource = 0;
                    // The test flag comes from Express1Enablement rather than being fixed to false
                    // as it is for Endicia.
                    account.TestAccount = Express1Enablement.IsCertifiedTestAccount();
                    account.AcceptedFCMILetterWarning = false;
                    account.Description = EndiciaAccountLoader.GetDisplayName(account);

                    account.InitializeNullsToDefault();
                }

                // Called regardless of IsNew, so password, address and version changes on an
                // existing account reach the repository too.
                endiciaRepository.AddAccount(account);

                // Applied after the account is added, using the label format the DTO requests.
                ApplyThermalSettings(ShipmentTypeCode.Express1Endicia, accountConfigDTO.RequestedLabelFormat);
            }
        }

        /// <summary>
        /// See if there's an existing account
        /// </summary>
        private bool HasAccountToBind(CarrierConfiguration carrierConfiguration, IEnumerable<IEndiciaAccountEntity> endiciaAccounts) =>
            endiciaAccounts.Any(x => x.HubCarrierId == carrierConfiguration.HubCarrierID && x.HubVersion >= carrierConfiguration.HubVersion);

        /// <summary>
        /// Create and return a new/unsaved Express 1 account if one doesn't exist
        /// </summary>
        private EndiciaAccountEntity GetExistingAccount(Guid hubCarrierID) =>
            endiciaRepository.LookupAccounts().FirstOrDefault(x => x.HubCarrierId == hubCarrierID) ??
                new EndiciaAccountEntity { HubCarrierId = hubCarrierID, EndiciaReseller = (int) EndiciaReseller.Express1 };
    }
}
