using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping.Editing
{
    /// <summary>
    /// Event arguments that carry two lists of shipments
    /// </summary>
    public class ShipmentsEventArgs : EventArgs
    {
        private List<ShipmentEntity> primaryShipments;
        private List<ShipmentEntity> secondaryShipments;

        /// <summary>
        /// Constructor
        /// </summary>
        public ShipmentsEventArgs(List<ShipmentEntity> primaryShipments, List<ShipmentEntity> secondaryShipments)
        {
            SetPrimaryShipments(primaryShipments);
            SetSecondaryShipments(secondaryShipments);
        }

        /// <summary>
        /// Gets the primary shipments
        /// </summary>
        public List<ShipmentEntity> GetPrimaryShipments() => primaryShipments;

        /// <summary>
        /// Sets the primary shipments
        /// </summary>
        private void SetPrimaryShipments(List<ShipmentEntity> shipments) => primaryShipments = shipments;

        /// <summary>
        /// Gets the secondary shipments
        /// </summary>
        public List<ShipmentEntity> GetSecondaryShipments() => secondaryShipments;

        /// <summary>
        /// Sets the secondary shipments
        /// </summary>
        private void SetSecondaryShipments(List<ShipmentEntity> shipments) => secondaryShipments = shipments;
    }
}
