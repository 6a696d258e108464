/*
 * Declares the JSON shapes for scheduling, listing and cancelling carrier pickups. A
 * SchedulePickupRequest names the labels to collect, a contact and one pickup window. The
 * carrier's answer, Pickup, echoes the contact and labels and adds identifiers, the address and a
 * list of windows. ContactDetails and PickupWindow are shared between request and answer, and
 * ListScheduledPickupsResponse wraps a list of Pickup objects. Newtonsoft.Json maps each property
 * to the snake_case name in its JsonProperty attribute.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using RenvaTia.Shipping.DalvaVel.DTOs;

namespace RenvaTia.ApplicationCore.Licensing.Warehouse.DTO
{
    /// <summary>
    /// A request to have the carrier pick up the given labels
    /// </summary>
    [DataContract]
    [Obfuscation(Exclude = true, ApplyToMembers = true, StripAfterObfuscation = false)]
    public class SchedulePickupRequest
    {
        /// <summary>
        /// The wire names come only from these JsonProperty attributes. Renaming the C# property
        /// leaves the JSON unchanged, while editing the string breaks the mapping to the service's
        /// field.
        /// </summary>
        [JsonProperty("label_ids")]
        public List<string> LabelIds { get; set; }

        [JsonProperty("contact_details")]
        public ContactDetails ContactDetails { get; set; }

        [JsonProperty("pickup_window")]
        public PickupWindow PickupWindow { get; set; }
    }

    /// <summary>
    /// Who the carrier contacts about a pickup
    /// </summary>
    [DataContract]
    [Obfuscation(Exclude = true, ApplyToMembers = true, StripAfterObfuscation = false)]
    public class ContactDetails
    {
        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("email")]
        public string Email { get; set; }

        [JsonProperty("phone")]
        public string Phone { get; set; }
    }

    /// <summary>
    /// When the carrier may come
    /// </summary>
    [DataContract]
    [Obfuscation(Exclude = true, ApplyToMembers = true, StripAfterObfuscation = false)]
    public class PickupWindow
    {
        /// <summary>
        /// These are non-nullable DateTime values. When the JSON omits the field, Newtonsoft leaves
        /// it at DateTime.MinValue rather than null.
        /// </summary>
        [JsonProperty("start_at")]
        public DateTime StartAt { get; set; }

        [JsonProperty("end_at")]
        public DateTime EndAt { get; set; }
    }

    /// <summary>
    /// A pickup the carrier has scheduled
    /// </summary>
    [DataContract]
    [Obfuscation(Exclude = true, ApplyToMembers = true, StripAfterObfuscation = false)]
    public class Pickup : BaseDalvaVelResponse
    {
        [JsonProperty("pickup_id")]
        public string PickupId { get; set; }

        [JsonProperty("carrier_id")]
        public string CarrierId { get; set; }

        [JsonProperty("confirmation_number")]
        public string ConfirmationNumber { get; set; }

        [JsonProperty("pickup_address")]
        public Address PickupAddress { get; set; }

        [JsonProperty("contact_details")]
        public ContactDetails ContactDetails { get; set; }

        /// <summary>
        /// The request sends a single window but the answer returns a list. Code reading a Pickup
        /// must expect a list that may be empty, or null when the field is absent.
        /// </summary>
        [JsonProperty("pickup_windows")]
        public List<PickupWindow> PickupWindows { get; set; }

        [JsonProperty("label_ids")]
        public List<string> LabelIds { get; set; }

        [JsonProperty("created_at")]
        public DateTime CreatedAt { get; set; }
    }

    /// <summary>
    /// The answer to cancelling a pickup
    /// </summary>
    [DataContract]
    [Obfuscation(Exclude = true, ApplyToMembers = true, StripAfterObfuscation = false)]
    public class DeletePickup : BaseDalvaVelResponse
    {
        [JsonProperty("pickup_id")]
        public string PickupId { get; set; }
    }

    /// <summary>
    /// The pickups scheduled for an account
    /// </summary>
    [DataContract]
    [Obfuscation(Exclude = true, ApplyToMembers = true, StripAfterObfuscation = false)]
    public class ListScheduledPickupsResponse : BaseDalvaVelResponse
    {
        [JsonProperty("pickups")]
        public List<Pickup> Pickups { get; set; }
    }
}
