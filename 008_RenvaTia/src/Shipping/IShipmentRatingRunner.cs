using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Editing.Rating;

namespace RenvaTia.Shipping
{
    /// <summary>
    /// Runs rating of shipments
    /// </summary>
    public interface IShipmentRatingRunner
    {
        /// <summary>
        /// Rate the shipments for the given rate
        /// </summary>
        Task<IEnumerable<ShipmentEntity>> RateShipmentsAsync(ShipmentEntity shipment, RateItem rate, Action completed);
    }
}
