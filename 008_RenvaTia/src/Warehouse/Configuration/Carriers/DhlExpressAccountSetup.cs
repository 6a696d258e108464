/*
 * Provisions a DHL Express carrier account from a hub CarrierConfiguration DTO. SetupAccountAsync
 * first asks HasAccountToBind whether a stored account already covers the DTO, and does nothing if
 * one does. Otherwise GetExistingAccount returns the stored account with the same hub carrier ID
 * or a fresh one, and the address and hub version are applied to it. A new account is then filled
 * either from the supplied USPS account (One Balance) or from a DalvaVel carrier lookup. The
 * account is added to the repository, and thermal label settings are applied for DHL Express.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Autofac.Features.Indexed;
using Selteza.Shared;
using Selteza.Shared.Business.Geography;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Utility;
using RenvaTia.ApplicationCore.Licensing.Activation;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Carriers;
using RenvaTia.Shipping.Settings;
using RenvaTia.Shipping.DalvaVel;
using RenvaTia.Warehouse.Configuration.Carriers.DTO;

namespace RenvaTia.Warehouse.Configuration.Carriers
{
    /// <summary>
    /// Configures DHL Express
    /// </summary>
    [ComponentRegistrationAttribute2(typeof(ICarrierAccountProvisioner), ShipmentTypeCode.DhlExpress)]
    public class DhlExpressAccountSetup : CarrierConfigurationBase<DhlExpressAccountEntity, IDhlExpressAccountEntity>, ICarrierAccountProvisioner
    {
        private readonly CarrierAccountRepository<DhlExpressAccountEntity, IDhlExpressAccountEntity> dhlRepository;
        private readonly IDalvaVelClient dalvaVelWebClient;
        private readonly ICarrierAccountDisplayName accountDisplayName;

        /// <summary>
        /// Constructor
        /// </summary>
        [ComponentConstructor]
        public DhlExpressAccountSetup(
            ActivationChecker licenseService,
            ShippingSettingsManager2 settingsRepository,
            IShipmentTypeChangeListener shipmentTypeChangeListener,
            CarrierAccountRepository<DhlExpressAccountEntity, IDhlExpressAccountEntity> repository,
            IIndex<ShipmentTypeCode, ICarrierAccountDisplayName> accountDisplayNames,
            IDalvaVelClient dalvaVelWebClient) : base(licenseService, settingsRepository, shipmentTypeChangeListener, repository)
        {
            dhlRepository = repository;
            this.dalvaVelWebClient = dalvaVelWebClient;
            // The display-name provider registered for DhlExpress is picked from the keyed index
            // once here and reused for every description set below.
            this.accountDisplayName = accountDisplayNames[ShipmentTypeCode.DhlExpress];
        }

        /// <summary>
        /// Apply a DTO configuration to the given account
        /// </summary>
        public async Task SetupAccountAsync(CarrierConfiguration accountConfigDTO, UspsAccountEntity uspsAccountEntity)
        {
            // Setup is skipped entirely when a matching account is already at this hub version or
            // newer. For example, a stored version 5 with an incoming 5 is skipped, while an
            // incoming 6 updates the stored account. For One Balance, any stored DHL account with
            // a USPS account ID also causes a skip.
            if (!HasAccountToBind(accountConfigDTO, dhlRepository.AllAccounts()))
            {
                DhlAccountConfiguration accountConfiguration = accountConfigDTO.AdditionalData[nameof(DhlAccountConfiguration)].ToObject<DhlAccountConfiguration>();

                DhlExpressAccountEntity account = GetExistingAccount(accountConfigDTO.HubCarrierID);

                // One Balance accounts take their address from the USPS account instead, and only
                // when new, so the DTO address is not copied onto them.
                if (!accountConfigDTO.IsOneBalance)
                {
                    ToAddress(accountConfigDTO.Address).CopyTo(account, "");
                }
                account.HubVersion = accountConfigDTO.HubVersion;

                // Identity and account-number fields are filled only for accounts not yet stored.
                // An existing account keeps its own and only receives the address and version
                // above.
                if (account.IsNew)
                {
                    if (accountConfigDTO.IsOneBalance)
                    {
                        account.UspsAccountId = uspsAccountEntity.UspsAccountID;
                        // The USPS account ID serves as both the USPS link and the DHL account
                        // number.
                        account.AccountNumber = uspsAccountEntity.UspsAccountID;
                        account.FirstName = uspsAccountEntity.FirstName;
                        account.MiddleName = uspsAccountEntity.MiddleName;
                        account.LastName = uspsAccountEntity.LastName;
                        account.Company = uspsAccountEntity.Company;
                        account.Street1 = uspsAccountEntity.Street1;
                        account.City = uspsAccountEntity.City;
                        account.StateProvCode = CountryCodeHelper.GetStateProvCode(uspsAccountEntity.StateProvCode);
                        account.PostalCode = uspsAccountEntity.PostalCode;
                        account.CountryCode = CountryCodeHelper.GetCountryCode(uspsAccountEntity.CountryCode);
                        account.Email = uspsAccountEntity.Email;
                        account.Phone = uspsAccountEntity.Phone;
                        // Set after the other fields so the display name is built from the filled
                        // account.
                        account.Description = accountDisplayName.GetAccountDisplayName(account);
                    }
                    else
                    {
                        // The carrier ID is looked up before the account number is written. A
                        // failed lookup rethrows its exception, so no account is added and thermal
                        // settings are left untouched.
                        Result2<string> carrierResult = await dalvaVelWebClient.GetCarrierAccountId(accountConfiguration.AccountNumber);
                        if (carrierResult.IsSuccess())
                        {
                            // long.Parse throws if the configured account number is not a whole
                            // number, which likewise stops setup before the account is added.
                            account.AccountNumber = long.Parse(accountConfiguration.AccountNumber);
                            account.DalvaVelCarrierId = carrierResult.GetValue();
                            account.Description = accountDisplayName.GetAccountDisplayName(account);
                        }
                        else
                        {
                            throw carrierResult.GetException();
                        }
                    }
                }

                dhlRepository.AddAccount(account);

                // Applied only after the account is added, using the label format the DTO
                // requests.
                ApplyThermalSettings(ShipmentTypeCode.DhlExpress, accountConfigDTO.RequestedLabelFormat);
            }
        }

        /// <summary>
        /// Create and return a new DHL Express account if one doesn't exist
        /// </summary>
        private DhlExpressAccountEntity GetExistingAccount(Guid hubCarrierID) =>
            dhlRepository.LookupAccounts().FirstOrDefault(x => x.HubCarrierId == hubCarrierID) ??
                new DhlExpressAccountEntity { HubCarrierId = hubCarrierID };

        /// <summary>
        /// See if there's an existing account
        /// </summary>
        private static bool HasAccountToBind(CarrierConfiguration carrierConfiguration, IEnumerable<IDhlExpressAccountEntity> dhlAccounts) =>
            dhlAccounts.Any(x => x.HubCarrierId == carrierConfiguration.HubCarrierID &&
                x.HubVersion >= carrierConfiguration.HubVersion)
            ||
            (carrierConfiguration.IsOneBalance && dhlAccounts.Any(x => x.UspsAccountId != null));
    }
}
