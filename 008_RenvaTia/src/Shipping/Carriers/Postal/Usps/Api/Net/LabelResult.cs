using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping.Carriers.Postal.Usps.Api.Net
{
    /// <summary>
    /// The label USPS made for a shipment
    /// </summary>
    public class LabelResult
    {
        /// <summary>
        /// The shipment the label is for
        /// </summary>
        public ShipmentEntity Shipment { get; set; }

        /// <summary>
        /// The label images, one per page
        /// </summary>
        public byte[][] Image { get; set; }

        /// <summary>
        /// Address of the label on the USPS server
        /// </summary>
        public string Url { get; set; }
    }
}
