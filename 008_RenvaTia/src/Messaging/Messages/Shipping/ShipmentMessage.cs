using System;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Messaging.Messages.Shipping
{
    /// <summary>
    /// Result of attempting to process a shipment
    /// </summary>
    public struct ShipmentMessage
    {
        private readonly ShipmentEntity shipment;
        private readonly Exception error;
    
        /// <summary>
        /// Constructor for a successful process
        /// </summary>
        /// <param name="shipment">Shipment that was attempted</param>
        public ShipmentMessage(ShipmentEntity shipment)
        {
            this.shipment = shipment;
            error = null;
        }

        /// <summary>
        /// Constructor for an unsuccessful process
        /// </summary>
        /// <param name="shipment">Shipment that was attempted</param>
        /// <param name="error">The error that was produced</param>
        public ShipmentMessage(ShipmentEntity shipment, Exception error)
        {
            this.shipment = shipment;
            this.error = error;
        }

        /// <summary>
        /// Shipment that was attempted
        /// </summary>
        public ShipmentEntity Shipment => shipment;

        /// <summary>
        /// The exception that occurred during processing
        /// </summary>
        public Exception Error => error;

        /// <summary>
        /// Did the shipment process with no errors
        /// </summary>
        public bool IsSuccessful => error == null;
    }
}
