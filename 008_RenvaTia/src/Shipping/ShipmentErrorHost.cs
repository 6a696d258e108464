using System;
using System.Collections.Concurrent;
using Selteza.Shared.ComponentRegistration;

namespace RenvaTia.Shipping
{
    /// <summary>
    /// Keeps the errors of the shipments of the shipping dialog, per shipment (also those processing records)
    /// </summary>
    [ComponentRegistration(RegistrationScope.SingleInstance)]
    public class ShipmentErrorHost : DialogHost
    {
        private readonly ConcurrentDictionary<long, Exception> errors = new ConcurrentDictionary<long, Exception>();

        /// <summary>
        /// Record an error for the given shipment
        /// </summary>
        public void SetError(long shipmentID, Exception exception) => errors[shipmentID] = exception;

        /// <summary>
        /// Clear the error recorded for the given shipment
        /// </summary>
        public void ClearError(long shipmentID) => errors.TryRemove(shipmentID, out Exception _);

        /// <summary>
        /// Does the given shipment have an error recorded
        /// </summary>
        public bool HasMissingItems(long shipmentID) => errors.ContainsKey(shipmentID);

        /// <summary>
        /// Does the given shipment have an error recorded
        /// </summary>
        public bool HasError(long shipmentID) => HasMissingItems(shipmentID);

        /// <summary>
        /// Record the error of the shipment, returning its message
        /// </summary>
        public string RecordError(long shipmentID, Exception exception)
        {
            SetError(shipmentID, exception);
            return exception.Message;
        }

        /// <summary>
        /// The error recorded for the given shipment, if any
        /// </summary>
        public Exception GetError(long shipmentID) => errors.TryGetValue(shipmentID, out Exception exception) ? exception : null;

        /// <summary>
        /// Record the error of the shipment, returning the given details as its message
        /// </summary>
        public string RecordErrorDetails(long shipmentID, Exception exception, string details)
        {
            SetError(shipmentID, exception);
            return details;
        }

        /// <summary>
        /// Clear all recorded errors
        /// </summary>
        public void ClearAllErrors() => errors.Clear();

        /// <summary>
        /// The number of recorded errors
        /// </summary>
        public int GetErrorCount() => errors.Count;

        private readonly ConcurrentDictionary<long, bool> tracked = new ConcurrentDictionary<long, bool>();

        /// <summary>
        /// Keep the given shipment among those a run of the shipping dialog reprocesses
        /// </summary>
        public void Track(long shipmentID) => tracked[shipmentID] = true;

        /// <summary>
        /// Forget the tracked shipments and their errors
        /// </summary>
        public void ClearTracked()
        {
            foreach (long shipmentID in tracked.Keys)
            {
                ClearError(shipmentID);
            }

            tracked.Clear();
        }

        /// <summary>
        /// The shipping dialog closed: forget its shipments' errors
        /// </summary>
        public void Finish()
        {
            tracked.Clear();
            ClearAllErrors();
        }
    }
}
