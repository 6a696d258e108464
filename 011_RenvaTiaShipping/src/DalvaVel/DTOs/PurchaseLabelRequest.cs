using System.Reflection;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace RenvaTia.Shipping.DalvaVel.DTOs
{
    /// <summary>
    /// A request to buy the label of a shipment from DalvaVel
    /// </summary>
    [DataContract]
    [Obfuscation(Exclude = true, ApplyToMembers = true, StripAfterObfuscation = false)]
    public class PurchaseLabelRequest
    {
        /// <summary>
        /// The file formats of labels
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public enum LabelFormatEnum
        {
            [EnumMember(Value = "pdf")] Pdf = 1,
            [EnumMember(Value = "png")] Png = 2,
            [EnumMember(Value = "zpl")] Zpl = 3,
        }

        /// <summary>
        /// Whether DalvaVel checks the addresses first
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public enum ValidateAddressEnum
        {
            [EnumMember(Value = "no_validation")] NoValidation = 1,
            [EnumMember(Value = "validate_only")] ValidateOnly = 2,
            [EnumMember(Value = "validate_and_clean")] ValidateAndClean = 3,
        }

        [JsonProperty("shipment")]
        public Shipment Shipment { get; set; }

        [JsonProperty("is_return_label")]
        public bool IsReturnLabel { get; set; }

        [JsonProperty("rma_number")]
        public string RmaNumber { get; set; }

        [JsonProperty("ship_to_service_point_id")]
        public string ShipToServicePointId { get; set; }

        [JsonProperty("validate_address")]
        public ValidateAddressEnum? ValidateAddress { get; set; }

        [JsonProperty("label_format")]
        public LabelFormatEnum? LabelFormat { get; set; }

        [JsonProperty("label_layout")]
        public string LabelLayout { get; set; }
    }

    /// <summary>
    /// A request to buy a label of a carrier without a shipment (the carrier is in the address)
    /// </summary>
    [DataContract]
    [Obfuscation(Exclude = true, ApplyToMembers = true, StripAfterObfuscation = false)]
    public class PurchaseLabelWithoutShipmentRequest
    {
        /// <summary>
        /// The file formats of labels
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public enum LabelFormatEnum
        {
            [EnumMember(Value = "pdf")] Pdf = 1,
            [EnumMember(Value = "png")] Png = 2,
            [EnumMember(Value = "zpl")] Zpl = 3,
        }

        [JsonProperty("label_format")]
        public LabelFormatEnum? LabelFormat { get; set; }

        [JsonProperty("label_layout")]
        public string LabelLayout { get; set; }
    }
}
