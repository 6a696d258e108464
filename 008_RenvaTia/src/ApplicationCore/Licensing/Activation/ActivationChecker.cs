using RenvaTia.Common.IO.Hardware.Printers;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Settings.Origin;

namespace RenvaTia.ApplicationCore.Licensing.Activation
{
    /// <summary>
    /// Sets up a carrier once its account is activated: its default shipment type and its primary profile's origin
    /// and label format (ActivationShipmentDefaults)
    /// </summary>
    public interface ActivationChecker
    {
        /// <summary>
        /// Apply the defaults of the given carrier
        /// </summary>
        void Activate(ShipmentTypeCode shipmentTypeCode, OriginType origin, bool setAsDefaultShipmentType = true, ThermalLanguage? thermalLanguage = null);
    }
}
