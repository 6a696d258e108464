/*
 * Carries DalvaVel's answer to a rate request: the rates it could quote, those it found invalid,
 * the errors, and any services it answered under another code. All lists start empty, so a body
 * that leaves a list out still iterates as no entries. Rate.TotalAmount adds shipping, insurance,
 * confirmation and other amounts, counting a missing amount object as 0. For example, shipping
 * 8.50, insurance 1.25, no confirmation object and other 0.40 total 10.15.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace RenvaTia.Shipping.DalvaVel.DTOs
{
    /// <summary>
    /// DalvaVel's answer to a rate request
    /// </summary>
    [DataContract]
    [Obfuscation(Exclude = true, ApplyToMembers = true, StripAfterObfuscation = false)]
    public class RateShipmentResponse : BaseDalvaVelResponse
    {
        /// <summary>
        /// Stays null if the body has no rate_response, so readers must check it before use.
        /// </summary>
        [JsonProperty("rate_response")]
        public RateResponse RateResponse { get; set; }

        /// <summary>
        /// Services DalvaVel answered under another code than asked
        /// </summary>
        [JsonProperty("service_mapping")]
        public List<ServiceMapping> ServiceMapping { get; set; } = new List<ServiceMapping>();
    }

    /// <summary>
    /// The rates of a shipment, and those that could not be had
    /// </summary>
    [DataContract]
    [Obfuscation(Exclude = true, ApplyToMembers = true, StripAfterObfuscation = false)]
    public class RateResponse
    {
        /// <summary>
        /// Quotable rates; each one is priced by its TotalAmount.
        /// </summary>
        [JsonProperty("rates")]
        public List<Rate> Rates { get; set; } = new List<Rate>();

        /// <summary>
        /// Rates DalvaVel returned but could not quote. They share the Rate shape, and their
        /// reasons are in each rate's ErrorMessages.
        /// </summary>
        [JsonProperty("invalid_rates")]
        public List<Rate> InvalidRates { get; set; } = new List<Rate>();

        /// <summary>
        /// Errors for the rate request as a whole, separate from the messages on each rate.
        /// </summary>
        [JsonProperty("errors")]
        public List<Error> Errors { get; set; } = new List<Error>();
    }

    /// <summary>
    /// The price of a service for a shipment
    /// </summary>
    [DataContract]
    [Obfuscation(Exclude = true, ApplyToMembers = true, StripAfterObfuscation = false)]
    public class Rate
    {
        [JsonProperty("rate_id")]
        public string RateId { get; set; }

        [JsonProperty("carrier_id")]
        public string CarrierId { get; set; }

        [JsonProperty("carrier_nickname")]
        public string CarrierNickname { get; set; }

        [JsonProperty("service_type")]
        public string ServiceType { get; set; }

        [JsonProperty("service_code")]
        public string ServiceCode { get; set; }

        [JsonProperty("package_type")]
        public string PackageType { get; set; }

        [JsonProperty("shipping_amount")]
        public MoneyDTO ShippingAmount { get; set; }

        [JsonProperty("insurance_amount")]
        public MoneyDTO InsuranceAmount { get; set; }

        [JsonProperty("confirmation_amount")]
        public MoneyDTO ConfirmationAmount { get; set; }

        [JsonProperty("other_amount")]
        public MoneyDTO OtherAmount { get; set; }

        /// <summary>
        /// Whole days when given; CarrierDeliveryDays holds the carrier's own text, which may not
        /// be a number.
        /// </summary>
        [JsonProperty("delivery_days")]
        public int? DeliveryDays { get; set; }

        [JsonProperty("carrier_delivery_days")]
        public string CarrierDeliveryDays { get; set; }

        [JsonProperty("estimated_delivery_date")]
        public DateTime? EstimatedDeliveryDate { get; set; }

        /// <summary>
        /// Starts empty so a valid rate gives zero messages instead of null.
        /// </summary>
        [JsonProperty("error_messages")]
        public List<string> ErrorMessages { get; set; } = new List<string>();

        /// <summary>
        /// What the rate costs in all: shipping, insurance, confirmation and other charges
        /// </summary>
        public double TotalAmount() =>
            (ShippingAmount?.Amount ?? 0) + (InsuranceAmount?.Amount ?? 0) + (ConfirmationAmount?.Amount ?? 0) + (OtherAmount?.Amount ?? 0);
    }
}
