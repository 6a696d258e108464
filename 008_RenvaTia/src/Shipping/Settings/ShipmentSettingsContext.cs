using System.Collections.Generic;

namespace RenvaTia.Shipping.Settings
{
    /// <summary>
    /// The service types the user excluded for each shipment type (as IExcludedPackageTypeService keeps the package types)
    /// </summary>
    public interface ShipmentSettingsContext
    {
        /// <summary>
        /// Set the excluded service types of the shipment type
        /// </summary>
        void SetExcludedServiceTypes(ShipmentTypeCode shipmentTypeCode, IEnumerable<int> excludedServiceTypes);
    }
}
