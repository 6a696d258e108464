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
    /// Executes the code to produce a IProcessShipmentsState
    /// </summary>
    public interface IProcessShipmentsStep
    {
        /// <summary>
        /// Gets the name of the workflow step.
        /// </summary>
        string Name { get; }

        /// <summary>
        /// Gets the sort order.
        /// </summary>
        int Order { get; }

        /// <summary>
        /// Process the shipments.
        /// </summary>
        /// <param name="shipments">The shipments.</param>
        /// <param name="rateItem">The rate item.</param>
        /// <param name="lockHandle">The lock handle.</param>
        /// <param name="tokenSource">The cancellation token source.</param>
        /// <param name="postCancel">Action to be called after operation is complete</param>
        Task<IProcessShipmentsState> ProcessAsync(IEnumerable<ShipmentEntity> shipments, RateItem rateItem, ILockHandle lockHandle, CancellationTokenSource tokenSource, Action postCancel);
    }
}
