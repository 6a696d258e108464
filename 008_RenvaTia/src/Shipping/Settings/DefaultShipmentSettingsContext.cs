using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Shipping.Settings
{
    /// <summary>
    /// Keeps the service types excluded for each shipment type in the database
    /// </summary>
    public class DefaultShipmentSettingsContext : ShipmentSettingsContext
    {
        /// <summary>
        /// Replace the excluded service types of the shipment type with the given ones
        /// </summary>
        public void SetExcludedServiceTypes(ShipmentTypeCode shipmentTypeCode, IEnumerable<int> excludedServiceTypes)
        {
            using (DataConnection2 adapter = new DataConnection2(true))
            {
                adapter.DeleteEntitiesDirectly(typeof(ExcludedServiceTypeEntity), new RelationPredicateBucket(ExcludedServiceTypeFields.ShipmentType == (int) shipmentTypeCode));

                foreach (int serviceType in excludedServiceTypes)
                {
                    adapter.SaveEntity(new ExcludedServiceTypeEntity { ShipmentType = (int) shipmentTypeCode, ServiceType = serviceType });
                }

                adapter.Commit();
            }
        }
    }
}
