/*
 * Carries the outcome of an asynchronous shipment load: the base AsyncCompletedEventArgs holds the
 * error, cancellation flag and user state, and this class adds the processed shipments.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping
{
    /// <summary>
    /// Result of an asynchronous shipment operation
    /// </summary>
    public class ShipmentLoadResult : AsyncCompletedEventArgs
    {
        List<ShipmentEntity> processedShipments;
        public ShipmentLoadResult(Exception error, bool cancelled, object userState, List<ShipmentEntity> processedShipments) : base(error, cancelled, userState)
        {
            // The null check is unconditional, so even a failed or cancelled load must pass a
            // list, such as an empty one.
            if (processedShipments == null)
            {
                throw new ArgumentNullException("processedShipments");
            }

            // The caller's list is stored by reference, so GetShipments returns that same
            // instance.
            this.processedShipments = processedShipments;
        }

        /// <summary>
        /// Completed shipments
        /// </summary>
        public List<ShipmentEntity> GetShipments() => processedShipments;
    }
}
