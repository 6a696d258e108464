using System;
using System.Collections.Generic;

namespace RenvaTia.Stores.Platforms.BuyDotCom.Fulfillment
{
    /// <summary>
    /// One shipment reported back to Buy.com: its tracking number, class of service code, ship date and the order items
    /// it carried
    /// </summary>
    public class FulfillmentRecord
    {
        /// <summary>
        /// The shipment's tracking number
        /// </summary>
        public string TrackingNumber { get; set; }

        /// <summary>
        /// Buy.com's class code of the service the shipment went by
        /// </summary>
        public int ShipMethod { get; set; }

        /// <summary>
        /// When the shipment went out
        /// </summary>
        public DateTime ShipDate { get; set; }

        /// <summary>
        /// The order items the shipment carried
        /// </summary>
        public List<FulfillmentLine> Lines { get; } = new List<FulfillmentLine>();
    }
}
