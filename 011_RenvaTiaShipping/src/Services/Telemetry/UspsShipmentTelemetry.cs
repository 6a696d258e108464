using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Metrics;
using Selteza.Shared.Utility;
using RenvaTia.Common.IO.Hardware.Printers;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Shipping.Services.Telemetry
{
    /// <summary>
    /// Gathers telemetry for USPS shipments
    /// </summary>
    [ComponentRegistrationAttribute2(typeof(IShipmentTelemetry), ShipmentTypeCode.Usps)]
    public class UspsShipmentTelemetry : PostalShipmentTelemetry
    {
        /// <summary>
        /// Derived classes should implement this to gather any carrier specific telemetry not covered
        /// by the base class.
        /// </summary>
        protected override void RecordShipmentDetails(ITimerScope measurableEvent, IShipmentEntity shipment)
        {
            IUspsShipmentEntity uspsShipment = shipment.Postal.Usps;
            int eventNumber = 8;
            IMetricsSink recorder = measurableEvent;

            base.RecordShipmentDetails(measurableEvent, shipment);

            recorder.RecordText(ShippingOptionKey(eventNumber), EnumDescriptions.GetDescription((ThermalLanguage)uspsShipment.RequestedLabelFormat));
            recorder.RecordText(ShippingOptionKey(eventNumber), uspsShipment.HidePostage.ToString());
            recorder.RecordText(ShippingOptionKey(eventNumber), uspsShipment.RequireFullAddressValidation.ToString());
        }

        /// <summary>
        /// Gets the telemetry key for the given key set
        /// </summary>
        private static string ShippingOptionKey(int keyNumber)
        {
            return ShippingStrings.Resolve2("", keyNumber);
        }
    }
}
