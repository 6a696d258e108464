/*
 * Reads validated addresses and shipments from the database and queues entity changes on a shared
 * unit of work. Each read opens its own short-lived connection and passes a predicate built from
 * the shipment ID to EntityFetcher. The two change methods do not touch that connection; they hand
 * the entity to the unit of work held by the action context supplied at construction.
 */
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Actions;
using RenvaTia.AddressValidation.Predicates;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Utility;

namespace RenvaTia.AddressValidation
{
    /// <summary>
    /// Data access
    /// </summary>
    public class AddressValidationDataAccess : AddressValidationBase
    {
        /// <summary>
        /// Its unit of work collects the queued entity changes, so it must be non-null before
        /// either change method is called.
        /// </summary>
        private readonly ActionContext actionContext;

        /// <summary>
        /// Constructor
        /// </summary>
        public AddressValidationDataAccess(ActionContext actionContext)
        {
            this.actionContext = actionContext;
        }

        /// <summary>
        /// Get validated addresses for the given shipmentID
        /// </summary>
        public IEnumerable<ValidatedAddressEntity> FetchValidatedAddresses(long shipmentID, string addressType)
        {
            // The connection is disposed when this block exits, independently of the action
            // context.
            using (DataConnection2 connection = DataConnection2.Create())
            {
                // Filters on both the shipment ID and the address type.
                return EntityFetcher.FetchEntitiesByAddressPredicate<ValidatedAddressEntity>(connection, new ValidatedAddressPredicate(shipmentID, addressType));
            }
        }

        /// <summary>
        /// Get shipments for the given shipmentID
        /// </summary>
        public IEnumerable<ShipmentEntity> GetShipmentsForAddress(long shipmentID)
        {
            using (DataConnection2 connection = DataConnection2.Create())
            {
                // Same per-call connection pattern, keyed on the shipment ID alone.
                return EntityFetcher.FetchEntitiesByAddressPredicate<ShipmentEntity>(connection, new ShipmentByIdPredicate(shipmentID));
            }
        }

        /// <summary>
        /// Delete the specified entity
        /// </summary>
        public void AddEntity(IEntity2 entity)
        {
            actionContext.UnitOfWork.AddForDelete(entity);
        }

        /// <summary>
        /// Save the specified entity
        /// </summary>
        public void DeleteEntity(IEntity2 entity)
        {
            actionContext.UnitOfWork.AddForSave(entity);
        }
    }
}
