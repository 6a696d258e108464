using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Selteza.Shared.Threading;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Editing.Rating;

namespace RenvaTia.Shipping.Services.ProcessShipmentsWorkflow
{
    /// <summary>
    /// A workflow that creates the labels of a batch of shipments
    /// </summary>
    public interface IShipmentProcessor
    {
        /// <summary>
        /// Gets the name of the workflow
        /// </summary>
        string Name { get; }

        /// <summary>
        /// Create the labels of the given shipments, reporting progress, until done or cancelled
        /// </summary>
        Task<WorkflowResult> ProcessShipmentsAsync(IEnumerable<ShipmentEntity> shipments, RateItem rateSelection,
            ILockHandle progress, CancellationTokenSource cancellationTokenSource, Action onConfigured);
    }
}
