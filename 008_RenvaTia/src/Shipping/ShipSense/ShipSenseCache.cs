/*
 * Shipments are grouped by a hash key, which is computed from their order items and the ShipSense
 * uniqueness XML, and each key also gets at most one knowledgebase entry, fetched from the service
 * for the first shipment's order that produces it. The constructor reads the ShipSense settings
 * once and then loads the given shipments, so the enabled flag and uniqueness XML stay fixed for
 * this instance. UpdateShipment first drops processed or deleted shipments from the cache. It then
 * reclassifies the updated shipment against its key's entry and, when ShipSense is enabled, copies
 * that shipment's package and customs details to the other shipments under the same key.
 */
using System.Collections.Generic;
using System.Linq;
using Selteza.Shared.ComponentRegistration;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Services;
using RenvaTia.Shipping.Settings;
using RenvaTia.Shipping.ShipSense.Hashing;

namespace RenvaTia.Shipping.ShipSense
{
    /// <summary>
    /// Knowledge base for ShipSense
    /// </summary>
    [ComponentRegistration(ComponentLifetime.InstancePerLifetimeScope, RegisterAs = ComponentLifetime.Self)]
    public class ShipSenseCache : ShipSenseBase
    {
        private readonly bool enabled;
        private readonly string uniquenessXml;
        private readonly IShipSenseService hashKeyCalculator;
        private readonly Dictionary<string, List<ShipmentEntity>> shipmentCache;
        private readonly Dictionary<string, KnowledgebaseEntry> knowledgebaseCache;
        private readonly ShipSenseXmlParser retriever;

        /// <summary>
        /// Constructor
        /// </summary>
        public ShipSenseCache(IEnumerable<ShipmentEntity> shipments, ShippingSettingsManager2 settings, IShipSenseService hashKeyCalculator)
        {
            // A sequence that is already a list is used as it is; any other sequence is first
            // copied into a list.
            IEnumerable<ShipmentEntity> list = shipments as IList<ShipmentEntity> ?? shipments.ToList();

            this.hashKeyCalculator = hashKeyCalculator;
            // Settings are read only here, so a later settings change is not seen by an existing
            // cache.
            IShippingSettingsEntity shippingSettings = settings.LoadSettingsEntity();

            enabled = shippingSettings.ShipSenseEnabled;
            uniquenessXml = shippingSettings.ShipSenseUniquenessXml;
            retriever = new ShipSenseXmlParser();

            shipmentCache = new Dictionary<string, List<ShipmentEntity>>();
            knowledgebaseCache = new Dictionary<string, KnowledgebaseEntry>();

            // This must stay after the field assignments, because ComputeHashKey uses
            // hashKeyCalculator, retriever and uniquenessXml.
            LoadShipments(list);
        }

        /// <summary>
        /// Get shipments from the cache
        /// </summary>
        public IEnumerable<ShipmentEntity> Shipments => shipmentCache.SelectMany(pair => pair.Value);

        /// <summary>
        /// Get knowledgebase entries from the cache
        /// </summary>
        public IEnumerable<KnowledgebaseEntry> Entries => knowledgebaseCache.Select(pair => pair.Value);

        /// <summary>
        /// Load shipments into the cache
        /// </summary>
        public void LoadShipments(IEnumerable<ShipmentEntity> shipments)
        {
            // Deleted shipments are filtered here as well as in AddShipment, so neither path
            // caches them.
            foreach (ShipmentEntity shipment in shipments.Where(shipment => !shipment.DeletedFromDatabase))
            {
                AddShipment(shipment);
            }
        }

