using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Selteza.Shared.ComponentRegistration;
using RenvaTia.Common.Threading;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Messaging.Messages.Shipping;
using RenvaTia.Shipping.Editing.Rating;
using RenvaTia.Shipping.Services.ProcessShipmentsWorkflow;
using RenvaTia.Stores.Content;

namespace RenvaTia.Shipping
{
    /// <summary>
    /// Processes the shipping window's shipments through the program's processing workflow, as the "Create label" task does
    /// </summary>
    [ComponentRegistration(RegistrationScope.ImplementedInterfaces)]
    public class ShipmentProcessingDialog : RatingDialog
    {
        private readonly WorkflowFactory workflowFactory;

        /// <summary>
        /// Constructor
        /// </summary>
        public ShipmentProcessingDialog(WorkflowFactory workflowFactory)
        {
            this.workflowFactory = workflowFactory;
        }

        /// <summary>
        /// Process the unprocessed shipments with the selected rate; each shipment comes back as saved, with the run's
        /// errors where it is still unprocessed
        /// </summary>
        public async Task<IEnumerable<ShipmentMessage>> GetRatesAsync(IEnumerable<ShipmentEntity> shipments, ShipmentSource dialogOptions,
            RateItem rateControl, Action showProgressDialog)
        {
            List<ShipmentEntity> pending = shipments.Where(s => !s.Processed).ToList();
            pending.ForEach(OrderTotalCalculator.EnsureShipmentOrderLoaded);

            WorkflowResult result = await Task.Run(() => workflowFactory.Create(pending)
                .ProcessShipmentsAsync(pending, rateControl, new NamedLock("Processing shipments"), new CancellationTokenSource(), showProgressDialog))
                .ConfigureAwait(true);

            ShippingException error = result.NewErrors.Any() ? new ShippingException(string.Join(Environment.NewLine, result.NewErrors)) : null;

            return shipments.Select(s => ShipmentTypeManager2.LoadShipment(s.ShipmentID))
                .Select(s => s.Processed || error == null ? new ShipmentMessage(s) : new ShipmentMessage(s, error))
                .ToList();
        }
    }
}
