using Autofac;
using Autofac.Features.Indexed;
using Selteza.Shared.Metrics;
using RenvaTia.Shipping.Services.Telemetry;

namespace RenvaTia.Shipping.Services.ShipmentProcessorSteps
{
    /// <summary>
    /// Add the metrics decorator to the shipment processor steps, and the timers of the workflow
    /// </summary>
    public class ShipmentProcessorStepsModule : Autofac.Module
    {
        /// <summary>
        /// Register the decorator
        /// </summary>
        protected override void Load(ContainerBuilder builder)
        {
            builder.RegisterDecorator<IShipmentStepRunner>(
                (context, inner) => new ShipmentMetricsStep(inner,
                    context.Resolve<ShipmentAdapterResolver>(),
                    context.Resolve<IIndex<ShipmentTypeCode, IShipmentTelemetry>>()),
                "LabelRetrievalStep",
                null);

            // The timer scopes the processing workflow records its metrics in
            builder.RegisterType<TimedEvent>().As<ITimerScope>();
        }
    }
}
