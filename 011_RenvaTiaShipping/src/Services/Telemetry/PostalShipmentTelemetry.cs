using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Metrics;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Carriers.Postal;

namespace RenvaTia.Shipping.Services.Telemetry
{
    /// <summary>
    /// Shipment telemetry values for postal shipment types
    /// </summary>
    [ComponentRegistrationAttribute2(typeof(IShipmentTelemetry), ShipmentTypeCode.Express1Stamps)]
    [ComponentRegistrationAttribute2(typeof(IShipmentTelemetry), ShipmentTypeCode.Stamps)]
    [ComponentRegistrationAttribute2(typeof(IShipmentTelemetry), ShipmentTypeCode.Endicia)]
    public class PostalShipmentTelemetry : IShipmentTelemetry
    {
        /// <summary>
        /// Add postal specific metrics
        /// </summary>
        public void RecordShipment(MetricsSession metric, IShipmentEntity shipment)
        {
            RecordShipmentDetails(metric, shipment);
        }

        /// <summary>
        /// Add postal specific metrics
        /// </summary>
        protected virtual void RecordShipmentDetails(MetricsSession metric, IShipmentEntity shipment)
        {
            IPostalShipmentEntity postal = shipment.Postal;
            string shipmentType = shipment.ShipmentTypeCode.ToString().ToLower();
            IMetricsRecorder recorder = metric;

            recorder.AddProperty("Shipment." + shipmentType + ".confirmation", EnumHelper.GetDescription((PostalConfirmationType) postal.Confirmation));
            recorder.AddProperty("Shipment." + shipmentType + ".customs-description", postal.CustomsContentDescription);
            recorder.AddProperty("Shipment." + shipmentType + ".customs-type", EnumHelper.GetDescription((PostalCustomsContentType) postal.CustomsContentType));
            recorder.AddProperty("Shipment." + shipmentType + ".insurance", postal.Insurance.ToString());
            recorder.AddProperty("Shipment." + shipmentType + ".insurance-value", postal.InsuranceValue.ToString());
            recorder.AddProperty("Shipment." + shipmentType + ".memo1", postal.Memo1);
            recorder.AddProperty("Shipment." + shipmentType + ".memo2", postal.Memo2);
            recorder.AddProperty("Shipment." + shipmentType + ".memo3", postal.Memo3);
            recorder.AddProperty("Shipment." + shipmentType + ".nonstandard", postal.NonStandard.ToString());
            recorder.AddProperty("Shipment." + shipmentType + ".nonmachinable", postal.NonMachinable.ToString());
            recorder.AddProperty("Shipment." + shipmentType + ".nonrectangular", postal.NonRectangular.ToString());
            recorder.AddProperty("Shipment." + shipmentType + ".nopostage", postal.NoPostage.ToString());
            recorder.AddProperty("Shipment." + shipmentType + ".packaging", EnumHelper.GetDescription((PostalPackagingType) postal.PackagingType));
            recorder.AddProperty("Shipment." + shipmentType + ".service", EnumHelper.GetDescription((PostalServiceType) postal.Service));
        }
    }
}
