/*
 * Builds a ShipmentCreateRequest for Amazon from a shipment and its Amazon order. The order
 * supplies the order ID, the item list and the same-day pickup flag. The shipment supplies the
 * ship date, weight, dimensions, origin address and the AmazonSFP options. Each part comes from a
 * static helper, and the label text runs through BuildCustomText, which is public static so it can
 * also be called on its own.
 */
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.Amazon.SFP.Api.DTOs;
using RenvaTia.Shipping.Carriers.Amazon.SFP.Enums;
using RenvaTia.Stores.Platforms.Amazon;
using Selteza.Shared.Utility;
using RenvaTia.Templates.Tokens;
using System.Text.RegularExpressions;
using System.Linq;

namespace RenvaTia.Shipping.Carriers.Amazon.SFP.Api
{
    /// <summary>
    /// Builds Amazon SFP shipment requests
    /// </summary>
    public class SfpShipmentRequestBuilder : ShipmentRequestBuilder
    {
        /// <summary>
        /// Applied after token expansion and before non-ASCII removal, so a 25-character result
        /// with two accented letters ends up 23 characters long.
        /// </summary>
        private const int LabelTextCharacterLength = 25;

        /// <summary>
        /// Creates a new shipment request
        /// </summary>
        public ShipmentCreateRequest BuildShipmentRequest(ShipmentEntity shipment, IAmazonOrderEntity amazonOrder)
        {
            ShipmentCreateRequest request = new ShipmentCreateRequest();
            request.AmazonOrderId = amazonOrder.AmazonOrderID;
            request.CarrierLink = null;
            // One entry per order item, carrying its item code and its quantity converted to int.
            request.DeliverySegmentList = CreateDeliverySegmentList(amazonOrder);
            request.DeliveryTimestamp = shipment.ShipDate;
            // Only height, length and width are sent; weight goes separately in TotalWeight.
            request.Dimensions = CreateAmazonSFPDimensions(shipment);
            // The origin name is the parsed full name of the origin person.
            request.OriginAddress = CreateOriginAddress(shipment);

            // Declared value is always sent as 0 USD, whatever the shipment holds; LabelFormat is
            // "ZPL" only when RequestedLabelFormat is 1 and null for any other value; the stored
            // DeliveryExperience number is cast to the enum and sent as its API value.
            request.ShippingSpecifics = new ShipmentServiceOptions()
            {
                CarrierWillPickUp = amazonOrder.IsSameDay(),
                DeliveryExperience = EnumDescriptions.GetApiValue((DeliveryExperienceType) shipment.AmazonSFP.DeliveryExperience),
                DeclaredValue = new DeclaredValueInfo() { Amount = 0.0M, CurrencyCode = "USD" },
                LabelFormat = shipment.AmazonSFP.RequestedLabelFormat == 1 ? "ZPL" : null
            };

            request.Shipping = new CustomLabelText()
            {
                CustomTextForLabel = BuildCustomText(shipment.AmazonSFP.Reference1, shipment.ShipmentID)
            };

            request.TotalWeight = shipment.TotalWeight;

            return request;
        }

        /// <summary>
        /// Cleans up the label text
        /// </summary>
        public static string BuildCustomText(string labelText, long shipmentId)
        {
            // Tokens in the label text are expanded for this shipment first, so the truncation
            // below applies to the expanded text, not to the template.
            string stringWithValidToken = TemplateTokenExpander.ProcessTokens(labelText, shipmentId, true);
            string limitedText = StringUtility.Truncate(stringWithValidToken, LabelTextCharacterLength);

            return Regex.Replace(limitedText, @"[^\x00-\x7F]", string.Empty);
        }

        /// <summary>
        /// Create the dimensions from the shipment data
        /// </summary>
        private static PackageDimensions CreateAmazonSFPDimensions(ShipmentEntity shipment) =>
             new PackageDimensions()
            {
                 Height = shipment.AmazonSFP.DimsHeight,
                 Length = shipment.AmazonSFP.DimsLength,
                 Width = shipment.AmazonSFP.DimsWidth
            };

        /// <summary>
        /// Create an Amazon SFP Origin Address from a given Shipment
        /// </summary>
        private static OriginAddress CreateOriginAddress(ShipmentEntity shipment) =>
             new OriginAddress()
            {
                AddressLine1 = shipment.OriginStreet1,
                AddressLine2 = shipment.OriginStreet2,
                AddressLine3 = shipment.OriginStreet3,
                City = shipment.OriginCity,
                CountryCode = shipment.OriginCountryCode,
                Phone = shipment.OriginPhone,
                Name = shipment.OriginPerson.ParsedName.FullName,
                PostalCode = shipment.OriginPostalCode,
                StateOrProvinceCode = shipment.OriginStateProvCode,
                Email = shipment.OriginEmail
            };

        /// <summary>
        /// Create a list of OrderItems to represent the shipped items in an Amazon Order
        /// </summary>
        private static List<OrderItemRequest> CreateDeliverySegmentList(IAmazonOrderEntity amazonOrder) =>
             amazonOrder.AmazonOrderItems.Select(i => new OrderItemRequest()
            {
                OrderItemId = i.AmazonOrderItemCode,
                Quantity = (int)i.Quantity
            }).ToList();
    }
}
