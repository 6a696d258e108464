using System.Linq;
using Selteza.Shared.Business;
using RenvaTia.Data;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores;

namespace RenvaTia.Templates.Processing.TemplateXml.ElementOutlines
{
    /// <summary>
    /// Outline for an order: its details, addresses, the items and shipments of the context, and its store type's own elements
    /// </summary>
    public class OrderOutline : ElementOutline
    {
        long orderID;
        OrderEntity order;

        /// <summary>
        /// Constructor
        /// </summary>
        public OrderOutline(ProcessingContext context)
            : base(context)
        {
            AddProperty("ID", () => orderID);
            AddProperty("Number", () => Order.OrderNumberComplete);
            AddProperty("Date", () => Order.OrderDate);
            AddProperty("Status", () => Order.LocalStatus);
            AddProperty("OnlineStatus", () => Order.OnlineStatus);
            AddProperty("RequestedShipping", () => Order.RequestedShipping);
            AddProperty("Total", () => Order.OrderTotal);
            AddSequence("Address", new AddressOutline(context, "bill", true), () => new AddressEntity(Order, "Bill"));
            AddSequence("Address", new AddressOutline(context, "ship", true), () => new AddressEntity(Order, "Ship"));
            AddChildCollection("Item", new OrderItemOutline(context), () => context.Context.ResolveOrderItemKeys(orderID).Select(OrderLoader.GetEntity));
            AddChildCollection("Shipment", new ShipmentOutline(context), () => context.Context.ResolveShipmentKeys(orderID).Select(OrderLoader.GetEntity));
        }

        /// <summary>
        /// The order, read when first needed
        /// </summary>
        OrderEntity Order => order ?? (order = (OrderEntity) OrderLoader.GetEntity(orderID));

        /// <summary>
        /// Create a new instance for the given order id, with its store type's elements
        /// </summary>
        public override ElementOutline CreateForData(object argument)
        {
            OrderOutline outline = new OrderOutline(GetProcessor) { orderID = (long) argument };

            StoreEntity store = StoreLookup.GetStore(outline.Order.StoreID);
            if (store != null)
            {
                StoreShipSettingsLookup.GetStoreType(store).AddOrderElements(outline, () => outline.Order);
            }

            return outline;
        }
    }
}
