using System;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Templates.Processing.TemplateXml.ElementOutlines;

namespace RenvaTia.Products
{
    /// <summary>
    /// Helps with interaction with product catalog
    /// </summary>
    public interface IProductVariantEditor
    {
        /// <summary>
        /// Can this editor be applied?
        /// </summary>
        bool CanApply { get; }

        /// <summary>
        /// Apply the product outline to the template outline
        /// </summary>
        void ApplyTemplateOutline(ElementOutline elementOutline, Func<ProductElementOutline> createProductOutline);

        /// <summary>
        /// Sync the given order item
        /// </summary>
        void SyncOrderItem(OrderItemEntity orderItem);

        /// <summary>
        /// Sync the given order item to the shipment
        /// </summary>
        void SyncOrderItemToShipment(OrderItemEntity orderItem, ShipmentEntity shipment);
    }
}
