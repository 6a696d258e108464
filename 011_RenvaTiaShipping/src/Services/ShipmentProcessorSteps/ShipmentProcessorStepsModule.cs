using Autofac;
using Autofac.Features.Indexed;
using RenvaTia.Shipping.Services.Telemetry;

namespace RenvaTia.Shipping.Services.ShipmentProcessorSteps
{
    /// <summary>
    /// Add the metrics decorator to the shipment processor steps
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
                "ShipmentStepRunner",
                null);
        }
    }
}
