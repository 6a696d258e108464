/*
 * Works out the money and item fields of a downloaded eBay order from the API's order data.
 * UpdateCharges sets shipping, adjustment and tax charges through GetCharge, which finds an order
 * charge by type or creates one. UpdateOrderItem copies one transaction into an item and may call
 * the item service for weight and pictures. UpdateOrderTotal recomputes the order total and puts
 * any gap with the amount paid into a balancing charge. UpdateGlobalShippingProgram either fills
 * the Gsp address fields from the logistics-provider address or clears them, and adjusts the
 * selected shipping method.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Selteza.Shared.Business;
using Selteza.Shared.Business.Geography;
using Selteza.Shared.Threading;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Communication;
using RenvaTia.Stores.Content;
using RenvaTia.Stores.Platforms.Ebay.Tokens;
using RenvaTia.Stores.Platforms.Ebay.WebServices;

namespace RenvaTia.Stores.Platforms.Ebay
{
    /// <summary>
    /// Downloads new orders for an ebay store
    /// </summary>
    public partial class EbayDownloader : CommunicationBase
    {
        /// <summary>
        /// Update the shipping, adjustment and tax charges of the order
        /// </summary>
        private void UpdateCharges(EbayOrderEntity order, OrderType orderType)
        {
            UpdateShippingCharge(order, orderType);
            UpdateAdjustmentCharge(order, orderType);
            UpdateTax(order, orderType);
        }

        /// <summary>
        /// Update the shipping charge of the order
        /// </summary>
        private void UpdateShippingCharge(EbayOrderEntity order, OrderType orderType)
        {
            // GetCharge is called with createIfMissing true, so a shipping charge exists after
            // this call even when its amount ends up zero.
            OrderChargeEntity shipping = GetCharge(order, ResourceLookup.GetString("", 4), ResourceLookup.GetString("", 4), true);

            // The cost of the seller's leg to the logistics provider takes precedence over the
            // selected service cost. The null-conditional chain lets a missing level at any depth
            // fall through to the next source.
            if (orderType.MultiLegShippingDetails?.SellerShipmentToLogisticsProvider?.ShippingServiceDetails?.TotalShippingCost != null)
            {
                shipping.Amount = (decimal) orderType.MultiLegShippingDetails.SellerShipmentToLogisticsProvider.ShippingServiceDetails.TotalShippingCost.Value;
                return;
            }

            if (orderType.ShippingServiceSelected.ShippingServiceCost != null)
            {
                shipping.Amount = (decimal) orderType.ShippingServiceSelected.ShippingServiceCost.Value;
                return;
            }

            // With neither cost present the amount is reset to zero rather than left at a value
            // from an earlier download.
            shipping.Amount = 0m;
        }

        /// <summary>
        /// Update the adjustment charge of the order
        /// </summary>
        private void UpdateAdjustmentCharge(EbayOrderEntity order, OrderType orderType)
        {
            // The adjustment counts only when OnlineStatusCode holds the Paid status. A null
            // status or any other value gives 0. For example, Paid with AdjustmentAmount 2.50
            // gives 2.50.
            decimal adjustment = order.OnlineStatusCode is int statusCode && statusCode == (int) EbayEffectivePaymentStatus.Paid ?
                (decimal) orderType.AdjustmentAmount.Value :
                0m;

            // A missing charge is created only for a non-zero adjustment, so GetCharge can return
            // null here. An existing charge is still set, which zeroes it when the adjustment
            // drops to 0.
            OrderChargeEntity charge = GetCharge(order, ResourceLookup.GetString("", 5), ResourceLookup.GetString("", 5), adjustment != 0m);
            if (charge != null)
            {
                charge.Amount = adjustment;
            }
        }

        /// <summary>
        /// Update the tax charge of the order
        /// </summary>
        private void UpdateTax(EbayOrderEntity order, OrderType orderType)
        {
            decimal tax = 0m;

            // Per-transaction taxes take precedence. If any transaction has a total, all of them
            // are summed and missing ones count as 0. For example, 1.20, null and 0.80 give 2.00.
            // Otherwise the shipping-details sales tax is used.
            if (orderType.TransactionArray.Any(t => t.Taxes?.TotalTaxAmount != null))
            {
                tax = (decimal) orderType.TransactionArray.Sum(t => t.Taxes?.TotalTaxAmount?.Value ?? 0);
            }
            else if (orderType.ShippingDetails.SalesTax != null && orderType.ShippingDetails.SalesTax.SalesTaxAmount != null)
            {
                tax = (decimal) orderType.ShippingDetails.SalesTax.SalesTaxAmount.Value;
            }

            // The tax charge is always created if absent, and holds 0 when neither source is
            // present.
            GetCharge(order, ResourceLookup.GetString("", 9), ResourceLookup.GetString("", 9), true).Amount = tax;
        }

        /// <summary>
        /// Add the buyer's checkout message as a note of the order
        /// </summary>
        private Task UpdateNotes(EbayOrderEntity order, OrderType orderType)
        {
            // Returns the task from InstantiateNote, stamped with the order date and public
            // visibility, so the caller must await it.
            return InstantiateNote(order, orderType.BuyerCheckoutMessage, order.OrderDate, NoteVisibility.Public, true);
        }

        /// <summary>
        /// Update the order item from the given transaction
        /// </summary>
        private void UpdateOrderItem(EbayOrderItemEntity item, OrderType orderType, TransactionType transaction)
        {
            // Code, Name and ExtendedOrderID are filled only when blank, so values already on the
            // item survive a re-download. Price, quantity and statuses below are overwritten every
            // time.
            if (string.IsNullOrWhiteSpace(item.Code))
            {
                item.Code = transaction.Item.ItemID;
            }

            if (string.IsNullOrWhiteSpace(item.Name))
            {
                item.Name = transaction.Item.Title;
            }

            if (string.IsNullOrWhiteSpace(item.ExtendedOrderID))
            {
                item.ExtendedOrderID = transaction.ExtendedOrderID;
            }

            // A null listing SKU becomes an empty string, and UpdateSku decides whether it is
            // applied.
            UpdateSku(item, transaction.Item.SKU ?? "");

            item.UnitPrice = (decimal) transaction.TransactionPrice.Value;
            item.Quantity = transaction.QuantityPurchased;

            item.PaymentMethod = (int) orderType.CheckoutStatus.PaymentMethod;
            item.PaymentStatus = (int) orderType.CheckoutStatus.eBayPaymentStatus;
            item.CompleteStatus = (int) orderType.CheckoutStatus.Status;

            item.MyEbayPaid = orderType.PaidTimeSpecified;
            // The item counts as shipped when the order has a shipped time or when the
            // transaction's first tracking entry carries a number.
            item.MyEbayShipped = orderType.ShippedTimeSpecified || HasTrackingNumber(transaction);

            // This runs after the listing name and SKU are set, so a variation title or SKU can
            // replace them.
            UpdateVariationDetails(item, transaction);

            // A record number that is not specified is stored as 0.
            item.SellingManagerRecord = transaction.ShippingDetails.SellingManagerSalesRecordNumberSpecified ?
                transaction.ShippingDetails.SellingManagerSalesRecordNumber :
                0;

            UpdateItemDetails(item, transaction);
        }

        /// <summary>
        /// Update the item from the variation of the transaction
        /// </summary>
        private void UpdateVariationDetails(EbayOrderItemEntity item, TransactionType transaction)
        {
            if (transaction.Variation == null)
            {
                return;
            }

            // Unlike the blank-only rule for the name in UpdateOrderItem, a non-empty variation
            // title overwrites the name on every download.
            if (!string.IsNullOrEmpty(transaction.Variation.VariationTitle))
            {
                item.Name = transaction.Variation.VariationTitle;
            }

            if (!string.IsNullOrWhiteSpace(transaction.Variation.SKU))
            {
                UpdateSku(item, transaction.Variation.SKU);
            }

            // Attributes are added only for new items, so repeated downloads do not add them
            // again. Each specific's values are joined with a resource separator, and the unit
            // price is 0.
            if (item.IsNew && transaction.Variation.VariationSpecifics != null)
            {
                foreach (NameValueListType specific in transaction.Variation.VariationSpecifics)
                {
                    OrderItemAttributeEntity attribute = InstantiateOrderItemAttribute(item);
                    attribute.Name = specific.Name;
                    attribute.Description = string.Join(ResourceLookup.GetString("", 14), specific.Value);
                    attribute.UnitPrice = 0m;
                }
            }
        }

        /// <summary>
        /// Set the SKU of the item
        /// </summary>
        private void UpdateSku(EbayOrderItemEntity item, string sku)
        {
            // A saved item keeps a non-blank SKU. A new item always takes the latest SKU passed
            // in, so a variation SKU replaces the listing SKU.
            if (!string.IsNullOrWhiteSpace(item.SKU) && !item.IsNew)
            {
                return;
            }

            // A SKU equal to this resource string, ignoring case, is not stored, and the item
            // keeps its previous SKU.
            if (string.Compare(sku, ResourceLookup.GetString("", 17), StringComparison.InvariantCultureIgnoreCase) != 0)
            {
                item.SKU = sku;
            }
        }

        /// <summary>
        /// Set the weight of the item from its package details
        /// </summary>
        private void UpdateItemWeight(EbayOrderItemEntity item, ItemType itemType)
        {
            if (itemType.ShippingPackageDetails != null)
            {
                MeasureType weightMajor = itemType.ShippingPackageDetails.WeightMajor;
                MeasureType weightMinor = itemType.ShippingPackageDetails.WeightMinor;

                // Weight is set only when both measures exist and the major unit matches.
                // Otherwise Weight is left unchanged. For example, major 2 and minor 8 give 2 +
                // 8/16 = 2.5.
                if (weightMajor != null && weightMinor != null)
                {
                    if (weightMajor.unit == ResourceLookup.GetString("", 18) || weightMajor.unit == ResourceLookup.GetString("", 18))
                    {
                        item.Weight = (double) (weightMajor.Value + weightMinor.Value / 16m);
                    }
                }
            }
        }

        /// <summary>
        /// Download the details of a new item, if the store is set up to do so
        /// </summary>
        private void UpdateItemDetails(EbayOrderItemEntity item, TransactionType transaction)
        {
            // With the early exits, the remote GetItem request runs only for new items without an
            // image in stores with DownloadItemDetails on.
            if (!((EbayStoreEntity) GetStore()).DownloadItemDetails)
            {
                return;
            }

            if (!item.IsNew || !string.IsNullOrWhiteSpace(item.Image))
            {
                return;
            }

            try
            {
                // A token is built from the store on each call.
                EbayAccessToken token = EbayAccessToken.FromStore((EbayStoreEntity) GetStore());
                ItemType itemType = kqq.GetItem(token, transaction.Item.ItemID);

                UpdateItemWeight(item, itemType);
                UpdateItemPictures(item, itemType);
            }
            catch (EbayException ex)
            {
                // An EbayException with the matching error code is logged as warnings and
                // swallowed, leaving weight and pictures unset. Any other EbayException is
                // rethrown and stops the item update.
                if (ex.ErrorCode == ResourceLookup.GetString("", 11) || ex.ErrorCode == ResourceLookup.GetString("", 11))
                {
                    kqp.WarnFormat(ResourceLookup.GetString("", 11), item.Name, item.EbayItemID, item.EbayTransactionID, ex.Message);
                    kqp.WarnFormat(ResourceLookup.GetString("", 11));
                }
                else
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Set the image, thumbnail and product codes of the item
        /// </summary>
        private void UpdateItemPictures(EbayOrderItemEntity item, ItemType itemType)
        {
            PictureDetailsType pictureDetails = itemType.PictureDetails;
            // The first picture URL becomes both image and thumbnail. The stock photo is used only
            // when no picture set the image and IncludeStockPhotoURL is true.
            if (pictureDetails != null && pictureDetails.PictureURL?.Any() == true)
            {
                item.Image = pictureDetails.PictureURL[0] ?? "";
                item.Thumbnail = item.Image;
            }

            if (string.IsNullOrWhiteSpace(item.Image) && itemType.ProductListingDetails != null && itemType.ProductListingDetails.IncludeStockPhotoURL)
            {
                item.Image = itemType.ProductListingDetails.StockPhotoURL ?? "";
                item.Thumbnail = item.Image;
            }

            // When listing details exist, UPC and ISBN are overwritten, with empty strings if
            // absent. When there are no listing details, they are left as they were.
            if (itemType.ProductListingDetails != null)
            {
                item.UPC = itemType.ProductListingDetails.UPC ?? "";
                item.ISBN = itemType.ProductListingDetails.ISBN ?? "";
            }
        }

        /// <summary>
        /// Indicates whether the transaction has a tracking number
        /// </summary>
        private bool HasTrackingNumber(TransactionType transaction)
        {
            // Only the first tracking entry is examined.
            return transaction.ShippingDetails.ShipmentTrackingDetails != null &&
                transaction.ShippingDetails.ShipmentTrackingDetails.Any() &&
                !string.IsNullOrWhiteSpace(transaction.ShippingDetails.ShipmentTrackingDetails.First().ShipmentTrackingNumber);
        }

        /// <summary>
        /// Calculate the order total and balance it against the amount paid
        /// </summary>
        private void UpdateOrderTotal(EbayOrderEntity order, OrderType orderType)
        {
            // AmountPaid falls back to the order Total when absent. Failed payments are then
            // subtracted. For example, 50 paid with one failed payment of 10 gives 40.
            double amountPaid = orderType.AmountPaid != null ? orderType.AmountPaid.Value : orderType.Total.Value;

            if (orderType.MonetaryDetails?.Payments?.Payment != null)
            {
                if (orderType.MonetaryDetails.Payments.Payment.Any(p => p.PaymentStatus == PaymentTransactionStatusCodeType.Failed))
                {
                    amountPaid -= orderType.MonetaryDetails.Payments.Payment
                        .Where(p => p.PaymentStatus == PaymentTransactionStatusCodeType.Failed)
                        .Sum(p => p.PaymentAmount.Value);
                }
            }

            // The total is recomputed from the order's current state, so charges set earlier in
            // the download affect it.
            order.OrderTotal = OrderTotalCalculator.CalculateTotal(order);

            // Balancing applies only to paid orders that were not combined locally and whose total
            // differs from the amount paid.
            if (order.OrderTotal != Convert.ToDecimal(amountPaid) &&
                order.OnlineStatusCode is int statusCode && statusCode == (int) EbayEffectivePaymentStatus.Paid &&
                !order.CombinedLocally)
            {
                OrderChargeEntity adjustment = GetCharge(order, ResourceLookup.GetString("", 10), ResourceLookup.GetString("", 10), true);
                adjustment.Description = ResourceLookup.GetString("", 10);
                // The gap is added to the charge's existing amount. For example, an existing 0
                // with a total of 45 and 40 paid becomes -5.
                adjustment.Amount = adjustment.Amount + (Convert.ToDecimal(amountPaid) - order.OrderTotal);
            }
        }

        /// <summary>
        /// Update the global shipping program details of the order
        /// </summary>
        private void UpdateGlobalShippingProgram(EbayOrderEntity order, bool gspEligible, MultiLegShippingDetailsType multiLegShippingDetails)
        {
            // The flag is stored first. Then the Gsp address is either filled in or cleared.
            order.GspEligible = gspEligible;

            if (order.GspEligible)
            {
                UpdateGspAddress(order, multiLegShippingDetails);
                return;
            }

            ClearGspAddress(order);
        }

        /// <summary>
        /// Clear the global shipping program address of the order
        /// </summary>
        private static void ClearGspAddress(EbayOrderEntity order)
        {
            order.GspFirstName = string.Empty;
            order.GspLastName = string.Empty;
            order.GspStreet1 = string.Empty;
            order.GspStreet2 = string.Empty;
            order.GspCity = string.Empty;
            order.GspStateProvince = string.Empty;
            order.GspPostalCode = string.Empty;
            order.GspCountryCode = string.Empty;
            order.GspReferenceID = string.Empty;

            // Clearing resets the method to direct-to-buyer unless it holds the overridden value.
            if (order.SelectedShippingMethod != (int) EbayShippingMethod.DirectToBuyerOverridden)
            {
                order.SelectedShippingMethod = (int) EbayShippingMethod.DirectToBuyer;
            }
        }

        /// <summary>
        /// Set the global shipping program address of the order
        /// </summary>
        private static void UpdateGspAddress(EbayOrderEntity order, MultiLegShippingDetailsType multiLegShippingDetails)
        {
            if (multiLegShippingDetails?.SellerShipmentToLogisticsProvider?.ShipToAddress != null)
            {
                // The single name field is parsed into first and last names.
                PersonName name = PersonName.Parse(multiLegShippingDetails.SellerShipmentToLogisticsProvider.ShipToAddress.Name);
                order.GspFirstName = name.GetFirstName();
                order.GspLastName = name.GetLastName();

                string[] streetLines = GetGspStreetLines(multiLegShippingDetails);
                SetGspAddressFields(order, multiLegShippingDetails, streetLines);
            }

            // A missing reference ID, including when there was no ship-to address at all, is
            // logged as an error with the order date and billing name. The order is still updated.
            if (string.IsNullOrEmpty(order.GspReferenceID))
            {
                string message = string.Format(ResourceLookup.GetString("", 12), StringUtility.FormatFriendlyDateTime(order.OrderDate), order.BillUnparsedName);
                kqp.Error(message);
            }
        }

        /// <summary>
        /// Copy the address of the logistics provider to the order
        /// </summary>
        private static void SetGspAddressFields(EbayOrderEntity order, MultiLegShippingDetailsType multiLegShippingDetails, string[] streetLines)
        {
            AddressType address = multiLegShippingDetails.SellerShipmentToLogisticsProvider.ShipToAddress;

            // GetGspStreetLines always returns two elements, so both indexes exist.
            order.GspStreet1 = streetLines[0].Trim();
            order.GspStreet2 = streetLines[1].Trim();
            order.GspCity = address.CityName ?? string.Empty;
            order.GspStateProvince = GeographyLookup.NormalizeRegion(address.StateOrProvince) ?? string.Empty;
            order.GspPostalCode = address.PostalCode ?? string.Empty;
            order.GspCountryCode = Enum.GetName(typeof(CountryCodeType), address.Country);
            order.GspReferenceID = address.ReferenceID;

            // Postal codes of five or more characters are cut to their first five. For example,
            // 12345-6789 becomes 12345.
            if (order.GspPostalCode.Length >= 5)
            {
                order.GspPostalCode = order.GspPostalCode.Substring(0, 5);
            }

            // New orders always get the global shipping method. Saved orders get it unless they
            // hold the overridden value.
            if (order.IsNew || order.SelectedShippingMethod != (int) EbayShippingMethod.DirectToBuyerOverridden)
            {
                order.SelectedShippingMethod = (int) EbayShippingMethod.GlobalShippingProgram;
            }
        }

        /// <summary>
        /// Get the two street lines of the logistics provider's address
        /// </summary>
        private static string[] GetGspStreetLines(MultiLegShippingDetailsType multiLegShippingDetails)
        {
            AddressType address = multiLegShippingDetails.SellerShipmentToLogisticsProvider.ShipToAddress;

            // Both lines start from the address with nulls replaced by empty strings.
            string[] streetLines = new string[] { address.Street1 ?? string.Empty, address.Street2 ?? string.Empty };

            if (address.Street1 != null)
            {
                // Street1 is split on commas. The first part becomes line one, a second part,
                // trimmed, replaces Street2, and any further parts are dropped. For example, "A,
                // B, C" gives "A" and "B".
                string[] parts = address.Street1.Split(new char[] { ',' });
                streetLines[0] = parts[0];

                if (parts.Length > 1)
                {
                    streetLines[1] = parts[1].Trim();
                }
            }

            return streetLines;
        }

        /// <summary>
        /// Get the charge of the given type, creating it if requested
        /// </summary>
        private OrderChargeEntity GetCharge(OrderEntity order, string type, string description, bool createIfMissing = true)
        {
            // The lookup matches only on Type, so the description is used only when a new charge
            // is created. The result is null only when no charge matches and createIfMissing is
            // false.
            OrderChargeEntity charge = order.OrderCharges.FirstOrDefault(c => c.Type == type);

            if (charge == null)
            {
                if (createIfMissing)
                {
                    charge = InstantiateOrderCharge(order);
                    charge.Type = type;
                    charge.Description = description;
                }
            }

            return charge;
        }
    }
}
