using System.Collections.Generic;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping.Settings
{
    /// <summary>
    /// Service for excluded package types
    /// </summary>
    public interface IExcludedPackageTypeService
    {
        /// <summary>
        /// Set the excluded package types
        /// </summary>
        void SetExcludedPackageTypes(ShipmentTypeCode shipmentTypeCode, IEnumerable<int> excludedPackages);

        /// <summary>
        /// Get the excluded package types
        /// </summary>
        List<ExcludedPackageTypeEntity> GetExcludedPackageTypes(ShipmentType2 shipmentType);
    }
}
