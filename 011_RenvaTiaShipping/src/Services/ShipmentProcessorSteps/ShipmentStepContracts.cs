using Selteza.Shared.ComponentRegistration;
using RenvaTia.Common;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping.Services.ShipmentProcessorSteps
{
    /// <summary>
    /// Service under which every step that prepares a shipment for label retrieval is registered (placed by ComponentOrder)
    /// </summary>
    [ComponentRegistrarF]
    public interface ShipmentStepBase : IValueProcessor<ShipmentEntity>
    {
    }

    /// <summary>
    /// Service under which every rule a shipment must pass before label retrieval is registered
    /// </summary>
    [ComponentRegistrarF]
    public interface LabelRetrievalRule : IResultFactory<ShipmentEntity>
    {
    }
}
