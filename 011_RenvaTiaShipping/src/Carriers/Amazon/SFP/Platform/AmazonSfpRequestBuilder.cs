/*
 * Turns Amazon SFP shipments into rate and label-purchase requests by starting from the shared
 * ShipmentRequestBuilder output and overwriting Amazon-specific parts. The base class supplies the
 * common request; the overrides feed it the carrier ID, the service code from the SFP connector,
 * advanced options, package insurance, and empty international and tax data. The rate path accepts
 * any order and fills in placeholders. The purchase path casts the order to IAmazonOrderEntity and
 * uses its Amazon order items. Both paths map the shipment's delivery experience onto a signature
 * confirmation level.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Utility;
using Selteza.Shared.Business.Geography;
using Selteza.Shared.Collections;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.DalvaVel;
using RenvaTia.Shipping.DalvaVel.DTOs;
using AddressValidatingShipment = RenvaTia.Shipping.DalvaVel.DTOs.AddressValidatingShipment;
using Selteza.Shared.Business;
using RenvaTia.Shipping.Carriers.Amazon.SFP.Enums;
using RenvaTia.Shipping.Insurance;
using RenvaTia.Shipping.Services;
using RenvaTia.Stores.Platforms.Amazon;
using RenvaTia.Templates.Tokens;

namespace RenvaTia.Shipping.Carriers.Amazon.SFP.Platform
{
    /// <summary>
    /// DalvaVel logic to handle processing specifics of AmazonSFP shipments
    /// </summary>
    [ComponentRegistrationAttribute2(typeof(IDalvaVelRequestBuilder), ShipmentTypeCode.AmazonSFP)]
    public class AmazonSfpRequestBuilder : ShipmentRequestBuilder
    {
        /// <summary>
        /// Maps the shipment's ShippingServiceID to the platform API code sent as the service code.
        /// </summary>
        readonly ISfpConnector serviceTypeRepository;
        /// <summary>
        /// Expands template tokens in Reference1 before it is printed on package labels.
        /// </summary>
        readonly TokenProcessor tokenProcessor;

        /// <summary>
        /// Constructor
        /// </summary>
        public AmazonSfpRequestBuilder(
            IDalvaVelRequestFactory requestFactory,
            ShipmentAdapterFactory shipmentTypeManager,
            ISfpConnector serviceTypeRepository,
            TokenProcessor tokenProcessor) : base(requestFactory, shipmentTypeManager)
        {
            this.serviceTypeRepository = serviceTypeRepository;
            this.tokenProcessor = tokenProcessor;
        }

        /// <summary>
        /// Creates the payload for a rate GET request
        /// </summary>
        public override RateShipmentRequest BuildRateRequest(ShipmentEntity shipment)
        {
            // The base request is complete; the steps below only replace items, confirmation and
            // order source.
            RateShipmentRequest request = base.BuildRateRequest(shipment);

            request.Shipment.Items = GetItems(shipment);

            // Carrier becomes Signature and Dropoff becomes AdultSignature. None, or any integer
            // outside the enum, becomes None.
            switch ((DeliveryExperienceType) shipment.AmazonSFP.DeliveryExperience)
            {
                case DeliveryExperienceType.Carrier:
                    request.Shipment.Confirmation = AddressValidatingShipment.ConfirmationEnum.Signature;

                    break;
                case DeliveryExperienceType.Dropoff:
                    request.Shipment.Confirmation = AddressValidatingShipment.ConfirmationEnum.AdultSignature;
                    break;
                case DeliveryExperienceType.None:
                default:
                    request.Shipment.Confirmation = AddressValidatingShipment.ConfirmationEnum.None;
                    break;
            }

            // Only Amazon orders get the Amazon source code; other orders keep whatever the base
            // request set.
            if (shipment.Order is AmazonOrderEntity)
            {
                request.Shipment.OrderSourceCode = AddressValidatingShipment.OrderSourceCodeEnum.Amazon;
            }
            return request;
        }

        /// <summary>
        /// Creates the list of sku-lass items that belong to the order
        /// </summary>
        private static List<ShipmentItem> GetItems(ShipmentEntity shipment)
        {
            // Rate items come from the generic OrderItems, so this also works for orders that are
            // not Amazon orders.
            List<ShipmentItem> items = new List<ShipmentItem>();
            // A safe cast: for non-Amazon orders this is null, and the fallbacks below apply.
            IAmazonOrderEntity amazonOrder = shipment.Order as IAmazonOrderEntity;
            foreach (OrderItemEntity orderItem in shipment.Order.OrderItems)
            {
                AmazonOrderItem amazonOrderItem = orderItem as AmazonOrderItem;
                string orderItemCode = amazonOrderItem?.AmazonOrderItemCode ?? string.Empty;
                // Without an Amazon order ID, the store's complete order number identifies the
                // order.
                string amazonOrderNumber = amazonOrder?.AmazonOrderID ?? shipment.Order.OrderNumberComplete;
                string name = orderItem.Name;

                items.Add(new ShipmentItem(externalOrderId: amazonOrderNumber,
                    externalOrderItemId: orderItemCode,
                    quantity: Convert.ToInt32(orderItem.Quantity),
                    name: name));
            }

            // An order with no items still gets one placeholder item, so the request never carries
            // an empty list. The item has quantity 1 and the name "Order" + 1, which concatenates
            // to "Order1".
            if (items.IsEmpty())
            {
                string amazonOrderNumber = shipment.Order.OrderNumberComplete;
                items.Add(new ShipmentItem(externalOrderId: amazonOrderNumber,
                    quantity: 1,
                    name: "Order" + 1));
            }

            return items;
        }

        /// <summary>
        /// Create and return the label purchase request
        /// </summary>
        public override PurchaseLabelRequest BuildPurchaseRequest(ShipmentEntity shipment)
        {
            // A hard cast: an order that does not implement IAmazonOrderEntity throws
            // InvalidCastException before any request is built, so label purchase works only for
            // Amazon orders.
            IAmazonOrderEntity amazonOrder = (IAmazonOrderEntity) shipment.Order;

            PurchaseLabelRequest purchaseLabelRequest = base.BuildPurchaseRequest(shipment);
            DeliveryExperienceType deliveryExperience =
                (DeliveryExperienceType) shipment.AmazonSFP.DeliveryExperience;
            purchaseLabelRequest.Shipment.Confirmation = GetConfirmationEnum(deliveryExperience);
            purchaseLabelRequest.Shipment.ExternalOrderId = amazonOrder.AmazonOrderID;
            // Purchase items come from AmazonOrderItems, unlike the rate path's GetItems, so there
            // is no placeholder when the list is empty.
            purchaseLabelRequest.Shipment.Items = GetShipmentItems(shipment);

            // This switch sets the Confirmation value that is finally sent, using the same
            // Carrier, Dropoff and otherwise-None mapping as GetConfirmationEnum.
            switch ((DeliveryExperienceType) shipment.AmazonSFP.DeliveryExperience)
            {
                case DeliveryExperienceType.Carrier:
                    purchaseLabelRequest.Shipment.Confirmation = Shipment.ConfirmationEnum.Signature;

                    break;
                case DeliveryExperienceType.Dropoff:
                    purchaseLabelRequest.Shipment.Confirmation = Shipment.ConfirmationEnum.AdultSignature;
                    break;
                case DeliveryExperienceType.None:
                default:
                    purchaseLabelRequest.Shipment.Confirmation = Shipment.ConfirmationEnum.None;
                    break;
            }
            
            // Blank or whitespace-only Reference1 leaves the base label messages untouched.
            // Otherwise the template is expanded against the shipment ID once per package, and the
            // result is written to each package.
            if (!string.IsNullOrWhiteSpace(shipment.AmazonSFP.Reference1))
            {
                foreach (ShipmentPackage package in purchaseLabelRequest.Shipment.Packages)
                {
                    package.LabelMessages.Reference1 = tokenProcessor.ExpandAllTokensIncludingRegexCounters(shipment.AmazonSFP.Reference1,
                        shipment.ShipmentID, true);
                }
            }

            return purchaseLabelRequest;
        }

        /// <summary>
        /// Gets the Amazon delivery confirmation enum based on the app delivery experience enum
        /// </summary>
        private Shipment.ConfirmationEnum GetConfirmationEnum(DeliveryExperienceType deliveryExperience)
        {
            // Enum values that are not defined fall through to default and give None.
            switch (deliveryExperience)
            {
                case DeliveryExperienceType.Carrier:
                    return Shipment.ConfirmationEnum.Signature;
                case DeliveryExperienceType.Dropoff:
                    return Shipment.ConfirmationEnum.AdultSignature;
                case DeliveryExperienceType.None:
                default:
                    return Shipment.ConfirmationEnum.None;
            }
        }

        /// <summary>
        /// Ensures the shipment has its carrier specific entity
        /// </summary>
        protected override void ValidateShipment(ShipmentEntity shipment)
        {
            // The overrides below read shipment.AmazonSFP without null checks.
            Selteza.Shared.ArgumentChecker.EnsureNotNull(shipment.AmazonSFP, nameof(shipment.AmazonSFP));
        }

        /// <summary>
        /// Gets the carrier id from the shipment
        /// </summary>
        protected override string GetCarrierId(ShipmentEntity shipment) =>
            shipment.Order?.Store?.PlatformAmazonCarrierID ?? string.Empty;

        /// <summary>
        /// Gets the carrier code from the shipment
        /// </summary>
        protected override string GetServiceCode(ShipmentEntity shipment)
        {
            // If the connector knows no service type for the ID, this returns null and the request
            // carries no service code.
            return serviceTypeRepository.GetServiceType(shipment.AmazonSFP.ShippingServiceID)?.PlatformApiCode;
        }

        /// <summary>
        /// Gets the advanced options from the shipment
        /// </summary>
        protected override AdvancedOptions GetAdvancedOptions(ShipmentEntity shipment)
        {
            // Every advanced option starts unset; only the movement indicator may be filled in
            // below.
            AdvancedOptions advOptions = new AdvancedOptions(
                null, null, null, null, null, null, null, null, null, null,
                null, null, null, null, null, null, null, null, null);

            // Applies only when an indicator is present and CountryHelper reports a prefix code
            // for the destination country.
            if (!string.IsNullOrEmpty(shipment.MovementIndicator) &&
                CountryHelper.HasEasyPostPrefixCode(shipment.ShipCountryCode))
            {
                // Lower-casing and trimming let " Responsible " match a lower-case constant. A
                // value outside the four allowed indicators is dropped silently, and the option
                // stays null.
                string normalizedValue = shipment.MovementIndicator.ToLower().Trim();
                string[] validMovementIndicators = {
                    AmazonSFPMovementIndicator.Responsible,
                    AmazonSFPMovementIndicator.Unaccompanied,
                    AmazonSFPMovementIndicator.Replaced,
                    AmazonSFPMovementIndicator.Misrouted
                };

                if (validMovementIndicators.Contains(normalizedValue))
                {
                    advOptions.MovementIndicator = normalizedValue;
                }
            }

            return advOptions;
        }

        /// <summary>
        /// Get the package-level insurance
        /// </summary>
        protected override void ApplyServiceToPackage(ShipmentPackage shipmentPackage, CarrierServiceOption shipmentServicesParameters)
        {
            // Only carrier-provided insurance is put on the package, always in USD. Other
            // providers, or uninsured shipments, leave InsuredValue as the base set it.
            if (shipmentServicesParameters.InsuranceChoice.Insured
                && shipmentServicesParameters.InsuranceChoice.InsuranceProvider == InsuranceProvider.Carrier)
            {
                shipmentPackage.InsuredValue = new MoneyDTO(
                    MoneyDTO.CurrencyEnum.USD,
                    Convert.ToDouble(shipmentServicesParameters.InsuranceChoice.InsuranceValue));
            }
        }

        /// <summary>
        /// Get the international options
        /// </summary>
        protected override InternationalOptions GetInternationalOptions(ShipmentEntity shipment)
        {
            // All international options are left null for this carrier.
            return new InternationalOptions(null, null, null, null, null);
        }

        /// <summary>
        /// Get the tax identifiers
        /// </summary>
        protected override List<TaxIdentifier> GetTaxIdentifiers(ShipmentEntity shipment)
        {
            // An empty list means the request carries no tax identifiers.
            return new List<TaxIdentifier>();
        }

        /// <summary>
        /// Gets all the items from the order
        /// </summary>
        protected override List<ShipmentItem> GetShipmentItems(ShipmentEntity shipment)
        {
            // One item per Amazon order item, all with the Amazon order ID. Names are not set. The
            // (int) cast converts the quantity directly, where GetItems uses Convert.ToInt32.
            IAmazonOrderEntity amazonOrder = (IAmazonOrderEntity)shipment.Order;
            return amazonOrder.AmazonOrderItems
                .Select(x => new ShipmentItem()
                {
                    ExternalOrderId = amazonOrder.AmazonOrderID,
                    ExternalOrderItemId = x.AmazonOrderItemCode,
                    Quantity = (int)x.Quantity
                })
                .ToList();
        }
    }
}
