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
    }
}
