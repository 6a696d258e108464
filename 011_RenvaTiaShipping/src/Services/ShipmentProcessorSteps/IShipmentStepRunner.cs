using System.Collections.Generic;
using System.Threading.Tasks;

namespace RenvaTia.Shipping.Services.ShipmentProcessorSteps;

/// <summary>
/// Runs the processing steps for shipments
/// </summary>
public interface IShipmentStepRunner
{
    /// <summary>
    /// Run the steps for the batch
    /// </summary>
    Task<IEnumerable<IShipmentStepContext>> RunSteps(IShipmentBatchContext batchContext);
}
