/*
 * Describes a shipment as DalvaVel receives it for rating, with Shipment reusing the same fields
 * for label purchase. Addresses, customs, advanced options, items and packages are other DTOs
 * nested by reference, so a request is built by filling this object graph. The three nested enums
 * are written as their EnumMember texts. Every optional enum is nullable, so "not chosen" can be
 * told apart from any member.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace RenvaTia.Shipping.DalvaVel.DTOs
{
    /// <summary>
    /// The shipment of a DalvaVel rate request
    /// </summary>
    [DataContract]
    [Obfuscation(Exclude = true, ApplyToMembers = true, StripAfterObfuscation = false)]
    public class AddressValidatingShipment
    {
        /// <summary>
        /// The delivery confirmation asked for
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public enum ConfirmationEnum
        {
            /// <summary>
            /// As in the other DTO enums, numbering starts at 1, so 0 is never a named member.
            /// </summary>
            [EnumMember(Value = "none")] None = 1,
            [EnumMember(Value = "delivery")] Delivery = 2,
            [EnumMember(Value = "signature")] Signature = 3,
            [EnumMember(Value = "adult_signature")] AdultSignature = 4,
            [EnumMember(Value = "direct_signature")] DirectSignature = 5,
            /// <summary>
            /// These aliases carry their target's number, so AdultSignatureRequired and
            /// Adultsignature equal AdultSignature once set. They have no EnumMember text of their
            /// own and exist only as extra names for the same value.
            /// </summary>
            AdultSignatureRequired = AdultSignature,
            Adultsignature = AdultSignature,
            Directsignature = DirectSignature,
        }

        /// <summary>
        /// Who insures the shipment
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public enum InsuranceProviderEnum
        {
            [EnumMember(Value = "none")] None = 1,
            [EnumMember(Value = "dalvavel")] DalvaVelInsurance = 2,
            [EnumMember(Value = "carrier")] Carrier = 3,
        }

        /// <summary>
        /// The order source the shipment's order came from
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public enum OrderSourceCodeEnum
        {
            /// <summary>
            /// Amazon is the only order source the type can express.
            /// </summary>
            [EnumMember(Value = "amazon")] Amazon = 1,
        }

        [JsonProperty("carrier_id")]
        public string CarrierId { get; set; }

        [JsonProperty("service_code")]
        public string ServiceCode { get; set; }

        [JsonProperty("external_order_id")]
        public string ExternalOrderId { get; set; }

        /// <summary>
        /// Left null when the order has no recognized source.
        /// </summary>
        [JsonProperty("order_source_code")]
        public OrderSourceCodeEnum? OrderSourceCode { get; set; }

        [JsonProperty("ship_date")]
        public DateTime? ShipDate { get; set; }

        [JsonProperty("ship_to")]
        public Address ShipTo { get; set; }

        [JsonProperty("ship_from")]
        public Address ShipFrom { get; set; }

        [JsonProperty("confirmation")]
        public ConfirmationEnum? Confirmation { get; set; }

        [JsonProperty("customs")]
        public InternationalOptions Customs { get; set; }

        [JsonProperty("advanced_options")]
        public AdvancedOptions AdvancedOptions { get; set; }

        [JsonProperty("insurance_provider")]
        public InsuranceProviderEnum? InsuranceProvider { get; set; }

        [JsonProperty("tax_identifiers")]
        public List<TaxIdentifier> TaxIdentifiers { get; set; }

        [JsonProperty("items")]
        public List<ShipmentItem> Items { get; set; }

        /// <summary>
        /// Only Packages starts as an empty list. TaxIdentifiers and Items stay null until
        /// assigned, so code adding to them must create the list first.
        /// </summary>
        [JsonProperty("packages")]
        public List<ShipmentPackage> Packages { get; set; } = new List<ShipmentPackage>();
    }

    /// <summary>
    /// The shipment of a DalvaVel label purchase (the fields of a rated shipment)
    /// </summary>
    [DataContract]
    [Obfuscation(Exclude = true, ApplyToMembers = true, StripAfterObfuscation = false)]
    public class Shipment : AddressValidatingShipment
    {
    }
}
