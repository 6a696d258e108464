using System.Collections.Generic;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping.Services.Builders
{
    /// <summary>
    /// Builds labels for shipments
    /// </summary>
    public interface IShipmentLabelBuilder
    {
        /// <summary>
        /// Builds labels for shipments
        /// </summary>
        Dictionary<int, string> BuildLabels(IEnumerable<ShipmentEntity> shipments);
    }
}
