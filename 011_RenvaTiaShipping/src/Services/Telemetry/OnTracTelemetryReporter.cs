/*
 * Records an OnTrac shipment's settings, covering COD, insurance, packaging, service and label
 * format, as named text values on a timing scope. RecordShipment delegates to a single helper that
 * writes one flat set of shipment-level keys with no numbering or prefix.
 */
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
        public void RecordShipment(ITimerScope properties, IShipmentEntity shipment)
        {
            GetOnTracValues(properties, shipment);
        }

        /// <summary>
        /// Gets the OnTrac shipment information for telemetry purposes.
        /// </summary>
        private void GetOnTracValues(ITimerScope properties, IShipmentEntity shipment)
        {
            // There is no null check here, so a shipment whose OnTrac is null throws
            // NullReferenceException on the first property read below.
            IOnTracShipmentEntity onTrac = shipment.OnTrac;

            properties.RecordText("CodAmount", onTrac.CodAmount.ToString());
            // The stored value is cast to the enum type so EnumToString can render it. The cast
            // does not fail for an undefined value.
            properties.RecordText("CodType", ((OnTracCodType) onTrac.CodType).EnumToString());
            properties.RecordText("DeclaredValue", onTrac.DeclaredValue.ToString());
            // Instructions and the two reference fields are free text passed through unchanged, so
            // a null value stays null.
            properties.RecordText("Instructions", onTrac.Instructions);
            properties.RecordText("Insurance", onTrac.Insurance.ToString());
            properties.RecordText("InsurancePennyOne", onTrac.InsurancePennyOne.ToString());
            properties.RecordText("InsuranceValue", onTrac.InsuranceValue.ToString());
            properties.RecordText("IsCod", onTrac.IsCod.ToString());
            properties.RecordText("PackagingType", ((OnTracPackagingType)onTrac.PackagingType).EnumToString());
            properties.RecordText("Reference1", onTrac.Reference1);
            properties.RecordText("Reference2", onTrac.Reference2);
            properties.RecordText("RequestedLabelFormat", ((ThermalLanguage) onTrac.RequestedLabelFormat).EnumToString());
            properties.RecordText("SaturdayDelivery", onTrac.SaturdayDelivery.ToString());
            properties.RecordText("Service", ((OnTracServiceType) onTrac.Service).EnumToString());
            properties.RecordText("SignatureRequired", onTrac.SignatureRequired.ToString());
        }
    }
}
