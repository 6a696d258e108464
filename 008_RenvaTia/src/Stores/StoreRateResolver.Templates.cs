using System;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Templates.Processing.TemplateXml.ElementOutlines;

namespace RenvaTia.Stores
{
    /// <summary>
    /// The store type's own elements in the template XML
    /// </summary>
    public abstract partial class StoreRateResolver
    {
        /// <summary>
        /// Add the store type's own elements to an order's outline (none by default)
        /// </summary>
        public virtual void AddOrderElements(ElementOutline order, Func<OrderEntity> orderSelector)
        {
        }

        /// <summary>
        /// Add the store type's own elements to an order item's outline (none by default)
        /// </summary>
        public virtual void AddOrderItemElements(ElementOutline orderItem, Func<OrderItemEntity> orderItemSelector)
        {
        }
    }
}
