using System.Collections.Generic;
using System.Linq;
using System.Text;
using Newtonsoft.Json;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Selteza.Shared.ComponentRegistration;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Shipping.Settings;
using RenvaTia.Shipping.ShipSense.Hashing;
using RenvaTia.Shipping.ShipSense.Packaging;

namespace RenvaTia.Shipping.ShipSense
{
    /// <summary>
    /// ShipSense service that learns: the packages and customs items a shipment went with are kept in the knowledge
    /// base (ShipSenseKnowledgebase) under the hash of its order's items, and handed back for orders with the same hash
    /// </summary>
    [ComponentRegistration(ComponentLifetime.Self)]
    public class ShipSenseEnhanced : IShipSenseService
    {
        private readonly ShippingSettingsManager2 settings;
        private readonly ShipSenseXmlParser parser = new ShipSenseXmlParser();

        /// <summary>
        /// Constructor
        /// </summary>
        public ShipSenseEnhanced(ShipSenseHasher hasher, HasherBase normalizer, ShippingSettingsManager2 settings)
        {
            Hasher = hasher;
            Normalizer = normalizer;
            this.settings = settings;
        }

        /// <summary>
        /// Hasher
        /// </summary>
        public IHashSummarizer Hasher { get; }

        /// <summary>
        /// Normalizer
        /// </summary>
        public HasherBase Normalizer { get; }

        /// <summary>
        /// Keep the entry as what the order's items ship with
        /// </summary>
        public void ApplyEntry(KnowledgebaseEntry entry, OrderEntity order)
        {
            string hash = GetHash(order);
            if (string.IsNullOrEmpty(hash))
            {
                return;
            }

            using (DataConnection2 adapter = new DataConnection2())
            {
                ShipSenseKnowledgebaseEntity stored = Fetch(adapter, hash) ?? new ShipSenseKnowledgebaseEntity { Hash = hash };
                stored.Entry = Serialize(entry);
                adapter.SaveEntity(stored);
            }
        }

        /// <summary>
        /// The entry learned for the order's items; an empty entry when none was
        /// </summary>
        public KnowledgebaseEntry GetEntry(OrderEntity order)
        {
            string hash = GetHash(order);
            if (!string.IsNullOrEmpty(hash))
            {
                using (DataConnection2 adapter = new DataConnection2())
                {
                    ShipSenseKnowledgebaseEntity stored = Fetch(adapter, hash);
                    if (stored?.Entry != null)
                    {
                        return Deserialize(stored.Entry);
                    }
                }
            }

            return new KnowledgebaseEntry();
        }

        /// <summary>
        /// Has an entry been learned for the items of the shipment's order
        /// </summary>
        public bool HasHistory(ShipmentEntity shipment) => shipment.Order != null && GetEntry(shipment.Order).Packages.Any();

        /// <summary>
        /// The hash of the order's items, over the item fields and attributes the ShipSense settings name
        /// </summary>
        public HashResult GetFingerprint(OrderEntity order)
        {
            string uniquenessXml = settings.LoadSettingsEntity().ShipSenseUniquenessXml;
            return Hasher.Summarize(Normalizer.CreateHashedItems(order.OrderItems, parser.ParseXmlValues(uniquenessXml), parser.ParseUpperXmlValues(uniquenessXml)));
        }

        /// <summary>
        /// Learn the packages and customs items of the shipment for its order's items
        /// </summary>
        public void RecordShipment(ShipmentType2 rules, ShipmentEntity shipment)
        {
            KnowledgebaseEntry entry = new KnowledgebaseEntry();
            entry.ApplyFrom(rules.GetPackageAdapters(shipment, 0), shipment.CustomsItems);
            ApplyEntry(entry, shipment.Order);
        }

        /// <summary>
        /// The order's hash key, worked out when the order has none yet
        /// </summary>
        private string GetHash(OrderEntity order)
        {
            if (!string.IsNullOrEmpty(order.ShipSenseHashKey))
            {
                return order.ShipSenseHashKey;
            }

            HashResult result = GetFingerprint(order);
            return result.GetIsSuccessful() ? result.GetHashValue() : string.Empty;
        }

        private static ShipSenseKnowledgebaseEntity Fetch(DataConnection2 adapter, string hash)
        {
            EntityCollection<ShipSenseKnowledgebaseEntity> found = new EntityCollection<ShipSenseKnowledgebaseEntity>();
            adapter.FetchEntityCollection(found, new RelationPredicateBucket(ShipSenseKnowledgebaseFields.Hash == hash), 1);
            return found.FirstOrDefault();
        }

        private static byte[] Serialize(KnowledgebaseEntry entry) =>
            Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(new StoredEntry
            {
                Packages = entry.Packages.ToList(),
                CustomsItems = entry.CustomsItems.Select(x => new StoredCustomsItem
                {
                    Description = x.Description, Quantity = x.Quantity, Weight = x.Weight, UnitValue = x.UnitValue,
                    CountryOfOrigin = x.CountryOfOrigin, HarmonizedCode = x.HarmonizedCode, UnitPriceAmount = x.UnitPriceAmount, SKU = x.SKU
                }).ToList()
            }));

        private static KnowledgebaseEntry Deserialize(byte[] data)
        {
            StoredEntry stored = JsonConvert.DeserializeObject<StoredEntry>(Encoding.UTF8.GetString(data));
            return KnowledgebaseEntry.Restore(stored.Packages ?? new List<KnowledgebasePackage>(),
                (stored.CustomsItems ?? new List<StoredCustomsItem>()).Select(x => new ShipmentCustomsItemEntity
                {
                    Description = x.Description, Quantity = x.Quantity, Weight = x.Weight, UnitValue = x.UnitValue,
                    CountryOfOrigin = x.CountryOfOrigin, HarmonizedCode = x.HarmonizedCode, UnitPriceAmount = x.UnitPriceAmount, SKU = x.SKU
                }));
        }

        private class StoredEntry
        {
            public List<KnowledgebasePackage> Packages { get; set; }
            public List<StoredCustomsItem> CustomsItems { get; set; }
        }

        private class StoredCustomsItem
        {
            public string Description { get; set; }
            public double Quantity { get; set; }
            public double Weight { get; set; }
            public decimal UnitValue { get; set; }
            public string CountryOfOrigin { get; set; }
            public string HarmonizedCode { get; set; }
            public decimal UnitPriceAmount { get; set; }
            public string SKU { get; set; }
        }
    }
}
