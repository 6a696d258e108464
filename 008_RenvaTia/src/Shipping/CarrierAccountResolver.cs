using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.Custom;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping
{
    /// <summary>
    /// The shipment service's work its callers share: loading, refreshing and saving shipments, their carrier and account
    /// </summary>
    public interface CarrierAccountResolver
    {
        /// <summary>
        /// Load the carrier's data of a new shipment
        /// </summary>
        ShipmentEntity EnsureShipmentLoaded(ShipmentEntity shipment);

        /// <summary>
        /// Load the carrier's data of the shipment
        /// </summary>
        ShipmentEntity RefreshShipment(ShipmentEntity shipment);

        /// <summary>
        /// Refresh the shipment's ShipSense properties from the database
        /// </summary>
        void RefreshRepeatableProperties(ShipmentEntity shipment);

        /// <summary>
        /// Persist the given shipments, forcing them to be marked as dirty when requested, and return any errors by shipment
        /// </summary>
        IDictionary<ShipmentEntity, Exception> ProcessShipments(IEnumerable<ShipmentEntity> selectedShipments, bool markShipmentsDirty);

        /// <summary>
        /// The name of the carrier of the shipment
        /// </summary>
        string GetCarrierName(ShipmentEntity shipment);

        /// <summary>
        /// The configured carrier account of the shipment
        /// </summary>
        ICarrierAccount GetCarrierAccount(ShipmentEntity shipment);
    }
}
