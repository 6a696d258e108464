using System.Collections.Generic;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping.Services.ProcessShipmentsWorkflow
{
    /// <summary>
    /// Factory for creating workflow steps
    /// </summary>
    public interface IProcessStepFactory
    {
        /// <summary>
        /// Gets a step for the provided shipments.
        /// </summary>
        /// <param name="shipments">The shipments to be processed.</param>
        IProcessShipmentsStep CreateStep(IEnumerable<ShipmentEntity> shipments);
    }
}
