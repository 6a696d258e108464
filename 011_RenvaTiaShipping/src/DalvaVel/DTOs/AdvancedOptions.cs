/*
 * Holds the optional carrier extras of a DalvaVel shipment: billing to another party, duty, dry
 * ice, handling flags, collect on delivery and FedEx freight. Most members are nullable, so an
 * option the caller never set stays null and can be told apart from false or 0. The
 * collect-on-delivery and freight parts are separate classes nested by reference. The payment-type
 * enum sits outside any class.
 */
using System.Reflection;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace RenvaTia.Shipping.DalvaVel.DTOs
{
    /// <summary>
    /// The carrier options of a DalvaVel shipment
    /// </summary>
    [DataContract]
    [Obfuscation(Exclude = true, ApplyToMembers = true, StripAfterObfuscation = false)]
    public class AdvancedOptions
    {
        /// <summary>
        /// Who pays the shipment
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public enum BillToPartyEnum
        {
            [EnumMember(Value = "recipient")] Recipient = 1,
            /// <summary>
            /// The member name keeps its underscore, and its EnumMember text gives the JSON value
            /// third_party.
            /// </summary>
            [EnumMember(Value = "third_party")] Third_Party = 2,
            /// <summary>
            /// This alias shares Third_Party's number, so it is the same value under another name.
            /// </summary>
            Thirdparty = Third_Party,
        }

        [JsonProperty("bill_to_account")]
        public string BillToAccount { get; set; }

        [JsonProperty("bill_to_country_code")]
        public string BillToCountryCode { get; set; }

        [JsonProperty("bill_to_party")]
        public BillToPartyEnum? BillToParty { get; set; }

        [JsonProperty("bill_to_postal_code")]
        public string BillToPostalCode { get; set; }

        [JsonProperty("delivered_duty_paid")]
        public bool? DeliveredDutyPaid { get; set; }

        [JsonProperty("saturday_delivery")]
        public bool? SaturdayDelivery { get; set; }

        [JsonProperty("non_machinable")]
        public bool? NonMachinable { get; set; }

        [JsonProperty("dry_ice")]
        public bool? DryIce { get; set; }

        /// <summary>
        /// Uses the package Weight type, so the dry ice amount carries its own unit.
        /// </summary>
        [JsonProperty("dry_ice_weight")]
        public Weight DryIceWeight { get; set; }

        [JsonProperty("additional_handling")]
        public bool? AdditionalHandling { get; set; }

        [JsonProperty("shipper_release")]
        public bool? ShipperRelease { get; set; }

        [JsonProperty("third_party_consignee")]
        public bool? ThirdPartyConsignee { get; set; }

        [JsonProperty("ancillary_endorsement")]
        public string AncillaryEndorsement { get; set; }

        [JsonProperty("declaration_statement")]
        public string DeclarationStatement { get; set; }

        [JsonProperty("movement_indicator")]
        public string MovementIndicator { get; set; }

        [JsonProperty("return_pickup_attempts")]
        public int? ReturnPickupAttempts { get; set; }

        /// <summary>
        /// Null when collect on delivery is not used; when set, it pairs a payment type with an
        /// amount.
        /// </summary>
        [JsonProperty("collect_on_delivery")]
        public CollectOnDeliveryAdvancedOption CollectOnDelivery { get; set; }

        /// <summary>
        /// Filled only for FedEx freight shipments, otherwise null.
        /// </summary>
        [JsonProperty("fedex_freight")]
        public FedExFreight FedExFreight { get; set; }
    }

    /// <summary>
    /// How a collect-on-delivery amount may be paid
    /// </summary>
    [JsonConverter(typeof(StringEnumConverter))]
    public enum PaymentTypeEnum
    {
        /// <summary>
        /// These members have no EnumMember attributes, so StringEnumConverter writes the member
        /// names themselves (for example cash_equivalent), and renaming a member changes the JSON.
        /// Numbering starts at 1, so 0 is no member.
        /// </summary>
        any = 1,
        cash = 2,
        cash_equivalent = 3,
        check = 4,
        none = 5,
    }

    /// <summary>
    /// The collect-on-delivery option of a shipment
    /// </summary>
    [DataContract]
    [Obfuscation(Exclude = true, ApplyToMembers = true, StripAfterObfuscation = false)]
    public class CollectOnDeliveryAdvancedOption
    {
        /// <summary>
        /// Not nullable, so an option built without setting it holds 0, which names no payment
        /// type.
        /// </summary>
        [JsonProperty("payment_type")]
        public PaymentTypeEnum PaymentType { get; set; }

        [JsonProperty("payment_amount")]
        public MoneyDTO PaymentAmount { get; set; }
    }

    /// <summary>
    /// The FedEx freight option of a shipment
    /// </summary>
    [DataContract]
    [Obfuscation(Exclude = true, ApplyToMembers = true, StripAfterObfuscation = false)]
    public class FedExFreight
    {
        /// <summary>
        /// Both arguments are optional and default to null, so new FedExFreight() gives an option
        /// whose two texts are unset.
        /// </summary>
        public FedExFreight(string shipperLoadAndCount = null, string bookingConfirmation = null)
        {
            ShipperLoadAndCount = shipperLoadAndCount;
            BookingConfirmation = bookingConfirmation;
        }

        [JsonProperty("shipper_load_and_count")]
        public string ShipperLoadAndCount { get; set; }

        [JsonProperty("booking_confirmation")]
        public string BookingConfirmation { get; set; }
    }
}
