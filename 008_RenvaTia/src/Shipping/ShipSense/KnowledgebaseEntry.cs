using System.Collections.Generic;
using System.Linq;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.ShipSense.Packaging;

namespace RenvaTia.Shipping.ShipSense
{
    /// <summary>
    /// What ShipSense learned for an order: the packages and customs items its shipment was sent with
    /// </summary>
    public class KnowledgebaseEntry
    {
        private List<KnowledgebasePackage> packages = new List<KnowledgebasePackage>();
        private List<ShipmentCustomsItemEntity> customsItems = new List<ShipmentCustomsItemEntity>();

        /// <summary>
        /// The learned packages
        /// </summary>
        public IEnumerable<KnowledgebasePackage> Packages => packages;

        /// <summary>
        /// The learned customs items
        /// </summary>
        public IEnumerable<ShipmentCustomsItemEntity> CustomsItems => customsItems;

        /// <summary>
        /// An entry of packages and customs items learned before (as the knowledge base stores them)
        /// </summary>
        public static KnowledgebaseEntry Restore(IEnumerable<KnowledgebasePackage> learnedPackages, IEnumerable<ShipmentCustomsItemEntity> learnedCustomsItems) =>
            new KnowledgebaseEntry { packages = learnedPackages.ToList(), customsItems = learnedCustomsItems.ToList() };

        /// <summary>
        /// Learn the packages and customs items of a shipment
        /// </summary>
        public void ApplyFrom(IEnumerable<CarrierServiceOption> shipmentPackages, IEnumerable<ShipmentCustomsItemEntity> shipmentCustomsItems)
        {
            packages = shipmentPackages.Select(x => new KnowledgebasePackage(x)).ToList();
            customsItems = shipmentCustomsItems.Select(CopyCustomsItem).ToList();
        }

        /// <summary>
        /// Apply the learned packages to a shipment's packages
        /// </summary>
        public void ApplyTo(IEnumerable<CarrierServiceOption> shipmentPackages)
        {
            foreach (var pair in packages.Zip(shipmentPackages, (learned, package) => new { learned, package }))
            {
                pair.package.DimsLength = pair.learned.Length;
                pair.package.DimsWidth = pair.learned.Width;
                pair.package.DimsHeight = pair.learned.Height;
                pair.package.Weight = pair.learned.Weight;
            }
        }

        /// <summary>
        /// Apply the learned packages and customs items to a shipment
        /// </summary>
        public void ApplyTo(IEnumerable<CarrierServiceOption> shipmentPackages, ICollection<ShipmentCustomsItemEntity> shipmentCustomsItems)
        {
            ApplyTo(shipmentPackages);

            shipmentCustomsItems.Clear();
            foreach (ShipmentCustomsItemEntity item in customsItems)
            {
                shipmentCustomsItems.Add(CopyCustomsItem(item));
            }
        }

        /// <summary>
        /// Does the shipment still have the learned packages and customs items
        /// </summary>
        public bool Matches(ShipmentEntity shipment)
        {
            List<CarrierServiceOption> shipmentPackages = ShipmentTypeManager.CreateForShipment(shipment).GetPackageAdapters(shipment, 0).ToList();
            if (shipmentPackages.Count != packages.Count)
            {
                return false;
            }

            bool packagesMatch = packages.Zip(shipmentPackages, (learned, package) =>
                learned.Length == package.DimsLength && learned.Width == package.DimsWidth &&
                learned.Height == package.DimsHeight && learned.Weight == package.Weight).All(x => x);

            return packagesMatch && customsItems.Count == shipment.CustomsItems.Count &&
                customsItems.Zip(shipment.CustomsItems, (learned, item) =>
                    learned.Description == item.Description && learned.Quantity == item.Quantity && learned.Weight == item.Weight &&
                    learned.UnitValue == item.UnitValue && learned.CountryOfOrigin == item.CountryOfOrigin &&
                    learned.HarmonizedCode == item.HarmonizedCode).All(x => x);
        }

        private static ShipmentCustomsItemEntity CopyCustomsItem(ShipmentCustomsItemEntity item) =>
            new ShipmentCustomsItemEntity
            {
                Description = item.Description,
                Quantity = item.Quantity,
                Weight = item.Weight,
                UnitValue = item.UnitValue,
                CountryOfOrigin = item.CountryOfOrigin,
                HarmonizedCode = item.HarmonizedCode,
                UnitPriceAmount = item.UnitPriceAmount,
                SKU = item.SKU
            };
    }
}
