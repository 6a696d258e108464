using System.Collections.Generic;
using RenvaTia.Data.Model.EntityClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Shipping.Api
{
    /// <summary>
    /// Api for shipping entities such as shipments, shipping settings, and order shipping infomation.
    /// </summary>
    public interface IShipmentTypeApi
    {
        /// <summary>
        /// Enable/disable ISP
        /// </summary>
        bool UseTestSettings { get; set; }

        /// <summary>
        /// Enable/disable Insurance
        /// </summary>
        bool HasAccountSetupPending { get; set; }

        /// <summary>
        /// Get the ShippingSettingEntity singleton
        /// </summary>
        ShippingSettingsEntity GetShippingSettings();

        /// <summary>
        /// Save a ShippingSettingsEntity to the single shared instance
        /// </summary>
        void SaveShippingSettings(ShippingSettingsEntity settings);

        /// <summary>
        /// Get the order address information for the shipment
        /// </summary>
        IEntity2 GetShipmentAccount(ShipmentEntity shipment);

        /// <summary>
        /// Get the collection of available order addresses suitable to ship to.
        /// </summary>
        IEnumerable<IEntity2> GetAllAccounts();

        /// <summary>
        /// Should we show the displays to collect the FedEx Url from the user
        /// </summary>
        bool IsApplicationReady { get; }
    }
}
