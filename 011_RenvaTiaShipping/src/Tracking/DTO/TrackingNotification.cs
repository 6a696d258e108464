using System;

namespace RenvaTia.Shipping.Tracking.DTO
{
    /// <summary>
    /// A tracking notification the hub sends for a shipment; HubTimestamp is when the hub recorded it, which the
    /// next request for notifications starts after
    /// </summary>
    public class TrackingNotification
    {
        /// <summary>
        /// When the hub recorded the notification
        /// </summary>
        public DateTime HubTimestamp { get; set; }

        /// <summary>
        /// The tracking number the hub was sent (TrackingSynchronizer sends it with the carrier and warehouse)
        /// </summary>
        public string TrackingNumber { get; set; }

        /// <summary>
        /// The tracking state, a TrackingStatus api value (AC, IT, DE ...)
        /// </summary>
        public string Status { get; set; }

        /// <summary>
        /// When the carrier expects to deliver
        /// </summary>
        public DateTime? EstimatedDeliveryDate { get; set; }

        /// <summary>
        /// When the carrier delivered
        /// </summary>
        public DateTime? ActualDeliveryDate { get; set; }
    }
}
