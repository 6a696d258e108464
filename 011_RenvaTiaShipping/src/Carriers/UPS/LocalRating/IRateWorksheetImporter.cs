using Selteza.Shared.ComponentRegistration;
using Syncfusion.XlsIO;

namespace RenvaTia.Shipping.Carriers.Ups.LocalRating
{
    /// <summary>
    /// Imports rates from worksheets
    /// </summary>
    [ComponentRegistrarF]
    public interface IRateWorksheetImporter
    {
        /// <summary>
        /// Import the rates off the worksheets into the local rating data
        /// </summary>
        void ImportRates(IWorksheets workSheets, ILocalRatingData localRatingData);
    }
}
