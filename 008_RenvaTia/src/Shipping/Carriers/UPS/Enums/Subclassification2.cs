using System.ComponentModel;

namespace RenvaTia.Shipping.Carriers.UPS.Enums
{
    /// <summary>
    /// UPS Mail Innovations subclassification of a shipment (stored as the UPS shipment's Subclassification)
    /// </summary>
    public enum Subclassification2
    {
        [Description("Standard")]
        Standard = 0
    }
}