        /// <summary>
        /// Load shipment into the shipment cache
        /// </summary>
        public void AddShipment(ShipmentEntity shipment)
        {
            if (shipment == null || shipment.DeletedFromDatabase)
            {
                return;
            }

            // A shipment whose hash cannot be computed is not cached and produces no knowledgebase
            // entry.
            HashResult hashKey = ComputeHashKey(shipment);
            if (hashKey.GetIsSuccessful())
            {
                // The list for a key is created the first time that key is seen.
                if (!shipmentCache.ContainsKey(hashKey.GetHashValue()))
                {
                    shipmentCache[hashKey.GetHashValue()] = new List<ShipmentEntity>();
                }

                // An earlier object with the same ShipmentID is replaced rather than duplicated.
                // For example, adding shipment 5 twice leaves one entry, the latest object. This
                // only applies within the list for this key.
                shipmentCache[hashKey.GetHashValue()].RemoveAll(x => x.ShipmentID == shipment.ShipmentID);
                shipmentCache[hashKey.GetHashValue()].Add(shipment);
                // An entry is fetched only if this key has none yet, so the first shipment cached
                // under a key decides its entry.
                UpdateKnowledgebaseCache(hashKey.GetHashValue(), shipment);
            }
        }

        /// <summary>
        /// Update the knowledgebase cache
        /// </summary>
        public void Clear()
        {
            // Only the entries are discarded. The shipment lists stay, and each key's entry is
            // rebuilt from the first shipment in its list.
            knowledgebaseCache.Clear();

            foreach (string key in shipmentCache.Keys)
            {
                // FirstOrDefault covers lists that RemoveShipment has emptied, which remain in the
                // dictionary.
                ShipmentEntity shipment = shipmentCache[key].FirstOrDefault();

                if (shipment != null && !shipment.DeletedFromDatabase)
                {
                    UpdateKnowledgebaseCache(key, shipment);
                }
            }
        }

        /// <summary>
        /// Delete shipment from the shipment cache
        /// </summary>
        public void RemoveShipment(ShipmentEntity shipment)
        {
            HashResult hashKey = ComputeHashKey(shipment);
            if (hashKey.GetIsSuccessful())
            {
                // The list for the key must already exist, because the dictionary indexer throws
                // KeyNotFoundException otherwise. An emptied list is left in place.
                shipmentCache[hashKey.GetHashValue()].Remove(shipment);
            }
        }

        /// <summary>
        /// Synchronize after an update
        /// </summary>
        public void UpdateShipment(ShipmentEntity shipment)
        {
            // ToList takes a snapshot first, because RemoveShipment changes the lists that
            // Shipments enumerates lazily, and changing them during enumeration would throw.
            foreach (ShipmentEntity cachedShipment in Shipments.Where(x => x.Processed || x.DeletedFromDatabase).ToList())
            {
                RemoveShipment(cachedShipment);
            }

            HashResult hashKey = ComputeHashKey(shipment);

            if (hashKey.GetIsSuccessful())
            {
                // Only shipments that already have ShipSense applied are reclassified. The status
                // becomes Applied if the cached entry still matches the shipment, and Overwritten
                // if it does not.
                if (shipment.ShipSenseStatus != (int) ShipSenseStatus.NotApplied &&
                    knowledgebaseCache.ContainsKey(hashKey.GetHashValue()))
                {
                    KnowledgebaseEntry knowledgebaseEntry = knowledgebaseCache[hashKey.GetHashValue()];
                    shipment.ShipSenseStatus = knowledgebaseEntry.Matches(shipment) ? (int) ShipSenseStatus.Applied : (int) ShipSenseStatus.Overwritten;
                }

                // Propagation runs even when the status above was left unchanged or no entry
                // exists for the key.
                SynchronizeLowerLevelData(hashKey, shipment);
            }
        }

