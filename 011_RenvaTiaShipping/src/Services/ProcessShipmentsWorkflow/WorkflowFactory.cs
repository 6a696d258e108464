using System.Collections.Generic;
using System.Linq;
using Autofac.Features.Indexed;
using Selteza.Shared.ComponentRegistration;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping.Services.ProcessShipmentsWorkflow
{
    /// <summary>
    /// Chooses the workflow that processes a batch of shipments
    /// </summary>
    [ComponentRegistration(RegistrationScope.Self)]
    public class WorkflowFactory
    {
        private readonly IIndex<WorkflowMode, IShipmentProcessor> workflows;

        /// <summary>
        /// Constructor
        /// </summary>
        public WorkflowFactory(IIndex<WorkflowMode, IShipmentProcessor> workflows)
        {
            this.workflows = workflows;
        }

        /// <summary>
        /// The workflow for the given shipments: a single shipment is processed serially, several in parallel
        /// </summary>
        public IShipmentProcessor Create(IEnumerable<ShipmentEntity> shipments) =>
            workflows[shipments.Skip(1).Any() ? WorkflowMode.Parallel : WorkflowMode.Serial];
    }
}
