using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping
{
    /// <summary>
    /// Source of shipments
    /// </summary>
    public interface ShipmentSource : IDisposable
    {
        /// <summary>
        /// Function that supplies the shipments
        /// </summary>
        Func<IEnumerable<ShipmentEntity>> ShipmentsSource { get; set; }

        /// <summary>
        /// Load the given shipments
        /// </summary>
        void LoadShipments(IEnumerable<ShipmentEntity> shipments);

        /// <summary>
        /// Reset the shipments
        /// </summary>
        void ResetShipments();
    }
}
