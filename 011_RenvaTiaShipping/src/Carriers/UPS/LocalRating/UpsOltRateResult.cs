using System.Collections.Generic;
using System.Text;
using RenvaTia.Shipping.Carriers.UPS.Enums;
using RenvaTia.Shipping.Carriers.UPS.OnLineTools.Api;

namespace RenvaTia.Shipping.Carriers.Ups.LocalRating
{
    /// <summary>
    /// A UPS service rate worked out from the local rate tables; its amount grows with each surcharge applied
    /// </summary>
    public class UpsOltRateResult : ServiceRate, IRateDetailLine
    {
        readonly List<KeyValuePair<string, decimal>> surcharges = new List<KeyValuePair<string, decimal>>();

        /// <summary>
        /// Constructor
        /// </summary>
        public UpsOltRateResult(UpsServiceType service, decimal transportationQuote, int? guaranteedDaysToDelivery) :
            base(service, transportationQuote, false, guaranteedDaysToDelivery)
        {
            BaseTransportationQuote = transportationQuote;
        }

        /// <summary>
        /// The rated service
        /// </summary>
        public UpsServiceType ServiceType => Service;

        /// <summary>
        /// The transportation charge before surcharges
        /// </summary>
        public decimal BaseTransportationQuote { get; private set; }

        /// <summary>
        /// The transportation charge with all surcharges
        /// </summary>
        public decimal TotalCharge => Amount;

        /// <summary>
        /// Add a surcharge of the given amount
        /// </summary>
        public void AddSurcharge(decimal amount, string name)
        {
            surcharges.Add(new KeyValuePair<string, decimal>(name, amount));
            Amount += amount;
        }

        /// <summary>
        /// Add the charges of another package's rate of the same service
        /// </summary>
        public void AddMatchingRates(IRateDetailLine rate)
        {
            BaseTransportationQuote += rate.BaseTransportationQuote;
            Amount += rate.TotalCharge;
        }

        /// <summary>
        /// Write the rate and its surcharges to the log
        /// </summary>
        public void AppendToLog(StringBuilder builder)
        {
            builder.AppendLine($"{ServiceType}: transportation {BaseTransportationQuote}, total {TotalCharge}");
            surcharges.ForEach(s => builder.AppendLine($"    {s.Key}: {s.Value}"));
        }
    }
}
