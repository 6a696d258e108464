/*
 * Maps the JSON of DalvaVel's label purchase and void answers onto objects. Label and
 * VoidLabelResponse derive from BaseDalvaVelResponse, so each also carries the request id and
 * error list. Label nests one LabelDownload for the label, another for its form, and one inside
 * each package. Because the classes are marked DataContract, Json.NET serializes them opt-in, and
 * the JsonProperty attributes are what bring each member in under its snake_case name.
 */
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace RenvaTia.Shipping.DalvaVel.DTOs
{
    /// <summary>
    /// A label DalvaVel sold: its cost, tracking number and where to download it
    /// </summary>
    [DataContract]
    [Obfuscation(Exclude = true, ApplyToMembers = true, StripAfterObfuscation = false)]
    public class Label : BaseDalvaVelResponse
    {
        /// <summary>
        /// The id this label goes by, the same kind of id an Error's LabelId names when an error is
        /// about one label.
        /// </summary>
        [JsonProperty("label_id")]
        public string LabelId { get; set; }

        [JsonProperty("tracking_number")]
        public string TrackingNumber { get; set; }

        [JsonProperty("shipment_cost")]
        public MoneyDTO ShipmentCost { get; set; }

        [JsonProperty("insurance_cost")]
        public MoneyDTO InsuranceCost { get; set; }

        [JsonProperty("label_download")]
        public LabelDownload LabelDownload { get; set; }

        /// <summary>
        /// Uses the same LabelDownload shape as the label itself, here for the label's form.
        /// </summary>
        [JsonProperty("form_download")]
        public LabelDownload FormDownload { get; set; }

        /// <summary>
        /// Starts as an empty list, so an answer without a packages field leaves Packages empty
        /// rather than null.
        /// </summary>
        [JsonProperty("packages")]
        public List<LabelPackage> Packages { get; set; } = new List<LabelPackage>();
    }

    /// <summary>
    /// Where to download a label (or form), by file format
    /// </summary>
    [DataContract]
    [Obfuscation(Exclude = true, ApplyToMembers = true, StripAfterObfuscation = false)]
    public class LabelDownload
    {
        [JsonProperty("href")]
        public string Href { get; set; }

        [JsonProperty("pdf")]
        public string Pdf { get; set; }

        [JsonProperty("zpl")]
        public string Zpl { get; set; }
    }

    /// <summary>
    /// A package of a sold label
    /// </summary>
    [DataContract]
    [Obfuscation(Exclude = true, ApplyToMembers = true, StripAfterObfuscation = false)]
    public class LabelPackage
    {
        [JsonProperty("tracking_number")]
        public string TrackingNumber { get; set; }

        [JsonProperty("label_download")]
        public LabelDownload LabelDownload { get; set; }
    }

    /// <summary>
    /// The answer to voiding a label
    /// </summary>
    [DataContract]
    [Obfuscation(Exclude = true, ApplyToMembers = true, StripAfterObfuscation = false)]
    public class VoidLabelResponse : BaseDalvaVelResponse
    {
        [JsonProperty("approved")]
        public bool Approved { get; set; }

        /// <summary>
        /// Stands apart from the messages of the inherited Errors list.
        /// </summary>
        [JsonProperty("message")]
        public string Message { get; set; }
    }
}
