using System;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Templates.Processing.TemplateXml.ElementOutlines;

namespace RenvaTia.Products
{
    /// <summary>
    /// Applies a catalog variant to order items (the order save syncs each downloaded item with
    /// the variant of its SKU). Without a variant it can't apply and changes nothing.
    /// </summary>
    public class ProductVariantEditor : IProductVariantEditor
    {
        readonly ProductVariantEntity variant;

        /// <summary>
        /// Constructor
        /// </summary>
        public ProductVariantEditor(ProductVariantEntity variant)
        {
            this.variant = variant;
        }

        /// <summary>
        /// Is there a variant to apply
        /// </summary>
        public bool CanApply => variant != null;

        /// <summary>
        /// The variant's values as template elements, named as its fields
        /// </summary>
        public void ApplyTemplateOutline(ElementOutline elementOutline, Func<ProductElementOutline> createProductOutline)
        {
            if (!CanApply)
            {
                return;
            }

            elementOutline.AddProperty(nameof(variant.Name), () => variant.Name);
            elementOutline.AddProperty(nameof(variant.UPC), () => variant.UPC);
            elementOutline.AddProperty(nameof(variant.ISBN), () => variant.ISBN);
            elementOutline.AddProperty(nameof(variant.Weight), () => variant.Weight);
            elementOutline.AddProperty(nameof(variant.BinLocation), () => variant.BinLocation);
            elementOutline.AddProperty(nameof(variant.HarmonizedCode), () => variant.HarmonizedCode);
        }

        /// <summary>
        /// Fill the item's values the order left blank from the catalog's variant
        /// </summary>
        public void SyncOrderItem(OrderItemEntity orderItem)
        {
            if (!CanApply)
            {
                return;
            }

            orderItem.UPC = string.IsNullOrEmpty(orderItem.UPC) ? variant.UPC ?? "" : orderItem.UPC;
            orderItem.ISBN = string.IsNullOrEmpty(orderItem.ISBN) ? variant.ISBN ?? "" : orderItem.ISBN;
            orderItem.Location = string.IsNullOrEmpty(orderItem.Location) ? variant.BinLocation ?? "" : orderItem.Location;
            orderItem.Image = string.IsNullOrEmpty(orderItem.Image) ? variant.ImageUrl ?? "" : orderItem.Image;
            orderItem.HarmonizedCode = string.IsNullOrEmpty(orderItem.HarmonizedCode) ? variant.HarmonizedCode ?? "" : orderItem.HarmonizedCode;
            orderItem.Weight = orderItem.Weight == 0 && variant.Weight.HasValue ? (double) variant.Weight.Value : orderItem.Weight;
        }

        /// <summary>
        /// Sync the item (nothing in the program calls this with a shipment of its own to change)
        /// </summary>
        public void SyncOrderItemToShipment(OrderItemEntity orderItem, ShipmentEntity shipment) => SyncOrderItem(orderItem);
    }
}
