/*
 * Holds the customs side of an international DalvaVel shipment: what it contains, what to do if it
 * can't be delivered, the trade terms, invoice details and the customs items. It also defines the
 * per-item customs line, the tax identifiers a shipment lists, and the order items a shipment
 * ships. Enums go out as their EnumMember texts. The constructor lets a caller set every customs
 * field in one call, each one left null when not given.
 */
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace RenvaTia.Shipping.DalvaVel.DTOs
{
    /// <summary>
    /// The customs part of an international DalvaVel shipment
    /// </summary>
    [DataContract]
    [Obfuscation(Exclude = true, ApplyToMembers = true, StripAfterObfuscation = false)]
    public class InternationalOptions
    {
        /// <summary>
        /// What the shipment holds (the numbers are those of DalvaVelContentsType, which the shipments store)
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public enum ContentsEnum
        {
            /// <summary>
            /// Keep these numbers matching the stored contents type. Names can change freely, but
            /// the EnumMember texts are what DalvaVel receives.
            /// </summary>
            [EnumMember(Value = "merchandise")] Merchandise = 1,
            [EnumMember(Value = "documents")] Documents = 2,
            [EnumMember(Value = "gift")] Gift = 3,
            [EnumMember(Value = "returned_goods")] ReturnedGoods = 4,
            [EnumMember(Value = "sample")] Sample = 5,
            [EnumMember(Value = "sale")] Sale = 6,
            [EnumMember(Value = "repair")] Repair = 7,
            [EnumMember(Value = "personal")] Personal = 8,
        }

        /// <summary>
        /// What to do with a shipment that can't be delivered (the numbers are those of UndeliverableAction)
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public enum NonDeliveryEnum
        {
            /// <summary>
            /// Member names differ in style, but the EnumMember texts set the JSON values, so only
            /// those matter on the wire.
            /// </summary>
            [EnumMember(Value = "return_to_sender")] Returntosender = 1,
            [EnumMember(Value = "treat_as_abandoned")] Treat_As_Abandoned = 2,
        }

        /// <summary>
        /// Every argument is optional and defaults to null, so new InternationalOptions() gives
        /// customs data with nothing set.
        /// </summary>
        public InternationalOptions(ContentsEnum? contents = null, List<CustomsItem> customsItems = null, NonDeliveryEnum? nonDelivery = null,
            string termsOfTradeCode = null, InvoiceAdditionalDetails invoiceAdditionalDetails = null)
        {
            Contents = contents;
            CustomsItems = customsItems;
            NonDelivery = nonDelivery;
            TermsOfTradeCode = termsOfTradeCode;
            InvoiceAdditionalDetails = invoiceAdditionalDetails;
        }

        [JsonProperty("contents")]
        public ContentsEnum? Contents { get; set; }

        [JsonProperty("non_delivery")]
        public NonDeliveryEnum? NonDelivery { get; set; }

        [JsonProperty("terms_of_trade_code")]
        public string TermsOfTradeCode { get; set; }

        [JsonProperty("invoice_additional_details")]
        public InvoiceAdditionalDetails InvoiceAdditionalDetails { get; set; }

        /// <summary>
        /// Stays null unless passed in or assigned; it does not start as an empty list.
        /// </summary>
        [JsonProperty("customs_items")]
        public List<CustomsItem> CustomsItems { get; set; }
    }

    /// <summary>
    /// An item of a customs declaration
    /// </summary>
    [DataContract]
    [Obfuscation(Exclude = true, ApplyToMembers = true, StripAfterObfuscation = false)]
    public class CustomsItem
    {
        [JsonProperty("description")]
        public string Description { get; set; }

        /// <summary>
        /// Not nullable, so an item built without a quantity reports 0.
        /// </summary>
        [JsonProperty("quantity")]
        public int Quantity { get; set; }

        /// <summary>
        /// The declared value is a plain double with no currency field on the item.
        /// </summary>
        [JsonProperty("value")]
        public double Value { get; set; }

        [JsonProperty("harmonized_tariff_code")]
        public string HarmonizedTariffCode { get; set; }

        [JsonProperty("country_of_origin")]
        public string CountryOfOrigin { get; set; }

        [JsonProperty("sku")]
        public string SKU { get; set; }
    }

    /// <summary>
    /// A tax number of the buyer or seller that customs asks for
    /// </summary>
    [DataContract]
    [Obfuscation(Exclude = true, ApplyToMembers = true, StripAfterObfuscation = false)]
    public class TaxIdentifier
    {
        /// <summary>
        /// Kinds of tax number
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public enum IdentifierTypeEnum
        {
            [EnumMember(Value = "vat")] Vat = 1,
            [EnumMember(Value = "eori")] Eori = 2,
            [EnumMember(Value = "ssn")] Ssn = 3,
            [EnumMember(Value = "ein")] Ein = 4,
            [EnumMember(Value = "tin")] Tin = 5,
        }

        [JsonProperty("taxable_entity_type")]
        public string TaxableEntityType { get; set; }

        /// <summary>
        /// Not nullable and numbered from 1, so a tax identifier built without setting it holds 0,
        /// which names no kind.
        /// </summary>
        [JsonProperty("identifier_type")]
        public IdentifierTypeEnum IdentifierType { get; set; }

        [JsonProperty("issuing_authority")]
        public string IssuingAuthority { get; set; }

        [JsonProperty("value")]
        public string Value { get; set; }
    }

    /// <summary>
    /// An order item a shipment ships
    /// </summary>
    [DataContract]
    [Obfuscation(Exclude = true, ApplyToMembers = true, StripAfterObfuscation = false)]
    public class ShipmentItem
    {
        [JsonProperty("external_order_id")]
        public string ExternalOrderId { get; set; }

        [JsonProperty("external_order_item_id")]
        public string ExternalOrderItemId { get; set; }

        /// <summary>
        /// Nullable here, unlike the customs item quantity, so a missing quantity stays null
        /// instead of 0.
        /// </summary>
        [JsonProperty("quantity")]
        public int? Quantity { get; set; }
    }
}
