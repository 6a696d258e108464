using System.Collections.Generic;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.UPS.LocalRating;

namespace RenvaTia.Shipping.Carriers.Ups.LocalRating.Surcharges;

/// <summary>
/// Provides surcharges
/// </summary>
public interface ISurchargeProvider
{
    /// <summary>
    /// Get the surcharges
    /// </summary>
    IEnumerable<ISurcharge> GetSurcharges(IDictionary<ZoneKey, double> zoneRates, UpsLocalRatingZoneFileEntity zoneFile);
}
