using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Metrics;
using Selteza.Shared.Utility;
using RenvaTia.Common.IO.Hardware.Printers;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Services.Telemetry;
using RenvaTia.Shipping.Carriers.OnTrac.Enums;

namespace RenvaTia.Shipping.Services.Telemetry
{
    /// <summary>
    /// Collect telemetry events for OnTrac
    /// </summary>
    public class OnTracTelemetryReporter : IShipmentTelemetry
    {
        /// <summary>
        /// Gets the key / value pairs collected for when a shipment has successfully been processed.
        /// </summary>
        public void RecordShipment(MetricsSession properties, IShipmentEntity shipment)
        {
            GetOnTracValues(properties, shipment);
        }

        /// <summary>
        /// Gets the OnTrac shipment information for telemetry purposes.
        /// </summary>
        private void GetOnTracValues(MetricsSession properties, IShipmentEntity shipment)
        {
            IOnTracShipmentEntity onTrac = shipment.OnTrac;

            properties.Add("CodAmount", onTrac.CodAmount.ToString());
            properties.Add("CodType", ((OnTracCodType) onTrac.CodType).EnumToString());
            properties.Add("DeclaredValue", onTrac.DeclaredValue.ToString());
            properties.Add("Instructions", onTrac.Instructions);
            properties.Add("Insurance", onTrac.Insurance.ToString());
            properties.Add("InsurancePennyOne", onTrac.InsurancePennyOne.ToString());
            properties.Add("InsuranceValue", onTrac.InsuranceValue.ToString());
            properties.Add("IsCod", onTrac.IsCod.ToString());
            properties.Add("PackagingType", ((OnTracPackagingType)onTrac.PackagingType).EnumToString());
            properties.Add("Reference1", onTrac.Reference1);
            properties.Add("Reference2", onTrac.Reference2);
            properties.Add("RequestedLabelFormat", ((ThermalLanguage) onTrac.RequestedLabelFormat).EnumToString());
            properties.Add("SaturdayDelivery", onTrac.SaturdayDelivery.ToString());
            properties.Add("Service", ((OnTracServiceType) onTrac.Service).EnumToString());
            properties.Add("SignatureRequired", onTrac.SignatureRequired.ToString());
        }
    }
}
