using System.Collections.Generic;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Carriers.Postal;

namespace RenvaTia.Shipping
{
    /// <summary>
    /// Manager of registered ShipmentTypes
    /// </summary>
    public interface ShipmentAdapterFactory
    {
        /// <summary>
        /// All available types
        /// </summary>
        IEnumerable<ShipmentTypeCode> SupportedShipmentTypes { get; }

        /// <summary>
        /// AvailableTypes
        /// </summary>
        List<ShipmentType2> ShipmentTypeDetails { get; }

        /// <summary>
        /// Get the list of all carrier codes
        /// </summary>
        IEnumerable<ShipmentTypeCode> ActiveShipmentTypes { get; }

        /// <summary>
        /// Maps the shipment type code to the image index used in ShipmentTypeManager
        /// </summary>
        int GetServiceCode(ShipmentTypeCode shipmentTypeCode);

        /// <summary>
        /// Gets the configurable shipment type codes
        /// </summary>
        IEnumerable<ShipmentTypeCode> ConfigurableShipmentTypes { get; }

        /// <summary>
        /// Gets the PrimaryTypeCodes
        /// </summary>
        IEnumerable<ShipmentTypeCode> VisibleShipmentTypes { get; }

        /// <summary>
        /// Get the registered ShipmentType associated the given shipment
        /// </summary>
        ShipmentType2 GetShipmentTypeDetails(ShipmentEntity shipment);

        /// <summary>
        /// Get the registered ShipmentType associated with the given type code
        /// </summary>
        ShipmentType2 GetShipmentTypeDetailsByCode(ShipmentTypeCode typeCode);

        /// <summary>
        /// Update/save the shipment using the validation available via the ShipmentType. To appropriately update, it may create a new sub-shipment and switch the type code, and then delete
        /// the old sub shipment. Takes every possible step to appropriately update the data in the shipment from any editing or change in type code that was done.
        /// This requires the shipment already be loaded, and any desired changes made to the entity.
        /// </summary>
        void SetShipmentEnabled(ShipmentEntity shipment, bool saveToDb);

        /// <summary>
        /// Get the ShipmentType for the shipment
        /// </summary>
        ShipmentType2 GetShipmentTypeDetailsFor(IShipmentEntity shipmentType);

        /// <summary>
        /// Returns if the given service type is enabled inside of RenvaTia
        /// </summary>
        bool IsDisplayed(ShipmentTypeCode typeCode);

        /// <summary>
        /// Returns if the given postal service type is supported
        /// </summary>
        bool IsPostalServiceSupported(PostalServiceType serviceType);

        /// <summary>
        /// Returns if the given shipment type is a PrimaryType
        /// </summary>
        bool IsAccountBased(ShipmentTypeCode typeCode);

        /// <summary>
        /// LegacyService types are modern service types that are disabled
        /// Where a carrier represents each of its services as a separate shipment type this will handle mapping legacy shipment types to modern ones
        /// </summary>
        List<ShipmentTypeCode> GetShipmentTypeCodes();
    }
}
