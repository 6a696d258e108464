using System;
using System.Collections.Generic;
using System.ComponentModel;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping
{
    /// <summary>
    /// Event args for when shipments have been loaded
    /// </summary>
    public class ShipmentsLoadedEventArgs : AsyncCompletedEventArgs
    {
        private List<ShipmentEntity> shipments;

        /// <summary>
        /// Constructor
        /// </summary>
        public ShipmentsLoadedEventArgs(Exception error, bool canceled, object userState, List<ShipmentEntity> shipments)
            : base(error, canceled, userState)
        {
            // Null is refused so handlers can always read Shipments without checking it; a
            // cancelled load passes an empty list instead.
            if (shipments == null)
            {
                throw new ArgumentNullException(StringDecoder.Decode("ᓜᓑᓒᓙᓖᓎᓗᓝᓜ"));
            }

            this.shipments = shipments;
        }

        /// <summary>
        /// The shipments that were loaded
        /// </summary>
        public List<ShipmentEntity> Shipments
        {
            get { return shipments; }
        }
    }
}
