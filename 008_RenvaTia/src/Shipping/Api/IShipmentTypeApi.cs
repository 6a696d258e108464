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
        bool IsEnabled { get; set; }

        /// <summary>
        /// Enable/disable Insurance
        /// </summary>
        bool IsSyncEnabled { get; set; }

        /// <summary>
        /// Get the ShippingSettingEntity singleton
        /// </summary>
        ShippingSettingsEntity GetSettings();

        /// <summary>
        /// Save a ShippingSettingsEntity to the single shared instance
        /// </summary>
        void SetSettings(ShippingSettingsEntity settings);

        /// <summary>
        /// Get the order address information for the shipment
        /// </summary>
        IEntity2 GetEntity(ShipmentEntity shipment);

        /// <summary>
        /// Get the collection of available order addresses suitable to ship to.
        /// </summary>
        IEnumerable<IEntity2> GetEntities();

        /// <summary>
        /// Should we show the displays to collect the FedEx Url from the user
        /// </summary>
        bool IsConnected { get; }
    }
}
