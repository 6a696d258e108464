using System.Linq;
using RenvaTia.Data.Import;
using RenvaTia.Data.Import.Spreadsheet;
using RenvaTia.Data.Import.Spreadsheet.OrderSchema;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Platforms.BuyDotCom.Spreadsheet.Readers;

namespace RenvaTia.Stores.Platforms.BuyDotCom
{
    /// <summary>
    /// Order schema implementation for Buy.com spreadsheets
    /// </summary>
    public class BuyDotComOrderSchema2 : OrderSpreadsheetMapper
    {
        /// <summary>
        /// Apply implementation logic to a newly imported order item entity
        /// </summary>
        protected override void OnItemMapped(OrderItemEntity item, SpreadsheetValueReader reader, ImportContext resultsReporter)
        {
            BuyDotComOrderItemEntity buyItem = (BuyDotComOrderItemEntity) item;
            
            buyItem.ReceiptItemID = reader.GetString(BuyDotComSpreadsheetFieldMap.FORMAT.ReceiptItemId, "");
            buyItem.ListingID = reader.GetInt32(BuyDotComSpreadsheetFieldMap.FORMAT.ListingId, 0);
            buyItem.Shipping = reader.GetDecimal(BuyDotComSpreadsheetFieldMap.FORMAT.Shipping, 0m);
            buyItem.Tax = reader.GetDecimal(BuyDotComSpreadsheetFieldMap.FORMAT.Tax, 0m);
            buyItem.Commission = reader.GetDecimal(BuyDotComSpreadsheetFieldMap.FORMAT.Commission, 0m);
            buyItem.ItemFee = reader.GetDecimal(BuyDotComSpreadsheetFieldMap.FORMAT.HandlingFee, 0m);
        }

        /// <summary>
        /// Apply implementation logic to a newly imported order entity
        /// </summary>
        protected override void OnOrderMapped(OrderEntity order, SpreadsheetValueReader reader, ImportContext resultsReporter)
        {
            order.RequestedShipping = ParseShippingServiceName(order.RequestedShipping);

            if (order.IsNew)
            {
                // We have to calculate all the charges from the item level since we can't rely on the overall charges being present.
                decimal tax = order.OrderItems.Sum(i => ((BuyDotComOrderItemEntity) i).Tax);
                decimal shipping = order.OrderItems.Sum(i => ((BuyDotComOrderItemEntity) i).Shipping);
                CreateCharge(order, BuyDotComSpreadsheetFieldMap.FORMAT.Tax, tax);
                CreateCharge(order, BuyDotComSpreadsheetFieldMap.FORMAT.Shipping, shipping);
            }
        }

        /// <summary>
        /// Converts the ShippingMethod value (note this may be a number) received from the marketplace into a service name.
        /// </summary>
        private string ParseShippingServiceName(string shippingMethod)
        {
            int result;
            string convertedValue = shippingMethod;

            if (int.TryParse(shippingMethod, out result))
            {
                switch (result)
                {
                    case 1:
                        convertedValue = "Standard Shipping";
                        break;
                    case 2:
                        convertedValue = "Expedited Shipping";
                        break;
                    case 3:
                        convertedValue = "OverNight Shipping";
                        break;
                    case 4:
                        convertedValue = "Pickup Unavailable";
                        break;
                    case 5:
                        convertedValue = "Pickup Unavailable";
                        break;
                    default:
                        break;
                }
            }
            return convertedValue;
        }
    }
}
