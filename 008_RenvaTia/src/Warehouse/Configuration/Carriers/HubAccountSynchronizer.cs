using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Autofac;
using Autofac.Features.Indexed;
using Common.Logging;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Threading;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Carriers;
using RenvaTia.Shipping.Carriers.Postal.Usps;
using RenvaTia.Shipping.Settings.OneBalance;
using RenvaTia.Warehouse.Configuration.Carriers.DTO;

namespace RenvaTia.Warehouse.Configuration.Carriers
{
    /// <summary>
    /// Carrier configuration for warehouse
    /// </summary>
    [ComponentRegistration(ComponentLifetime.UniqueImplementation)]
    public class HubAccountSynchronizer : CarrierSynchronizerBase
    {
        private readonly ILog log;
        private readonly IIndex<ShipmentTypeCode, ICarrierAccountProvisioner> warehouseCarrierSetup;
        private readonly CarrierAccountRepository<UspsAccountEntity, IUspsAccountEntity> uspsAccountRepository;
        private readonly IOneBalanceSettings oneBalanceSettings;

        /// <summary>
        /// Constructor
        /// </summary>
        public HubAccountSynchronizer(IIndex<ShipmentTypeCode, ICarrierAccountProvisioner> warehouseCarrierSetup,
            CarrierAccountRepository<UspsAccountEntity, IUspsAccountEntity> uspsAccountRepository,
            IOneBalanceSettings oneBalanceSettings)
        {
            this.warehouseCarrierSetup = warehouseCarrierSetup;
            this.uspsAccountRepository = uspsAccountRepository;
            this.oneBalanceSettings = oneBalanceSettings;
            log = LogManager.GetLogger(typeof(HubAccountSynchronizer));
        }

        /// <summary>
        /// Returns true if the one balance configuration should not be applied, either because
        /// there is none or because the existing account belongs to a different user
        /// </summary>
        private bool OneBalancedAccount(CarrierConfiguration oneBalanceConfiguration, UspsAccountEntity uspsAccount)
        {
            if (oneBalanceConfiguration == null)
            {
                return true;
            }

            if (uspsAccount == null)
            {
                return false;
            }

            string oneBalanceAccount = oneBalanceConfiguration.AdditionalData[CarrierConfigurationProperties.UspsAccountPropertyName].ToObject<UspsAccountConfiguration>().Username;

            return !string.Equals(uspsAccount.Username, oneBalanceAccount, System.StringComparison.InvariantCultureIgnoreCase);
        }

        /// <summary>
        /// Saves the carrier configurations to RenvaTia
        /// </summary>
        public async Task SynchronizeAsync(IEnumerable<CarrierConfiguration> carrierConfigurations)
        {
            CarrierConfiguration oneBalanceConfiguration = carrierConfigurations.SingleOrDefault(c => c.CarrierType == ShipmentTypeCode.Usps && c.IsOneBalance);
            UspsAccountEntity oneBalanceAccount = oneBalanceSettings.GetDefaultAccount();
            bool oneBalancedAccount = OneBalancedAccount(oneBalanceConfiguration, oneBalanceAccount);

            if (oneBalancedAccount)
            {
                log.Warn(nameof(OneBalancedAccount));
            }
            else
            {
                await warehouseCarrierSetup[ShipmentTypeCode.Usps].SetupAccountAsync(oneBalanceConfiguration, null).ConfigureAwait(false);

                // Ensure the one balance account exists after saving
                // it and has an HubCarrierId attached to it.
                oneBalanceAccount = oneBalanceAccount ?? uspsAccountRepository.LookupAccounts().Single(a => a.HubCarrierId == oneBalanceConfiguration.HubCarrierID);
            }

            foreach (CarrierConfiguration carrierConfiguration in carrierConfigurations)
            {
                if (oneBalanceConfiguration?.HubCarrierID == carrierConfiguration.HubCarrierID)
                {
                    // Since One balance is updated before the loop
                    // if the same instance is found in the for loop it will
                    // skip the update.
                    continue;
                }

                // Skip one balance carriers when the one balance configuration was not applied
                if (!oneBalancedAccount || !carrierConfiguration.IsOneBalance)
                {
                    try
                    {
                        await warehouseCarrierSetup[carrierConfiguration.CarrierType]?.SetupAccountAsync(carrierConfiguration, oneBalanceAccount);
                    }
                    catch (Exception ex)
                    {
                        log.Error($"Error saving {EnumDescriptions.GetDescription(carrierConfiguration.CarrierType)}: {ex.Message}", ex);
                    }
                }
            }
        }
    }
}
