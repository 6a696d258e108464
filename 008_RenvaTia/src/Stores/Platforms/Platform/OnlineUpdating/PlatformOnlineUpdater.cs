using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Carriers;
using RenvaTia.Shipping.Carriers.Postal;
using RenvaTia.Stores.Platforms.DalvaVel.Apollo;

namespace RenvaTia.Stores.Platforms.Platform.OnlineUpdating
{
    /// <summary>
    /// Class for Updating an Online Store with tracking information for a given Shipment.
    /// </summary>
    public class PlatformOnlineUpdater : IPlatformOnlineUpdater
    {
        /// <summary>
        /// Override for real capability.
        /// </summary>
        public virtual bool SupportsOnlineShipmentUpdate => false;

        /// <summary>
        /// Override for real capability.
        /// </summary>
        public virtual bool SupportsOnlineTrackingUpdate => false;

        /// <summary>
        /// Override for real capability.
        /// </summary>
        public virtual bool SupportsOnlineCompletionUpdate => false;

        /// <summary>
        /// Marks the order as completed.
        /// </summary>
        public virtual void MarkOrderCompleted(OrderEntity order, UnitOfWork2 unitOfWork)
        {
            order.OnlineStatus = OrderSourceSalesOrderStatus.Completed.ToString();
            unitOfWork.AddForSave(order);
        }

        /// <summary>
        /// Get the carrier or provider name for the tracking info.
        /// </summary>
        public virtual string GetCarrierName(ShipmentService shipmentService, ShipmentEntity shipment)
        {
            ShipmentCarrierInfo carrierInfo = null;

            ShipmentTypeCode shipmentTypeCode = shipment.ShipmentTypeCode;

            // For other carriers figure out which carrier will actually take care of this shipment.
            if (shipmentTypeCode == ShipmentTypeCode.OtherCarrier)
            {
                carrierInfo = shipmentService.GetCarrierContext(shipment);
            }

            // For Amazon SFP, use the carrier name chosen by Amazon
            string mazCarrierName = string.Empty;
            if (shipmentTypeCode == ShipmentTypeCode.AmazonSFP)
            {
                mazCarrierName = shipment.AmazonSFP.CarrierName.ToUpperInvariant();
            }

            // ShipmentCarrierInfo names its matches by rank; they are read here in the order this method checks them
            // (USPS, Stamps, FedEx, UPS), the order in which the carrier info declares them
            if (carrierInfo?.HasPrimaryMatch == true ||
                ShipmentTypeManager.IsEndiciaType(shipmentTypeCode) &&
                    ShipmentTypeManager.IsDomesticOrSpecial((PostalServiceType) shipment.Postal.Service))
            {
                return "USPS";
            }
            else if (shipmentTypeCode == ShipmentTypeCode.Express1Endicia ||
                     shipmentTypeCode == ShipmentTypeCode.Express1Usps)
            {
                return "Express1";
            }
            else if (ShipmentTypeManager.IsPostalOnly(shipmentTypeCode) ||
                     carrierInfo?.HasSecondaryMatch == true ||
                     mazCarrierName.Equals("stamps_com", StringComparison.OrdinalIgnoreCase) ||
                     mazCarrierName.Equals("stamps", StringComparison.OrdinalIgnoreCase))
            {
                return "Stamps";
            }
            else if (ShipmentTypeManager.IsFedEx(shipmentTypeCode) ||
                     carrierInfo?.HasTertiaryMatch == true ||
                     mazCarrierName.Equals("fedex", StringComparison.OrdinalIgnoreCase))
            {
                return "FedEx";
            }
            else if (ShipmentTypeManager.IsUpsType(shipmentTypeCode) ||
                     carrierInfo?.HasQuaternaryMatch == true ||
                     mazCarrierName.Equals("UPS", StringComparison.OrdinalIgnoreCase))
            {
                return "UPS";
            }
            else if (shipmentTypeCode == ShipmentTypeCode.DhlExpress)
            {
                return "DHL";
            }
            else if (shipmentTypeCode == ShipmentTypeCode.DhlEcommerce)
            {
                return "DHL";
            }
            else if (shipmentTypeCode == ShipmentTypeCode.OnTrac ||
                     mazCarrierName.Equals("ontrac", StringComparison.OrdinalIgnoreCase))
            {
                return "OnTrac";
            }
            else if (shipmentTypeCode == ShipmentTypeCode.Asendia)
            {
                return "Asendia";
            }
            else if (shipmentTypeCode == ShipmentTypeCode.Other)
            {
                return "Other";
            }
            else
            {
                return "Other";
            }
        }

        /// <summary>
        /// Get the tracking url for the shipment.
        /// </summary>
        public virtual string GetTrackingUrl(ShipmentEntity shipment)
        {
            return null;
        }
    }
}
