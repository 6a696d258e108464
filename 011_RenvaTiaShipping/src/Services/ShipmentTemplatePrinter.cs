using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Selteza.Shared.Collections;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.UI;
using log4net;
using RenvaTia.ApplicationCore;
using RenvaTia.Common.IO.Hardware.Printers;
using RenvaTia.Common.Threading;
using RenvaTia.Core.Messaging;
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
    /// Observes a stream of messages and handles print requests for shipments (the shipping window's Print sends the
    /// selected processed shipments as a ShipmentsMessage)
    /// </summary>
    [ComponentRegistration(ComponentLifetime.Self, SingleInstance = true, Service = typeof(IRunnable))]
    public class ShipmentTemplatePrinter : IRunnable
    {
        private readonly IMessageHelper messageHelper;
        private readonly MessageBus stream;
        private readonly Func<Control> owner;
        private readonly ILog log;

        private IDisposable subscription;

        /// <summary>
        /// Constructor
        /// </summary>
        public ShipmentTemplatePrinter(
            MessageBus stream,
            IMessageHelper messageHelper,
            Func<Type, ILog> logFactory,
            Func<Control> owner)
        {
            this.stream = stream;
            this.messageHelper = messageHelper;
            log = logFactory(typeof(ShipmentTemplatePrinter));
            this.owner = owner;
        }

        /// <summary>
        /// Start observing the observable
        /// </summary>
        public void Begin()
        {
            End();

            subscription = stream.OfType<ShipmentsMessage>()
                .Do(DoProcessMessage)
                .CatchAndResume<ShipmentsMessage, Exception>(LogError)
                .Subscribe();
        }

        /// <summary>
        /// Stop observing the observable
        /// </summary>
        public void End()
        {
            subscription?.Dispose();
        }

        /// <summary>
        /// Process the print shipments message
        /// </summary>
        private async Task ProcessPrintShipmentsMessageAsync(ShipmentsMessage message)
        {
            Control activeDialog = message.GetSender() as Control ?? owner();

            // a batch shows no progress
            BackgroundJob<ShipmentEntity> statusProgressProvider = message.GetIsBatch() ?
                new BackgroundJob<ShipmentEntity>(null, "Cancel", "Preparing Shipments", "Preparing shipment {0} of {1}...") :
                new BackgroundJob<ShipmentEntity>(activeDialog, "Cancel", "Preparing Shipments", "Preparing shipment {0} of {1}...");

            Dictionary<TemplateEntity, List<long>> templateInstanceIndex =
                new Dictionary<TemplateEntity, List<long>>(TemplateUtilities.GetTemplateIdComparer());

            // the templates not printed yet print once all shipments are done, off the window's thread (printing waits on its view)
            statusProgressProvider.ResultReady += (sender, args) =>
            {
                foreach (PrintJob printingBatch in templateInstanceIndex.Select(x => PrintJob.CreateFromIds(x.Key, x.Value)).ToList())
                {
                    Task.Run(() => printingBatch.Run()).Wait();
                }
            };

            IEnumerable<ShipmentEntity> shipments = message.GetShipments();

            Exception exception = null;
            try
            {
                await statusProgressProvider.ProcessItemsAsync(CreateShipmentWorker(templateInstanceIndex), shipments, null);
            }
            catch (Exception ex)
            {
                exception = ex is AggregateException ? ex.GetBaseException() : ex;
            }

            if (exception == null)
            {
                return;
            }

            if (exception is PrintingException)
            {
                if (!(exception is PrintingNoTemplateOutputException))
                {
                    MessageHelper.ShowError(activeDialog, exception.Message);
                }
            }
            else
            {
                throw new InvalidOperationException(exception.Message, exception);
            }
        }

        /// <summary>
        /// Create the work to run for each shipment
        /// </summary>
        private static ItemCallback<ShipmentEntity> CreateShipmentWorker(Dictionary<TemplateEntity, List<long>> templateInstanceIndex)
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
        async void DoProcessMessage(ShipmentsMessage psm)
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
            if (template.Type == (int) TemplateType.Standard || template.Type == (int) TemplateType.Email)
            {
                PrintJob.CreateFromIds(template, new List<long> { shipment.ShipmentID }).Run();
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

            LabelSheetEntity labelSheet = LabelSheetCatalog.GetLabelSheet(template.LabelSheetID);

            if (labelSheet != null)
            {
                int slotCount = labelSheet.Rows * labelSheet.Columns;
                // a label template puts out one label for each key (TemplateItemFactory)
                if (shipmentIds.Count % slotCount == 0)
                {
                    PrintJob.CreateFromIds(template, shipmentIds).Run();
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
        public void Dispose() => End();

        /// <summary>
        /// Log an error that occurred while observing the stream
        /// </summary>
        private void LogError(Exception ex)
        {
            log.Error("An error occurred while printing shipments", ex);
        }
    }
}
