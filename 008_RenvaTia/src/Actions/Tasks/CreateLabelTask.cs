using System.Collections.Generic;
using Autofac;
using RenvaTia.ApplicationCore;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Services;

namespace RenvaTia.Actions.Tasks
{
    /// <summary>
    /// Task that creates the labels of its input shipments: each one not yet processed is processed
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
        /// Process each input shipment that is not processed yet
        /// </summary>
        protected override void Run(List<long> inputKeys)
        {
            using (ILifetimeScope scope = ApplicationContainer.BeginScope())
            {
                IShipmentProcessor processor = scope.Resolve<IShipmentProcessor>();

                foreach (long shipmentID in inputKeys)
                {
                    ShipmentEntity shipment = ShipmentTypeManager2.LoadShipment(shipmentID);
                    if (shipment.Processed)
                    {
                        continue;
                    }

                    processor.ProcessShipment(shipment);
                    if (processor.LastException != null)
                    {
                        throw new ActionTaskRunException(processor.LastException.Message, processor.LastException);
                    }
                }
            }
        }
    }
}
