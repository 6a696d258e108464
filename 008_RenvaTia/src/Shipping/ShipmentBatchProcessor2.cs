namespace RenvaTia.Shipping
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Data.Connection;
    using Data.Model.EntityClasses;
    using Data.Model.HelperClasses;
    using Selteza.Shared.Utility;
    using SD.LLBLGen.Pro.ORMSupportClasses;

    /// <summary>
    /// Applies changes to shipments, individually or in batches
    /// </summary>
    public class ShipmentBatchProcessor2 : ShipmentBatchProcessor
    {
        /// <summary>
        /// A shipment is processed only if at least one of these four fields has changed.
        /// </summary>
        private static readonly IEnumerable<EntityField2> ShipMapChangeFields = new EntityField2[]
        {
            ShipmentFields.ShipStateProvCode,
            ShipmentFields.ShipCountryCode,
            ShipmentFields.OriginStateProvCode,
            ShipmentFields.OriginCountryCode
        };

        private readonly ShipmentService shipmentService;

        /// <summary>
        /// Constructor
        /// </summary>
        public ShipmentBatchProcessor2(ShipmentService shipmentService)
        {
            this.shipmentService = shipmentService;
        }
        
        /// <summary>
        /// Apply the change to the given shipment using the given connection
        /// </summary>
        public void ApplyShipmentChange(ShipmentEntity shipmentEntity, bool refreshAfterSave, DataConnection connection)
        {
            ShipmentFilters.Save(shipmentEntity, refreshAfterSave, connection);
        }
        
        /// <summary>
        /// Apply the change to the given shipment, using the given concurrency strategy
        /// </summary>
        public void ApplyShipmentChangeWhere(ShipmentEntity shipmentEntity, bool refreshAfterSave, Func<ShipmentEntity, bool> concurrencyStrategy)
        {
            ShipmentFilters.Save(shipmentEntity, refreshAfterSave, concurrencyStrategy);
        }

        /// <summary>
        /// Remove the given shipment
        /// </summary>
        public void RemoveShipment(ShipmentEntity shipmentEntity)
        {
            ShipmentFilters.Remove(shipmentEntity);
        }

        /// <summary>
        /// Process the shipments whose address state or country has changed, returning the failures
        /// </summary>
        public IDictionary<ShipmentEntity, Exception> ProcessShipments(IEnumerable<ShipmentEntity> shipmentEntities)
        {
            // Shipments with none of the fields changed are dropped here and are never saved or
            // validated by this method.
            List<ShipmentEntity> shipments = shipmentEntities.Where(shipmentEntity =>
            {
                foreach (EntityField2 field in ShipMapChangeFields)
                {
                    // Any one changed field is enough; the rest are not checked.
                    if (shipmentEntity.Fields[field.FieldIndex].IsChanged)
                    {
                        return true;
                    }
                }

                return false;
            }).ToList();
            
            // The returned dictionary is the failure set; save failures below are added to it.
            IDictionary<ShipmentEntity, Exception> failures = shipmentService.ProcessShipments(shipments, false);
            
            // Shipments that already failed in the shipment service are not saved.
            foreach (var shipment in shipments.Except(failures.Keys))
            {
                try
                {
                    // Each save opens and disposes its own connection.
                    using (DataConnection2 sqlAdapter = new DataConnection2())
                    {
                        ShipmentFilters.Save(shipment, false, sqlAdapter);
                    }
                }
                catch (SqlForeignKeyException ex)
                {
                    // Foreign key and concurrency failures are recorded and the loop moves on; any
                    // other exception stops processing and nothing is returned.
                    failures[shipment] = ex;
                }
                catch (ORMConcurrencyException ex)
                {
                    failures[shipment] = ex;
                }
            }
            
            // Validate the failed shipments that have not been deleted
            foreach (ShipmentEntity shipment in failures.Select(f => f.Key).Where(f =>  !f.DeletedFromDatabase))
            {
                // Only ObjectDeletedException is ignored; any other exception from Validate
                // escapes and the collected failures are lost.
                try
                {
                    shipmentService.Validate(shipment);
                }
                catch (ObjectDeletedException)
                {
                    // The shipment has already been deleted, so there is nothing to validate
                }
            }

            // Empty when nothing changed or every shipment succeeded.
            return failures;
        }

        /// <summary>
        /// Get the customs item for the given shipment
        /// </summary>
        public ShipmentCustomsItemEntity GetCustomsItem(ShipmentEntity shipment)
        {
            return ShipmentFilters.GetCustomsItem(shipment);
        }
    }
}
