using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Autofac;
using RenvaTia.ApplicationCore;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping;
using RenvaTia.Common.Threading;
using RenvaTia.Shipping.Services.ProcessShipmentsWorkflow;
using RenvaTia.Stores.Content;

namespace RenvaTia.Actions.Tasks
{
    /// <summary>
    /// Task that creates the labels of its input shipments: those not yet processed go through the processing workflow
    /// </summary>
    [ActionTask("Create label", "CreateLabel", ActionTaskCategory.Update)]
    public class CreateLabelTask : ActionTask
    {
        /// <summary>
        /// The task runs on shipments
        /// </summary>
        public override EntityType? InputEntityType => EntityType.ShipmentEntity;

        /// <summary>
        /// What the editor calls the task's input
        /// </summary>
        public override string InputLabel => "shipments";

        /// <summary>
        /// The task has no settings of its own
        /// </summary>
        public override TaskEditor CreateEditor() => new TaskEditor();

        /// <summary>
        /// Create the labels of the input shipments not processed yet, through the processing workflow
        /// </summary>
        protected override void Run(List<long> inputKeys)
        {
            List<ShipmentEntity> shipments = inputKeys.Select(ShipmentTypeManager2.LoadShipment).Where(s => !s.Processed).ToList();
            shipments.ForEach(OrderTotalCalculator.EnsureShipmentOrderLoaded);
            if (!shipments.Any())
            {
                return;
            }

            using (ILifetimeScope scope = ApplicationContainer.BeginScope())
            {
                IShipmentProcessor workflow = scope.Resolve<WorkflowFactory>().Create(shipments);
                WorkflowResult result = Task.Run(() => workflow.ProcessShipmentsAsync(shipments, null, new NamedLock("Create label"), new CancellationTokenSource(), null)).Result;

                if (result.NewErrors.Any())
                {
                    throw new ActionTaskRunException(string.Join(Environment.NewLine, result.NewErrors));
                }
            }
        }
    }
}
