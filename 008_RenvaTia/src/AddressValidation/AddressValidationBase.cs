using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.AddressValidation
{
    /// <summary>
    /// Data access for address validation
    /// </summary>
    public interface AddressValidationBase
    {
        /// <summary>
        /// Fetch the validated addresses for the given shipment and address suffix
        /// </summary>
        IEnumerable<ValidatedAddressEntity> FetchValidatedAddresses(long shipmentID, string addressSuffix);

        /// <summary>
        /// Get the shipments for the given id
        /// </summary>
        IEnumerable<ShipmentEntity> GetShipmentsForAddress(long id);

        /// <summary>
        /// Add an entity
        /// </summary>
        void AddEntity(IEntity2 entity);

        /// <summary>
        /// Delete an entity
        /// </summary>
        void DeleteEntity(IEntity2 entity);
    }
}