        /// <summary>
        /// Apply the package and customs details of the shipment to the other cached shipments with the same hash key
        /// </summary>
        private void SynchronizeLowerLevelData(HashResult hashKey, ShipmentEntity shipment)
        {
            // When ShipSense is disabled nothing is copied, although the status update in
            // UpdateShipment has already happened.
            if (enabled && shipmentCache.ContainsKey(hashKey.GetHashValue()))
            {
                ShipmentType2 shipmentRules = ShipmentTypeManager.CreateForShipment(shipment);
                KnowledgebaseEntry entry = new KnowledgebaseEntry();
                // The source entry is built from this shipment's current packages and customs
                // items, not from the cached knowledgebase entry.
                entry.ApplyFrom(shipmentRules.GetPackageAdapters(shipment, 0), shipment.CustomsItems);

                // The shipment itself is excluded by ID, so only its siblings under the same key
                // are changed.
                foreach (ShipmentEntity otherShipment in shipmentCache[hashKey.GetHashValue()].Where(x => x.ShipmentID != shipment.ShipmentID))
                {
                    ShipmentType2 otherRules = ShipmentTypeManager.CreateForShipment(otherShipment);
                    IEnumerable<CarrierServiceOption> packages = otherRules.GetPackageAdapters(otherShipment, 0);

                    // Details are copied only when the package counts are equal. For example, a
                    // two-package source leaves a three-package shipment untouched, including its
                    // status.
                    if (entry.Packages.Count() == packages.Count())
                    {
                        // Customs items are copied only to shipments that require customs;
                        // otherwise only package details are applied.
                        if (otherRules.IsCustomsRequired(otherShipment))
                        {
                            entry.ApplyTo(otherRules.GetPackageAdapters(otherShipment, 0), otherShipment.CustomsItems);
                        }
                        else
                        {
                            entry.ApplyTo(otherRules.GetPackageAdapters(otherShipment, 0));
                        }

                        if (IsShipSenseApplied(otherShipment))
                        {
                            // The check is against the cached knowledgebase entry, not the source
                            // shipment, so copied details count as Applied only if they match what
                            // the knowledgebase holds.
                            otherShipment.ShipSenseStatus = IsEntryValidForShipment(otherShipment, hashKey) ? (int) ShipSenseStatus.Applied : (int) ShipSenseStatus.Overwritten;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Does the cached knowledgebase entry for the hash key match the shipment
        /// </summary>
        private bool IsEntryValidForShipment(ShipmentEntity shipment, HashResult hashKey)
        {
            // This returns false when no entry is cached for the key.
            return knowledgebaseCache.ContainsKey(hashKey.GetHashValue()) && knowledgebaseCache[hashKey.GetHashValue()].Matches(shipment);
        }

        /// <summary>
        /// Has ShipSense been applied to the shipment
        /// </summary>
        private bool IsShipSenseApplied(ShipmentEntity shipment)
        {
            return shipment.ShipSenseStatus != (int) ShipSenseStatus.NotApplied;
        }

        /// <summary>
        /// Compute the hash key of the shipment's order items
        /// </summary>
        private HashResult ComputeHashKey(ShipmentEntity shipment)
        {
            // The uniqueness XML is parsed again on every call, and both of the lists it yields
            // feed the normalizer together with the order's items.
            IEnumerable<HashedItem> items = hashKeyCalculator.Normalizer.CreateHashedItems(shipment.Order.OrderItems, retriever.ParseXmlValues(uniquenessXml), retriever.ParseUpperXmlValues(uniquenessXml));
            return hashKeyCalculator.Hasher.Summarize(items);
        }

        /// <summary>
        /// Add the knowledgebase entry of the shipment's order to the cache
        /// </summary>
        private void UpdateKnowledgebaseCache(string key, ShipmentEntity shipment)
        {
            // An existing entry is never replaced, so the entry that was cached first for a key
            // wins.
            if (shipment != null && !knowledgebaseCache.ContainsKey(key))
            {
                OrderEntity order = shipment.Order;
                KnowledgebaseEntry entry = hashKeyCalculator.GetEntry(order);

                // Entries without packages are not cached, so a later shipment with the same key
                // can try again.
                if (entry != null && entry.Packages.Any())
                {
                    knowledgebaseCache[key] = hashKeyCalculator.GetEntry(order);
                }
            }
        }
    }
}
