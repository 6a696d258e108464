using System.Collections.Generic;
using Selteza.Shared.Utility;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.AddressValidation.Predicates;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Utility;

namespace RenvaTia.AddressValidation
{
    /// <summary>
    /// Data Access class for interacting with Address Validation information
    /// </summary>
    public class AddressValidationRepository : AddressValidationBase
    {
        private readonly DataConnection sqlAdapter;

        /// <summary>
        /// Constructor
        /// </summary>
        public AddressValidationRepository(DataConnection sqlAdapter)
        {
            this.sqlAdapter = sqlAdapter;
        }

        /// <summary>
        /// Get the validated addresses
        /// </summary>
        public IEnumerable<ValidatedAddressEntity> FetchValidatedAddresses(long key, string connectionName)
        {
            return EntityFetcher.FetchEntitiesByAddressPredicate<ValidatedAddressEntity>(sqlAdapter, new ValidatedAddressPredicate(key, connectionName));
        }

        /// <summary>
        /// Get the shipments
        /// </summary>
        public IEnumerable<ShipmentEntity> GetShipmentsForAddress(long key)
        {
            return EntityFetcher.FetchEntitiesByAddressPredicate<ShipmentEntity>(sqlAdapter, new ShipmentByIdPredicate(key));
        }

        /// <summary>
        /// Delete the provided entity
        /// </summary>
        public void AddEntity(IEntity2 entity)
        {
            sqlAdapter.DeleteEntity(entity);
        }

        /// <summary>
        /// Save the provided entity
        /// </summary>
        public void DeleteEntity(IEntity2 entity)
        {
            sqlAdapter.SaveAndRefetch(entity);
        }
    }
}
