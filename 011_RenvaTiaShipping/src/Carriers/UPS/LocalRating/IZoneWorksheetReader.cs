using System.Collections.Generic;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping.Carriers.Ups.LocalRating;

/// <summary>
/// Reads zones from zone worksheets
/// </summary>
public interface IZoneWorksheetReader
{
    /// <summary>
    /// Reads the zones from the collection of worksheets.
    /// </summary>
    IEnumerable<UpsLocalRatingZoneEntity> ReadZones(Syncfusion.XlsIO.IWorksheets workSheets);
}
