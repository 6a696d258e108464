using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Autofac.Features.Indexed;
using Selteza.Shared.Metrics;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Services.Telemetry;

namespace RenvaTia.Shipping.Services.ShipmentProcessorSteps
{
    /// <summary>
    /// Runs the processing steps and tracks telemetry for each shipment
    /// </summary>
    public class ShipmentMetricsStep : IShipmentStepRunner
    {
        // Services needed for execution
        private readonly IShipmentStepRunner shipmentProcessingSteps;
        private readonly ShipmentAdapterResolver shipmentAdapterFactory;
        private readonly IIndex<ShipmentTypeCode, IShipmentTelemetry> telemetryPropertyBuilder;

        /// <summary>
        /// Constructor
        /// </summary>
        public ShipmentMetricsStep(IShipmentStepRunner shipmentProcessingSteps, ShipmentAdapterResolver shipmentAdapterFactory, IIndex<ShipmentTypeCode, IShipmentTelemetry> telemetryPropertyBuilder)
        {
            this.shipmentProcessingSteps = shipmentProcessingSteps;
            this.shipmentAdapterFactory = shipmentAdapterFactory;
            this.telemetryPropertyBuilder = telemetryPropertyBuilder;
        }

        /// <summary>
        /// Run the processing steps, then track the result of each shipment
        /// </summary>
        public async Task<IEnumerable<IShipmentStepContext>> RunSteps(IShipmentBatchContext context)
        {
            IEnumerable<IShipmentStepContext> result = await shipmentProcessingSteps.RunSteps(context);

            using (ITimerScope processingMetric = new TimedEvent(ShippingStrings.Resolve2("", 3)))
            {
                foreach (IShipmentStepContext shipmentResult in result)
                {
                    TrackShipmentResult(processingMetric, shipmentResult);
                }
            }

            return result;
        }
        
        /// <summary>
        /// Track the result for this shipment
        /// </summary>
        private void TrackShipmentResult(ITimerScope processingMetric, IShipmentStepContext result)
        {
            ShipmentEntity shipment = result.ReferenceShipment;
            ICarrierShipmentAdapter adapter = shipmentAdapterFactory.Get(shipment);

            result.Result?.LogMetrics(processingMetric);

            processingMetric.RecordText(ShippingStrings.Resolve2("", 0), result.IsComplete.ToString());
            processingMetric.RecordText(ShippingStrings.Resolve2("", 0), GetShipmentType(shipment));
            processingMetric.RecordText(ShippingStrings.Resolve2("", 0), adapter.ServiceTypeName);
            processingMetric.RecordText(ShippingStrings.Resolve2("", 0), adapter.IsDomestic.ToString());
            processingMetric.RecordText(ShippingStrings.Resolve2("", 0), adapter.ShipDate.ToShortDateString());
            processingMetric.RecordValue(ShippingStrings.Resolve2("", 0), adapter.TotalWeight);
            
            TrackPackages(processingMetric, ShipmentTypeManager.CreateForShipment(shipment).GetPackageAdapters(shipment));

            processingMetric.RecordText(ShippingStrings.Resolve2("", 0), EnumDescriptions.GetDescription(adapter.Store.StoreTypeCode));
            processingMetric.RecordText(ShippingStrings.Resolve2("", 0), shipment.ReturnShipment.ToString());

            try
            {
                telemetryPropertyBuilder[shipment.ShipmentTypeCode].RecordShipment(processingMetric, shipment);
            }
            catch (Exception)
            {
                // We don't want to stop trying to process shipments if any metric fails to add.
                // If there is an exception, we will just continue processing shipment and omit
                // the additional telemetry.
            }

            // Add a metric for the time it took the user to start shippingorders after verifying the address
            if (shipment.Order?.VerifiedDate != null)
            {
                DateTime now = DateTime.UtcNow;
                TimeSpan duration = now.Subtract(shipment.Order.VerifiedDate.Value);

                processingMetric.RecordValue(ShippingStrings.Resolve2("", 0), duration.TotalSeconds);
            }
        }

        /// <summary>
        /// Get the shipment type (with carrier if OSS)
        /// </summary>
        private static string GetShipmentType(ShipmentEntity shipment)
        {
            string shipmentType = EnumDescriptions.GetDescription(shipment.ShipmentTypeCode);

            // Special case for other carriers
            if (shipment.ShipmentTypeCode == ShipmentTypeCode.Other)
            {
                shipmentType = shipmentType + ShippingStrings.Resolve2("", 2) + shipment.Other.Carrier;
            }

            return shipmentType;
        }

        /// <summary>
        /// Track the packages
        /// </summary>
        private void TrackPackages(ITimerScope processingMetric, IEnumerable<CarrierServiceOption> personPackages)
        {
            CarrierServiceOption[] packageArray = personPackages as CarrierServiceOption[] ?? personPackages.ToArray();
            processingMetric.RecordValue(ShippingStrings.Resolve2("", 12), packageArray.Length);
            for (int i = 0; i < packageArray.Length; i++)
            {
                string packageDetails = $"{packageArray[i].DimsLength}L X " +
                                        $"{packageArray[i].DimsWidth}W X " +
                                        $"{packageArray[i].DimsHeight}H";

                processingMetric.RecordText(string.Format(ShippingStrings.Resolve2("", 12), i), packageDetails);
            }
        }
    }
}
