using System.Collections.Generic;
using System.Linq;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Shipping.Settings
{
    /// <summary>
    /// Keeps the package types excluded for each shipment type in the database
    /// </summary>
    public class DefaultPackagingSettingsContext : IExcludedPackageTypeService
    {
        /// <summary>
        /// Replace the excluded package types of the shipment type with the given ones
        /// </summary>
        public void SetExcludedPackageTypes(ShipmentTypeCode shipmentTypeCode, IEnumerable<int> excludedPackages)
        {
            using (DataConnection2 adapter = new DataConnection2(true))
            {
                adapter.DeleteEntitiesDirectly(typeof(ExcludedPackageTypeEntity), new RelationPredicateBucket(ExcludedPackageTypeFields.ShipmentType == (int) shipmentTypeCode));

                foreach (int packageType in excludedPackages)
                {
                    adapter.SaveEntity(new ExcludedPackageTypeEntity { ShipmentType = (int) shipmentTypeCode, PackageType = packageType });
                }

                adapter.Commit();
            }
        }

        /// <summary>
        /// The package types excluded for the shipment type
        /// </summary>
        public List<ExcludedPackageTypeEntity> GetExcludedPackageTypes(ShipmentType2 shipmentType)
        {
            EntityCollection<ExcludedPackageTypeEntity> excluded = new EntityCollection<ExcludedPackageTypeEntity>();

            using (DataConnection2 adapter = new DataConnection2())
            {
                adapter.FetchEntityCollection(excluded, new RelationPredicateBucket(ExcludedPackageTypeFields.ShipmentType == (int) shipmentType.ShipmentTypeCode));
            }

            return excluded.ToList();
        }
    }
}
