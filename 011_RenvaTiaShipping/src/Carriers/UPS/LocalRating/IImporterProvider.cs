using System.Collections.Generic;

namespace RenvaTia.Shipping.Carriers.Ups.LocalRating;

/// <summary>
/// Provides the worksheet importers
/// </summary>
public interface IImporterProvider
{
    /// <summary>
    /// Gets the zone importers
    /// </summary>
    IEnumerable<IZoneWorksheetImporter> GetZoneImporters();

    /// <summary>
    /// Gets the rate importers
    /// </summary>
    IEnumerable<IRateWorksheetImporter> GetRateImporters();
}
