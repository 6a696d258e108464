namespace RenvaTia.Shipping.Carriers.FedEx
{
    /// <summary>
    /// The FedEx page of the shipping settings (the common settings of a shipment type)
    /// </summary>
    public class FedExSettingsControl : RenvaTia.Shipping.Settings.ShipmentSettingsControl
    {
    }
}
