using System.ComponentModel;

namespace RenvaTia.Shipping.Carriers.UPS.Enums
{
    /// <summary>
    /// Subject of the UPS email notifications (stored as the UPS shipment's EmailNotifySubject)
    /// </summary>
    public enum EmailSubjectType
    {
        [Description("Shipment Update")]
        ShipmentUpdate = 0
    }
}
