using System.ComponentModel;

namespace RenvaTia.Shipping.Carriers.UPS.Enums
{
    /// <summary>
    /// UPS delivery confirmation of a shipment (stored as the shipment's DeliveryConfirmation)
    /// </summary>
    public enum UpsDeliveryConfirmation
    {
        [Description("None")]
        None = 0,

        [Description("Delivery Confirmation")]
        Delivery = 1,

        [Description("Signature Required")]
        Signature = 2,

        [Description("Adult Signature Required")]
        Adult = 3
    }
}
