using System.Text;
using RenvaTia.Shipping.Carriers.UPS.Enums;

namespace RenvaTia.Shipping.Carriers.Ups.LocalRating
{
    /// <summary>
    /// A UPS service's locally rated charge: its transportation quote and the surcharges applied to it
    /// (the surcharges named it RatingContext or SurchargeTotals)
    /// </summary>
    public interface IRateDetailLine
    {
        /// <summary>
        /// The rated service
        /// </summary>
        UpsServiceType ServiceType { get; }

        /// <summary>
        /// The transportation charge before surcharges
        /// </summary>
        decimal BaseTransportationQuote { get; }

        /// <summary>
        /// The transportation charge with all surcharges
        /// </summary>
        decimal TotalCharge { get; }

        /// <summary>
        /// Add a surcharge of the given amount
        /// </summary>
        void AddSurcharge(decimal amount, string name);

        /// <summary>
        /// Add the charges of another package's rate of the same service
        /// </summary>
        void AddMatchingRates(IRateDetailLine rate);

        /// <summary>
        /// Write the rate and its surcharges to the log
        /// </summary>
        void AppendToLog(StringBuilder builder);
    }
}
