using System;
using System.Collections.Generic;
using System.Drawing;
using RenvaTia.Shipping.Editing.Enums;

namespace RenvaTia.Shipping.Editing.Rating
{
    /// <summary>
    /// One rate a carrier quoted for a shipment: a service, its delivery time and its cost
    /// </summary>
    public class RateItem
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="description">The service, as shown to the user</param>
        /// <param name="days">The delivery time, as shown to the user</param>
        /// <param name="amount">What the rate costs</param>
        /// <param name="tag">What the carrier needs to apply the rate to a shipment (its service)</param>
        public RateItem(string description, string days, decimal amount, object tag)
        {
            Description = description;
            Days = days;
            Amount = amount;
            Tag = tag;
            OriginalTag = tag;
            Selectable = true;
        }

        /// <summary>
        /// The service, as shown to the user
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// The delivery time, as shown to the user
        /// </summary>
        public string Days { get; set; }

        /// <summary>
        /// What the rate costs
        /// </summary>
        public decimal Amount { get; set; }

        /// <summary>
        /// The amount the rate is compared and sorted by
        /// </summary>
        public decimal AmountOrDefault => Amount;

        /// <summary>
        /// What applies the rate to a shipment; Best Rate replaces it with its own state
        /// </summary>
        public object Tag { get; set; }

        /// <summary>
        /// The tag the carrier gave the rate, kept when Tag is replaced
        /// </summary>
        public object OriginalTag { get; }

        /// <summary>
        /// Whether the rate can be chosen (false for rows that only tell something)
        /// </summary>
        public bool Selectable { get; set; }

        /// <summary>
        /// The shipment type that quoted the rate
        /// </summary>
        public ShipmentTypeCode ShipmentType { get; set; }

        /// <summary>
        /// The logo of the carrier that quoted the rate
        /// </summary>
        public Image ProviderLogo { get; set; }

        /// <summary>
        /// How fast the service delivers
        /// </summary>
        public TransitTime ServiceLevel { get; set; }

        /// <summary>
        /// The number of days to delivery, where the carrier gives it as a number
        /// </summary>
        public int? DeliveryDays { get; set; }

        /// <summary>
        /// When the carrier expects to deliver
        /// </summary>
        public DateTime? ExpectedDeliveryDate { get; set; }

        /// <summary>
        /// The service as the carrier's account names it
        /// </summary>
        public string ServiceDescription { get; set; }

        /// <summary>
        /// The shipment type that quoted the rate, by its API name
        /// </summary>
        public string ShipmentTypeName { get; set; }

        /// <summary>
        /// Labels the rate carries (e.g. cheapest, fastest)
        /// </summary>
        public List<string> Tags { get; set; }

        /// <summary>
        /// The carrier, as Best Rate names it in front of the service
        /// </summary>
        public string CarrierDescription { get; set; }

        /// <summary>
        /// Whether the rate was quoted with a counter account (one the user has not set up)
        /// </summary>
        public bool IsCounterRate { get; set; }

        /// <summary>
        /// The shipping part of the amount, if the carrier gives it apart
        /// </summary>
        public decimal? Shipping { get; set; }

        /// <summary>
        /// The taxes part of the amount, if the carrier gives it apart
        /// </summary>
        public decimal? Taxes { get; set; }

        /// <summary>
        /// The duties part of the amount, if the carrier gives it apart
        /// </summary>
        public decimal? Duties { get; set; }

        /// <summary>
        /// The amount as shown to the user
        /// </summary>
        public string FormattedAmount => Amount.ToString("C");

        /// <summary>
        /// The footnote image shown beside the amount
        /// </summary>
        public Image AmountFootnote { get; set; }

        /// <summary>
        /// The rate this one stands in for, if it is an alternate rate
        /// </summary>
        public RateItem AlternateRate { get; set; }

        /// <summary>
        /// The USPS zone the rate was priced for (0 when the carrier gave none)
        /// </summary>
        public int UspsZone { get; set; }
    }
}
