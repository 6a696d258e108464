using System.Collections.Generic;

namespace RenvaTia.Shipping.Tracking
{
    /// <summary>
    /// What tracking a shipment found: a summary (HTML) and the events of its packages
    /// </summary>
    public class TrackingResult
    {
        /// <summary>
        /// The summary shown above the events
        /// </summary>
        public string Summary { get; set; }

        /// <summary>
        /// A page of the carrier that shows the tracking, where the carrier has one
        /// </summary>
        public string LookupUrl { get; set; }

        /// <summary>
        /// The tracking events, latest first as the carrier gives them
        /// </summary>
        public List<TrackingActivity> Events { get; } = new List<TrackingActivity>();
    }
}
