/*
 * Provisions an Endicia account from a hub CarrierConfiguration DTO. SetupAccountAsync returns
 * without changes when HasAccountToBind finds an account with the same hub carrier ID at an equal
 * or newer hub version. Otherwise it takes the matching stored account or a new one and copies the
 * DTO address and version onto it. A new account also gets credentials and fixed defaults, and its
 * customs signer may be saved into shared shipping settings. Finally the account is added and
 * thermal settings are applied for Endicia.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Security;
using RenvaTia.ApplicationCore.Licensing.Activation;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Carriers;
using RenvaTia.Shipping.Carriers.Postal.Endicia;
using RenvaTia.Shipping.Settings;
using RenvaTia.Warehouse.Configuration.Carriers.DTO;

namespace RenvaTia.Warehouse.Configuration.Carriers
{
    /// <summary>
    /// Endicia configuration
    /// </summary>
    [ComponentRegistrationAttribute2(typeof(ICarrierAccountProvisioner), ShipmentTypeCode.Endicia)]
    public class EndiciaAccountSetup : CarrierConfigurationBase<EndiciaAccountEntity, IEndiciaAccountEntity>, ICarrierAccountProvisioner
    {
        private readonly CarrierAccountRepository<EndiciaAccountEntity, IEndiciaAccountEntity> endiciaRepository;
        /// <summary>
        /// Used to load and save shared shipping settings when a new account carries a customs
        /// signature.
        /// </summary>
        private readonly ShippingSettingsManager2 settingsRepository;

        /// <summary>
        /// Constructor
        /// </summary>
        public EndiciaAccountSetup(
            ActivationChecker licenseService,
            CarrierAccountRepository<EndiciaAccountEntity, IEndiciaAccountEntity> repository,
            ShippingSettingsManager2 settingsRepository,
            IShipmentTypeChangeListener shipmentTypeChangeListener) : base(licenseService, settingsRepository, shipmentTypeChangeListener, repository)
        {
            endiciaRepository = repository;
            this.settingsRepository = settingsRepository;
        }

        /// <summary>
        /// Apply a DTO configuration to the given account
        /// </summary>
        public async Task SetupAccountAsync(CarrierConfiguration accountConfigDTO, UspsAccountEntity uspsAccountEntity)
        {
            // With a stored hub version 3, an incoming version 2 or 3 is skipped, and an incoming
            // 4 reruns setup on the stored account.
            if (!HasAccountToBind(accountConfigDTO, endiciaRepository.AllAccounts()))
            {
                var accountConfiguration = accountConfigDTO.AdditionalData[nameof(EndiciaAccountConfiguration)].ToObject<EndiciaAccountConfiguration>();

                ShippingSettingsEntity settingsEntity;

                var account = GetExistingAccount(accountConfigDTO.HubCarrierID);

                // Unlike the One Balance path for DHL, the address and hub version are applied to
                // existing accounts as well as new ones.
                ToAddress(accountConfigDTO.Address).CopyTo(account, "");
                account.HubVersion = accountConfigDTO.HubVersion;

                if (account.IsNew)
                {
                    // A non-empty signature turns on customs certification with that signer in the
                    // global settings. This is saved immediately and separately from the account.
                    if (!string.IsNullOrEmpty(accountConfiguration.Signature))
                    {
                        settingsEntity = settingsRepository.LoadSettings();
                        settingsEntity.EndiciaCustomsSigner = accountConfiguration.Signature;
                        settingsEntity.EndiciaCustomsCertify = true;
                        settingsRepository.SaveSettings(settingsEntity);
                    }

                    account.AccountNumber = accountConfiguration.AccountNumber;
                    // The passphrase is stored only in encrypted form, with the configuration type
                    // name passed as the second argument to PasswordEncryptor.
                    account.ApiUserPassword = PasswordEncryptor.Encrypt(accountConfiguration.Passphrase, nameof(EndiciaAccountConfiguration));
                    account.CreatedByRenvaTia = false;
                    account.EndiciaReseller = (int) EndiciaReseller.None;
                    account.WebPassword = string.Empty;
                    account.ApiInitialPassword = string.Empty;
                    account.SignupConfirmation = string.Empty;
                    account.AccountType = -1;
                    account.TestAccount = false;
                    account.ScanFormAddressSource = 0;
                    account.AcceptedFCMILetterWarning = false;
                    account.Description = EndiciaAccountLoader.GetDisplayName(account);

                    account.InitializeNullsToDefault();
                }

                // Called whether the account is new or existing, so an existing account's updated
                // address and version are handed to the repository too.
                endiciaRepository.AddAccount(account);
                // Applied after the account is added, using the label format the DTO requests.
                ApplyThermalSettings(ShipmentTypeCode.Endicia, accountConfigDTO.RequestedLabelFormat);
            }
        }

        /// <summary>
        /// See if there's an existing account
        /// </summary>
        private bool HasAccountToBind(CarrierConfiguration carrierConfiguration, IEnumerable<IEndiciaAccountEntity> endiciaAccounts) =>
            endiciaAccounts.Any(x => x.HubCarrierId == carrierConfiguration.HubCarrierID && x.HubVersion >= carrierConfiguration.HubVersion);

        /// <summary>
        /// Create and return a new/unsaved account if one doesn't exist
        /// </summary>
        private EndiciaAccountEntity GetExistingAccount(Guid hubCarrierID) =>
            endiciaRepository.LookupAccounts().FirstOrDefault(x => x.HubCarrierId == hubCarrierID) ??
                new EndiciaAccountEntity { HubCarrierId = hubCarrierID };
    }
}
