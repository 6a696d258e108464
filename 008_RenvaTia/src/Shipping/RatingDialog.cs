using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Editing.Rating;

namespace RenvaTia.Shipping
{
    /// <summary>
    /// Processes shipments creates and registers ISPreparedShipment objects
    /// </summary>
    public interface RatingDialog
    {
        /// <summary>
        /// Process a list of shipments.
        /// </summary>
        Task<IEnumerable<RenvaTia.Messaging.Messages.Shipping.ShipmentMessage>> GetRatesAsync(IEnumerable<ShipmentEntity> shipments, ShipmentSource dialogOptions, RateItem rateControl, Action showProgressDialog);
    }
}
