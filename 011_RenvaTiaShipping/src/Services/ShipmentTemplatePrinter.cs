using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Selteza.Shared.Collections;
using Selteza.Shared.Messaging;
using Selteza.Shared.UI;
using log4net;
using RenvaTia.ApplicationCore;
using RenvaTia.Common.IO.Hardware.Printers;
using RenvaTia.Common.Threading;
using RenvaTia.Data;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Messaging.Messages.Shipping;
using RenvaTia.Templates;
using RenvaTia.Templates.Media;
using RenvaTia.Templates.Printing;
using RenvaTia.Templates.Processing;

namespace RenvaTia.Shipping.Services
{
    /// <summary>
    /// Observes a stream of messages and handles print requests for shipments
    /// </summary>
    public class ShipmentTemplatePrinter : ApplicationServiceBase, IDisposable
    {
        private readonly IMessageHelper messageHelper;
        private readonly IObservable<MessageBase> stream;
        private readonly Control owner;
        private readonly ILog log;

        private IDisposable subscription;

        /// <summary>
        /// Constructor
        /// </summary>
        public ShipmentTemplatePrinter(
            IObservable<MessageBase> stream,
            IMessageHelper messageHelper,
            Func<Type, ILog> logFactory,
            Control owner)
        {
            this.stream = stream;
            this.messageHelper = messageHelper;
            log = logFactory(typeof(ShipmentTemplatePrinter));
            this.owner = owner;
        }

        /// <summary>
        /// Start observing the observable
        /// </summary>
        public void Subscribe()
        {
            Unsubscribe();

            subscription = stream.OfType<PrintShipmentsMessage>()
                .Do(DoProcessMessage)
                .CatchAndContinue<PrintShipmentsMessage, Exception>(LogError)
                .Subscribe();
        }

        /// <summary>
        /// Stop observing the observable
        /// </summary>
        public void Unsubscribe()
        {
            subscription?.Dispose();
        }

        /// <summary>
        /// Process the print shipments message
        /// </summary>
        private async Task ProcessPrintShipmentsMessageAsync(PrintShipmentsMessage message)
        {
            Control activeDialog = message.Dialog as Control ?? owner;

            BatchWorkItem<ShipmentEntity> statusProgressProvider = message.AdvancedBackgroundExecution ?
                (BatchWorkItem<ShipmentEntity>) new NoOpWorkItem<ShipmentEntity>() :
                new ProgressWorkItem<ShipmentEntity>(activeDialog, "Cancel", "Preparing Shipments", "Preparing shipment {0} of {1}...");

            statusProgressProvider.CanCancel = true;

            Dictionary<TemplateEntity, List<long>> templateInstanceIndex =
                new Dictionary<TemplateEntity, List<long>>(TemplatePrintSettings.GetTemplateComparer());

            statusProgressProvider.ExecuteCompleted += (sender, args) =>
            {
                foreach (PrintingBatch printingBatch in templateInstanceIndex.Select(x => PrintingBatch.Create(x.Key, x.Value)))
                {
                    printingBatch.Print();
                }
            };

            // Get the shipments to load;
            IEnumerable<ShipmentEntity> shipments = EntityExtensions.LoadEntities<ShipmentEntity>(message.Shipments);

            WorkResult<ShipmentEntity> result = await statusProgressProvider
                .ExecuteWithStatus(CreateShipmentWorker(templateInstanceIndex), shipments, null);

            if (result.Exception == null)
            {
                return;
            }

            if (result.Exception is PrintingException)
            {
                if (!(result.Exception is PrintingNoTemplateOutputException))
                {
                    MessageHelper.ShowError(activeDialog, result.Exception.Message);
                }
            }
            else
            {
                throw new InvalidOperationException(result.Exception.Message, result.Exception);
            }
        }

        /// <summary>
        /// Create the work to run for each shipment
        /// </summary>
        private static ShipmentWorkItem<ShipmentEntity> CreateShipmentWorker(Dictionary<TemplateEntity, List<long>> templateInstanceIndex)
        {
            return (shipment, state, args) =>
            {
                foreach (TemplateEntity template in ShipmentTemplateResolver.GetTemplatesForShipment(shipment))
                {
                    AddTemplateToPrint(template, shipment, templateInstanceIndex);
                }
            };
        }

        /// <summary>
        /// Processes the print shipments message, or ignores any errors that occur
        /// </summary>
        /// <param name="psm"></param>
        async void DoProcessMessage(PrintShipmentsMessage psm)
        {
            try
            {
                await ProcessPrintShipmentsMessageAsync(psm).ConfigureAwait(false);
            }
            catch (Exception e)
            {
                LogError(e);
            }
        }

        /// <summary>
        /// Add the template to the index. Iff that template is an LabelSheet.
        /// </summary>
        private static void AddTemplateToPrint(TemplateEntity template, ShipmentEntity shipment, Dictionary<TemplateEntity, List<long>> templateInstanceIndex)
        {
            if (template.Type == (int) TemplateType.Letter || template.Type == (int) TemplateType.Email)
            {
                PrintingBatch.Create(template, new List<long> { shipment.ShipmentID }).Print();
            }
            else
            {
                List<long> shipmentIds;
                if (!templateInstanceIndex.TryGetValue(template, out shipmentIds))
                {
                    shipmentIds = new List<long>();
                    templateInstanceIndex[template] = shipmentIds;
                }

                shipmentIds.Add(shipment.ShipmentID);
                SendMessageManually(template, shipmentIds, templateInstanceIndex);
            }
        }

        /// <summary>
        /// Print the label sheet once its pages are full.
        /// </summary>
        private static void SendMessageManually(TemplateEntity template, List<long> shipmentIds, IDictionary<TemplateEntity, List<long>> templateInstanceIndex)
        {
            if (template.Type != (int) TemplateType.Label)
            {
                return;
            }

            LabelSheetEntity labelSheet = LabelSheetLookup.GetLabelSheet(template.LabelSheetID);

            if (labelSheet != null)
            {
                int slotCount = labelSheet.Rows * labelSheet.Columns;
                if (LabelSheetCalculator.GetTemplateInstances(shipmentIds, template).Count % slotCount == 0)
                {
                    PrintingBatch.Create(template, shipmentIds).Print();
                    templateInstanceIndex.Remove(template);
                }
            }
            else
            {
                templateInstanceIndex.Remove(template);
            }
        }

        /// <summary>
        /// Dispose the observer
        /// </summary>
        public void Dispose() => Unsubscribe();

        /// <summary>
        /// Log an error that occurred while observing the stream
        /// </summary>
        private void LogError(Exception ex)
        {
            log.Error("An error occurred while printing shipments", ex);
        }
    }
}
