using System.Linq;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping.Services
{
    /// <summary>
    /// Marks the items of a shipment's order as the items a return shipment sends back
    /// </summary>
    [Selteza.Shared.ComponentRegistration.ComponentRegistration(Selteza.Shared.ComponentRegistration.RegistrationScope.Self)]
    public class ShipmentReturnHandler
    {
        /// <summary>
        /// A return shipment's return items become its order's items, and its content weight theirs; otherwise it has none
        /// </summary>
        public void MarkAsReturns(ShipmentEntity shipment, bool isReturn)
        {
            shipment.ReturnItems.Clear();

            if (!isReturn || shipment.Order == null)
            {
                return;
            }

            foreach (OrderItemEntity item in shipment.Order.OrderItems)
            {
                shipment.ReturnItems.Add(new ShipmentReturnItemEntity
                {
                    ShipmentID = shipment.ShipmentID,
                    Name = item.Name,
                    SKU = item.SKU,
                    Code = item.Code,
                    Quantity = item.Quantity,
                    Weight = item.Weight,
                    Notes = string.Empty
                });
            }

            shipment.ContentWeight = shipment.ReturnItems.Sum(i => i.Quantity * i.Weight);
        }
    }
}
