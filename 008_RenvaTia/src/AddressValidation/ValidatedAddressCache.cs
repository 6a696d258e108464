using System.Collections.Generic;
using System.Linq;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.AddressValidation
{
    /// <summary>
    /// In-memory cache of validated addresses.
    /// </summary>
    /// <remarks>
    /// Entries that are not cached are loaded from the database
    /// </remarks>
    public class ValidatedAddressCache : ValidationResult
    {
        readonly Dictionary<long, Dictionary<string, List<ValidatedAddressEntity>>> state =
            new Dictionary<long, Dictionary<string, List<ValidatedAddressEntity>>>();

        /// <summary>
        /// Store an empty set of candidates for a particular shipment and prefix
        /// </summary>
        public void StoreEmpty(long shipmentId, string prefix)
        {
            Store(shipmentId, Enumerable.Empty<ValidatedAddressEntity>(), prefix);
        }

        /// <summary>
        /// Store candidates for a particular shipment and prefix
        /// </summary>
        public void Store(long shipmentId, IEnumerable<ValidatedAddressEntity> candidates, string prefix)
        {
            string sanitizedPrefix = prefix;
            var sanitizedCandidates = candidates.ToList();
            // Every stored entity is stamped with the prefix it is filed under, so an entity
            // always reports the same key the cache holds it by.
            sanitizedCandidates.ForEach(c => c.AddressPrefix = sanitizedPrefix);

            // Storing again for the same shipment and prefix replaces the earlier list rather than
            // appending to it.
            if (state.ContainsKey(shipmentId))
            {
                if (state[shipmentId].ContainsKey(sanitizedPrefix))
                {
                    state[shipmentId][sanitizedPrefix] = sanitizedCandidates;
                }
                else
                {
                    state[shipmentId].Add(sanitizedPrefix, sanitizedCandidates);
                }
            }
            else
            {
                state.Add(shipmentId, new Dictionary<string, List<ValidatedAddressEntity>>()
                {
                    { sanitizedPrefix, sanitizedCandidates }
                });
            }
        }

        /// <summary>
        /// Get cached entries, or load them from the database when not cached
        /// </summary>
        public IEnumerable<ValidatedAddressEntity> Get(long shipmentId, string prefix)
        {
            if (HasCached(shipmentId, prefix))
            {
                // A cached empty list is returned as is, so StoreEmpty keeps later calls from
                // going to the database.
                return state[shipmentId][prefix];
            }

            // On a cache miss the loaded rows are returned but not stored, so every miss opens a
            // new connection.
            using (DataConnection2 adapter = new DataConnection2())
            {
                return ValidatedAddressManager.Load(adapter, shipmentId, prefix);
            }
        }

        /// <summary>
        /// Delete the data for a given shipment ID and prefix using the given connection
        /// </summary>
        public void InvalidateWithConnection(DataConnection connection, long shipmentId, string prefix)
        {
            Invalidate(new AddressValidationRepository(connection), shipmentId, prefix);
        }

        /// <summary>
        /// Delete the data for a given shipment ID and prefix
        /// </summary>
        public void Invalidate(AddressValidationBase data, long shipmentId, string prefix)
        {
            // Only cached entries are deleted; an uncached shipment and prefix leaves the database
            // untouched.
            if (!HasCached(shipmentId, prefix))
            {
                return;
            }

            ValidatedAddressManager.Delete(data, shipmentId, prefix);

            // Each cached candidate is deleted one by one after the bulk delete for the shipment
            // and prefix.
            foreach (var entry in state[shipmentId][prefix])
            {
                ValidatedAddressManager.DeleteValidatedAddress(data, shipmentId, entry);
            }

            // remove the specific prefix entry from the state. If the state has no more prefixes
            // left, remove the entire shipment from the state.
            state[shipmentId].Remove(prefix);
            // Dropping empty shipment maps stops the outer dictionary from keeping shipments with
            // no prefixes.
            if (!state[shipmentId].Any())
            {
                state.Remove(shipmentId);
            }
        }

        IEnumerable<ValidatedAddressEntity> ValidationResult.GetValidatedAddresses(long shipmentID, string shippingAddressSuffix) => Get(shipmentID, shippingAddressSuffix);

        void ValidationResult.SaveValidatedAddresses(long shipmentID, IEnumerable<ValidatedAddressEntity> validatedAddressEntities, string addressSuffix) => Store(shipmentID, validatedAddressEntities, addressSuffix);

        void ValidationResult.SaveValidatedAddresses(DataConnection adapter, long shipmentID, string addressSuffix)
        {
            if (!HasCached(shipmentID, addressSuffix))
            {
                return;
            }

            ValidatedAddressManager.Delete(new AddressValidationRepository(adapter), shipmentID, addressSuffix);

            foreach (ValidatedAddressEntity entity in state[shipmentID][addressSuffix])
            {
                entity.IsNew = true;
                foreach (IEntityFieldCore field in entity.Fields)
                {
                    field.IsChanged = true;
                }

                entity.ConsumerID = shipmentID;
                adapter.SaveAndRefetch(entity);
            }
        }

        void ValidationResult.DeleteAddresses(DataConnection adapter, long shipmentID, string addressSuffix) => InvalidateWithConnection(adapter, shipmentID, addressSuffix);

        void ValidationResult.CopyAddresses(AddressValidationBase source, long shipmentID, string addressSuffix) => Store(shipmentID, source.FetchValidatedAddresses(shipmentID, addressSuffix), addressSuffix);

        void ValidationResult.DeleteValidatedAddress(long shipmentID, string addressSuffix)
        {
            using (DataConnection2 adapter = new DataConnection2())
            {
                InvalidateWithConnection(adapter, shipmentID, addressSuffix);
            }
        }

        /// <summary>
        /// Check if the cache has given shipment and prefix
        /// </summary>
        bool HasCached(long shipmentId, string prefix)
        {
            return state.ContainsKey(shipmentId) && state[shipmentId].ContainsKey(prefix);
        }
    }
}
