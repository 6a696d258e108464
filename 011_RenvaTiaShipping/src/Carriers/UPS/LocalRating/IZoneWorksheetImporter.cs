using Selteza.Shared.ComponentRegistration;
using Syncfusion.XlsIO;

namespace RenvaTia.Shipping.Carriers.Ups.LocalRating;

/// <summary>
/// Imports zones from worksheets
/// </summary>
[ComponentRegistrarF]
public interface IZoneWorksheetImporter
{
    /// <summary>
    /// Import the zones off the worksheets into the local rating data
    /// </summary>
    void ImportZones(IWorksheets workSheets, ILocalRatingData localRatingData);
}
