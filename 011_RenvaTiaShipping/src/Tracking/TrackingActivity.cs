namespace RenvaTia.Shipping.Tracking
{
    /// <summary>
    /// A tracking event of a shipment, as shown to the user
    /// </summary>
    public class TrackingActivity
    {
        public string Date { get; set; }

        public string Time { get; set; }

        public string Location { get; set; }

        public string Status { get; set; }
    }
}
