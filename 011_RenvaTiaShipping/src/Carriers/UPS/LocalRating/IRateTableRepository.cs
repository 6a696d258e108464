using System.Collections.Generic;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.UPS.LocalRating;

namespace RenvaTia.Shipping.Carriers.Ups.LocalRating;

/// <summary>
/// Provides an interface to the Local Rating Source
/// </summary>
public interface IRateTableRepository
{
    /// <summary>
    /// Gets the current zone file
    /// </summary>
    UpsLocalRatingZoneFileEntity GetZoneFile();

    /// <summary>
    /// Saves the zone file
    /// </summary>
    void SaveZoneFile(UpsLocalRatingZoneFileEntity importDataFile);

    /// <summary>
    /// Clears the cache
    /// </summary>
    void ClearCache();

    /// <summary>
    /// Loads the zone rates for the origin postal codes
    /// </summary>
    IEnumerable<IRateDetailLine> LoadZoneRates(long zoneFileId, IEnumerable<string> originPostalCodes);

    /// <summary>
    /// Loads the zone rates for the origin postal codes and service
    /// </summary>
    IEnumerable<IRateDetailLine> LoadZoneRatesForService(long zoneFileId, IEnumerable<string> originPostalCodes, int value);

    /// <summary>
    /// Loads the zone rates for the origin postal codes and package
    /// </summary>
    IEnumerable<IRateDetailLine> LoadZoneRatesForPackage(long zoneFileId, IEnumerable<string> originPostalCodes, int value);

    /// <summary>
    /// Gets the rates by zone
    /// </summary>
    IDictionary<ZoneKey, double> GetRatesByZone(long zoneFileId);

    /// <summary>
    /// Gets the postal codes.
    /// </summary>
    /// <param name="startRange">The range start.</param>
    /// <param name="endRange">The range end.</param>
    /// <returns>The collection of postal codes between the range</returns>
    IEnumerable<string> GetPostalCodeRange(int startRange, int endRange);

    /// <summary>
    /// Refreshes the repository
    /// </summary>
    void Refresh();

    /// <summary>
    /// Retrieves the rate table for the account
    /// </summary>
    UpsRateTableEntity GetRateTable(UpsAccountEntity account);

    /// <summary>
    /// Links the rate table to the account
    /// </summary>
    void LinkRateTable(UpsRateTableEntity rateTable, UpsAccountEntity account);
}
