using System;
using System.Collections.Generic;
using System.Threading;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Editing.Rating;

namespace RenvaTia.Shipping.Services.ShipmentProcessorSteps
{
    /// <summary>
    /// A shipment handed to the processing workflow, with its place in the batch
    /// </summary>
    public class ShipmentRequest
    {
        /// <summary>
        /// A shipment that failed before processing: it goes through with its error
        /// </summary>
        public ShipmentRequest(int index, ShipmentEntity shipment, Exception error, CancellationTokenSource cancellationSource)
        {
            Index = index;
            Shipment = shipment;
            Error = error;
            CancellationSource = cancellationSource;
        }

        /// <summary>
        /// A shipment to process with the given rate selection
        /// </summary>
        public ShipmentRequest(int index, ShipmentEntity shipment, IDictionary<long, Exception> shipmentErrors, RateItem rateSelection,
            CancellationTokenSource cancellationSource) : this(index, shipment, (Exception) null, cancellationSource)
        {
            shipmentErrors.TryGetValue(shipment.ShipmentID, out Exception error);
            Error = error;
            RateSelection = rateSelection;
        }

        /// <summary>
        /// Position of the shipment in the batch
        /// </summary>
        public int Index { get; }

        /// <summary>
        /// The shipment to process
        /// </summary>
        public ShipmentEntity Shipment { get; }

        /// <summary>
        /// The error the shipment already has, if any
        /// </summary>
        public Exception Error { get; }

        /// <summary>
        /// The rate selected for the batch, if any
        /// </summary>
        public RateItem RateSelection { get; }

        /// <summary>
        /// Cancels the batch
        /// </summary>
        public CancellationTokenSource CancellationSource { get; }
    }
}
