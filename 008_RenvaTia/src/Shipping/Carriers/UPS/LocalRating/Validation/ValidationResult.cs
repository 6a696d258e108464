using System.Collections.Generic;
using System.Linq;
using RenvaTia.ApplicationCore.Dashboard;
using RenvaTia.ApplicationCore.Dashboard.Content;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping.Carriers.Ups.LocalRating.Validation
{
    /// <summary>
    /// The outcome of checking UPS shipments' locally computed rates: the shipments whose rate UPS charged differently
    /// </summary>
    public class ValidationResult
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ValidationResult(IEnumerable<ShipmentEntity> shipmentsWithRateDifferences)
        {
            ShipmentsWithRateDifferences = shipmentsWithRateDifferences.ToList();
        }

        /// <summary>
        /// The shipments whose charged rate differs from the local rate
        /// </summary>
        public IReadOnlyList<ShipmentEntity> ShipmentsWithRateDifferences { get; }

        /// <summary>
        /// The dashboard message telling of the differences; null when there are none
        /// </summary>
        public DashboardWidget GetDashboardItem() =>
            ShipmentsWithRateDifferences.Count == 0 ? null :
                new DashboardPageContent("UpsLocalRatingValidation", DashboardTileKind.Custom, "UPS rates",
                    ShipmentsWithRateDifferences.Count + " UPS shipment(s) were charged a rate that differs from the rate RenvaTia computed.");
    }
}
