using System;
using System.Collections.Generic;

namespace RenvaTia.Shipping
{
    /// <summary>
    /// Keeps the errors of the shipments of the shipping dialog, per shipment
    /// </summary>
    public class ShipmentErrorHost
    {
        private readonly Dictionary<long, Exception> errors = new Dictionary<long, Exception>();

        /// <summary>
        /// Record an error for the given shipment
        /// </summary>
        public void SetError(long shipmentID, Exception exception) => errors[shipmentID] = exception;

        /// <summary>
        /// Clear the error recorded for the given shipment
        /// </summary>
        public void ClearError(long shipmentID) => errors.Remove(shipmentID);

        /// <summary>
        /// Does the given shipment have an error recorded
        /// </summary>
        public bool HasMissingItems(long shipmentID) => errors.ContainsKey(shipmentID);
    }
}
