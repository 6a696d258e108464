/*
 * Describes an order item for template XML as named properties whose values are lambdas reading
 * the item field. The values are therefore read when they are asked for, not when the outline is
 * built. CreateForData makes a separate outline for each item and then lets the store type of the
 * item's order add its own elements.
 */
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores;

namespace RenvaTia.Templates.Processing.TemplateXml.ElementOutlines
{
    /// <summary>
    /// Outline for an order item, with its store type's own elements
    /// </summary>
    public class OrderItemOutline : ElementOutline
    {
        /// <summary>
        /// Only CreateForData sets this; on an outline built by the constructor alone it is null.
        /// </summary>
        OrderItemEntity item;

        /// <summary>
        /// Constructor
        /// </summary>
        public OrderItemOutline(ProcessingContext context)
            : base(context)
        {
            AddProperty("ID", () => item.OrderItemID);
            AddProperty("Name", () => item.Name);
            AddProperty("Code", () => item.Code);
            AddProperty("SKU", () => item.SKU);
            AddProperty("Description", () => item.Description);
            AddProperty("Location", () => item.Location);
            AddProperty("Quantity", () => item.Quantity);
            AddProperty("UnitPrice", () => item.UnitPrice);
            AddProperty("UnitCost", () => item.UnitCost);
            AddProperty("Weight", () => item.Weight);
            // Computed rather than stored: UnitPrice 2.50 and Quantity 3 give 7.50. Quantity is
            // cast to decimal before the multiply.
            AddProperty("TotalPrice", () => item.UnitPrice * (decimal) item.Quantity);
        }

        /// <summary>
        /// Create a new instance for the given order item
        /// </summary>
        public override ElementOutline CreateForData(object entity)
        {
            OrderItemOutline outline = new OrderItemOutline(GetProcessor) { item = (OrderItemEntity) entity };

            StoreEntity store = StoreLookup.GetStore(((OrderEntity) Data.OrderLoader.GetEntity(outline.item.OrderID)).StoreID);
            // The store is found through the item's order. When no store is found, the outline has
            // only the common properties above.
            if (store != null)
            {
                StoreShipSettingsLookup.GetStoreType(store).AddOrderItemElements(outline, () => outline.item);
            }

            return outline;
        }
    }
}
