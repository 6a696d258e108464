using System.Collections.Generic;
using System.Linq;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.ApplicationCore;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Api;
using RenvaTia.Shipping.Settings;

namespace RenvaTia.Shipping.Carriers.UPS.UpsEnvironment
{
    /// <summary>
    /// UPS settings and accounts for the API, from the stored shipping settings and UPS accounts
    /// </summary>
    public class UpsApiEnvironment : IShipmentTypeApi
    {
        /// <summary>
        /// Whether test settings are used
        /// </summary>
        public bool UseTestSettings { get; set; }

        /// <summary>
        /// Whether an account setup is pending
        /// </summary>
        public bool HasAccountSetupPending { get; set; }

        /// <summary>
        /// The shipping settings the API uses
        /// </summary>
        public virtual ShippingSettingsEntity GetShippingSettings() => ShippingSettingsManager.Fetch();

        /// <summary>
        /// Save the shipping settings
        /// </summary>
        public void SaveShippingSettings(ShippingSettingsEntity settings) => ShippingSettingsManager.Save(settings);

        /// <summary>
        /// The UPS account the shipment uses
        /// </summary>
        public virtual IEntity2 GetShipmentAccount(ShipmentEntity shipment)
        {
            if (shipment?.Ups == null)
            {
                throw new UpsException("It is expected that shipment and UPS entity are not null.");
            }

            return UpsAccountFilters.GetAccount(shipment.Ups.UpsAccountID);
        }

        /// <summary>
        /// All UPS accounts
        /// </summary>
        public virtual IEnumerable<IEntity2> GetAllAccounts() => UpsAccountFilters.GetAccounts().Cast<IEntity2>();

        /// <summary>
        /// Whether the application is ready (not in maintenance)
        /// </summary>
        public bool IsApplicationReady => !AppContextAccessor.IsMaintenanceAndRelaunchInProgress();
    }
}
