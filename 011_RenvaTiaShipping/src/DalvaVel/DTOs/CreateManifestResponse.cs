/*
 * Describes two DalvaVel response bodies that build on BaseDalvaVelResponse: the manifests made
 * for a batch of labels, and the list of connected carrier accounts. Each response starts with an
 * empty list, so a body that leaves out the array still gives zero items to iterate. Each manifest
 * names its carrier, ship date and download, and the carrier list gives the ids other requests use
 * as carrier_id.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace RenvaTia.Shipping.DalvaVel.DTOs
{
    /// <summary>
    /// The manifests (end-of-day forms) DalvaVel made for a set of labels
    /// </summary>
    [DataContract]
    [Obfuscation(Exclude = true, ApplyToMembers = true, StripAfterObfuscation = false)]
    public class CreateManifestResponse : BaseDalvaVelResponse
    {
        /// <summary>
        /// Starts empty, so code can loop over it without a null check when no manifests came back.
        /// </summary>
        [JsonProperty("manifests")]
        public List<CreateManifestManifest> Manifests { get; set; } = new List<CreateManifestManifest>();
    }

    /// <summary>
    /// A manifest of one carrier and ship date
    /// </summary>
    [DataContract]
    [Obfuscation(Exclude = true, ApplyToMembers = true, StripAfterObfuscation = false)]
    public class CreateManifestManifest
    {
        [JsonProperty("manifest_id")]
        public string ManifestId { get; set; }

        [JsonProperty("form_id")]
        public string FormId { get; set; }

        /// <summary>
        /// Both dates are plain DateTime, so a missing field leaves DateTime.MinValue, not null.
        /// </summary>
        [JsonProperty("created_at")]
        public DateTime CreatedAt { get; set; }

        [JsonProperty("ship_date")]
        public DateTime ShipDate { get; set; }

        /// <summary>
        /// The JSON field is named shipments but holds a count, not a list.
        /// </summary>
        [JsonProperty("shipments")]
        public int ShipmentCount { get; set; }

        [JsonProperty("carrier_id")]
        public string CarrierId { get; set; }

        /// <summary>
        /// The JSON warehouse_id is held under the name PlatformWarehouseId.
        /// </summary>
        [JsonProperty("warehouse_id")]
        public string PlatformWarehouseId { get; set; }

        [JsonProperty("submission_id")]
        public string SubmissionId { get; set; }

        /// <summary>
        /// Reuses the label download type for where the manifest document can be fetched.
        /// </summary>
        [JsonProperty("manifest_download")]
        public LabelDownload ManifestDownload { get; set; }
    }

    /// <summary>
    /// The carrier accounts connected to DalvaVel
    /// </summary>
    [DataContract]
    [Obfuscation(Exclude = true, ApplyToMembers = true, StripAfterObfuscation = false)]
    public class CarrierListResponse : BaseDalvaVelResponse
    {
        /// <summary>
        /// Starts as an empty list, like the manifests list above.
        /// </summary>
        [JsonProperty("carriers")]
        public List<Carrier> Carriers { get; set; } = new List<Carrier>();
    }

    /// <summary>
    /// A carrier account connected to DalvaVel
    /// </summary>
    [DataContract]
    [Obfuscation(Exclude = true, ApplyToMembers = true, StripAfterObfuscation = false)]
    public class Carrier
    {
        /// <summary>
        /// This id is the value that shipments and rates carry as carrier_id.
        /// </summary>
        [JsonProperty("carrier_id")]
        public string CarrierId { get; set; }

        [JsonProperty("carrier_code")]
        public string CarrierCode { get; set; }

        [JsonProperty("account_number")]
        public string AccountNumber { get; set; }

        [JsonProperty("nickname")]
        public string Nickname { get; set; }
    }
}
