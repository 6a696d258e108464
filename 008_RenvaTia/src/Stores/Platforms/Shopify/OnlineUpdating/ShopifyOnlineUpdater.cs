using Selteza.Shared.ComponentRegistration;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Carriers.Postal;
using RenvaTia.Stores.Platforms.Platform.OnlineUpdating;
using RenvaTia.Stores.Platforms.DalvaVel.Apollo;

namespace RenvaTia.Stores.Platforms.Shopify.OnlineUpdating
{
    /// <summary>
    /// Class for Updating an Online Store with tracking information for a given Shipment.
    /// </summary>
    [ComponentRegistrationAttribute2(typeof(IPlatformOnlineUpdater), StoreTypeCode.Shopify)]
    public class ShopifyOnlineUpdater : PlatformOnlineUpdater
    {
        /// <summary>
        /// Gets a value indicating whether shipments can be updated online.
        /// </summary>
        public override bool SupportsOnlineShipmentUpdate => true;

        /// <summary>
        /// Gets a value indicating whether tracking can be updated online.
        /// </summary>
        public override bool SupportsOnlineTrackingUpdate => true;

        /// <summary>
        /// Gets a value indicating whether orders can be marked completed online.
        /// </summary>
        public override bool SupportsOnlineCompletionUpdate => true;

        /// <summary>
        /// Marks the order as completed and fulfilled.
        /// </summary>
        public override void MarkOrderCompleted(OrderEntity order, UnitOfWork2 unitOfWork)
        {
            ShopifyOrderEntity shopifyOrder = (ShopifyOrderEntity) order;

            shopifyOrder.OnlineStatus = OrderSourceSalesOrderStatus.Completed.ToString();
            shopifyOrder.FulfillmentStatusCode = 2;

            // Save the changes
            unitOfWork.AddForSave(shopifyOrder);
        }

        /// <summary>
        /// Get the carrier for Shopify.
        /// </summary>
        public override string GetCarrierName(ShipmentService shipmentService, ShipmentEntity shipment)
        {
            return ResolveCarrierName(shipment);
        }

        /// <summary>
        /// Gets the Shopify carrier from the shipment.
        /// </summary>
        /// <param name="shipment">The shipment.</param>
        /// <returns></returns>
        public static string ResolveCarrierName(ShipmentEntity shipment)
        {
            string unknown = "Unknown";

            if (ShipmentTypeManager.IsPostalOnly(shipment.ShipmentTypeCode))
            {
                ShipmentTypeManager2.EnsureShipmentLoaded(shipment);
                PostalServiceType postalServiceType = (PostalServiceType) shipment.Postal.Service;

                // Check for USPS first
                if (ShipmentTypeManager.IsDomesticOrSpecial(postalServiceType))
                {
                    return "USPS";
                }
            }

            // Other carriers use the carrier name entered on the shipment
            if (shipment.ShipmentTypeCode == ShipmentTypeCode.OtherCarrier)
            {
                ShipmentTypeManager2.EnsureShipmentLoaded(shipment);
                string carrier = shipment.Other.Carrier;

                // If no carrier name, default to Unknown
                if (string.IsNullOrWhiteSpace(carrier))
                {
                    return unknown;
                }

                return carrier;
            }

            if (shipment.ShipmentTypeCode == ShipmentTypeCode.Other)
            {
                return unknown;
            }

            //Return the shipment type name as the carrier
            return ShipmentTypeManager.CreateForShipment(shipment).ShipmentTypeName;
        }

        /// <summary>
        /// Gets the tracking url of the shipment.
        /// </summary>
        public override string GetTrackingUrl(ShipmentEntity shipment)
        {
            ShipmentType2 shipmentType = ShipmentTypeManager.CreateForShipment(shipment);

            shipmentType.LoadShipmentData(shipment, true);
            return shipmentType.GetCarrierTrackingUrl(shipment);
        }
    }
}
