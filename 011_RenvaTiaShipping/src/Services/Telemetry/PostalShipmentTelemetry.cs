/*
 * Records a postal shipment's settings as text metrics on a timer scope, one value per key of the
 * form "Shipment.<type>.<field>". The same class is registered as the telemetry component for five
 * postal shipment type codes. RecordShipment only forwards to the virtual RecordShipmentDetails,
 * so derived classes can change or extend what is recorded without altering the public entry
 * point.
 */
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
    [ComponentRegistrationAttribute2(typeof(IShipmentTelemetry), ShipmentTypeCode.Express1Endicia)]
    [ComponentRegistrationAttribute2(typeof(IShipmentTelemetry), ShipmentTypeCode.PostalWebTools)]
    public class PostalShipmentTelemetry : IShipmentTelemetry
    {
        /// <summary>
        /// Add postal specific metrics
        /// </summary>
        public void RecordShipment(ITimerScope metric, IShipmentEntity shipment)
        {
            // Keep this as a plain forward so any override of RecordShipmentDetails is what
            // actually runs.
            RecordShipmentDetails(metric, shipment);
        }

        /// <summary>
        /// Add postal specific metrics
        /// </summary>
        protected virtual void RecordShipmentDetails(ITimerScope metric, IShipmentEntity shipment)
        {
            // Assumes the shipment has its postal data available, since every line below reads
            // from it without a check.
            IPostalShipmentEntity postal = shipment.Postal;
            // Lowercased enum name forms the key prefix, e.g. ShipmentTypeCode.Stamps gives
            // "stamps", so a key reads "Shipment.stamps.confirmation".
            string shipmentType = shipment.ShipmentTypeCode.ToString().ToLower();
            // The timer scope is used through its metrics sink interface, which supplies
            // RecordText.
            IMetricsSink recorder = metric;

            // Stored numeric codes are cast to their enum so the readable description is recorded
            // instead of the raw number.
            recorder.RecordText("Shipment." + shipmentType + ".confirmation", EnumDescriptions.GetDescription((PostalCategory) postal.Confirmation));
            recorder.RecordText("Shipment." + shipmentType + ".customs-description", postal.CustomsContentDescription);
            recorder.RecordText("Shipment." + shipmentType + ".customs-type", EnumDescriptions.GetDescription((PostalCategoryKind) postal.CustomsContentType));
            // Non-enum values are recorded through ToString rather than by description.
            recorder.RecordText("Shipment." + shipmentType + ".insurance", postal.Insurance.ToString());
            recorder.RecordText("Shipment." + shipmentType + ".insurance-value", postal.InsuranceValue.ToString());
            recorder.RecordText("Shipment." + shipmentType + ".memo1", postal.Memo1);
            recorder.RecordText("Shipment." + shipmentType + ".memo2", postal.Memo2);
            recorder.RecordText("Shipment." + shipmentType + ".memo3", postal.Memo3);
            recorder.RecordText("Shipment." + shipmentType + ".nonstandard", postal.NonStandard.ToString());
            recorder.RecordText("Shipment." + shipmentType + ".nonmachinable", postal.NonMachinable.ToString());
            recorder.RecordText("Shipment." + shipmentType + ".nonrectangular", postal.NonRectangular.ToString());
            recorder.RecordText("Shipment." + shipmentType + ".nopostage", postal.NoPostage.ToString());
            recorder.RecordText("Shipment." + shipmentType + ".packaging", EnumDescriptions.GetDescription((PostalPackagingType) postal.PackagingType));
            recorder.RecordText("Shipment." + shipmentType + ".service", EnumDescriptions.GetDescription((PostalServiceType) postal.Service));
        }
    }
}
