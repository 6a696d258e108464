using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Selteza.Shared.Metrics;
using RenvaTia.Templates.Processing;

namespace RenvaTia.Templates.Printing
{
    /// <summary>
    /// Prints templates directly to the specified printer
    /// </summary>
    public class TemplatePrintJob : PrintJobBase
    {
        private readonly IPrintJobFactory factory;

        private readonly IEnumerable<BarcodeDocument> requests;

        private Form parentForm;
        private readonly PrintJobBase engine;
        private PrintCompletedHandler dataReadyHandler;
        private PrintCompletedHandler printFinishedHandler;

        /// <summary>
        /// Raised when printing starts
        /// </summary>
        public event PrintCompletedHandler PrintStarted;

        /// <summary>
        /// Raised when printing finishes
        /// </summary>
        public event PrintCompletedHandler PrintFinished;

        /// <summary>
        /// Raised when a page has been rendered
        /// </summary>
        public event PrintStatusHandler PageRendered;

        /// <summary>
        /// Prints templates directly to the specified printer
        /// </summary>
        public TemplatePrintJob(IPrintJobFactory factory, IEnumerable<BarcodeDocument> requests)
        {
            this.factory = factory;
            this.requests = requests;

            // Create the job that does the actual printing
            engine = factory.CreateJob(GetTemplatesInOrder());

            // Make sure we can pass the delegates along if needed
            dataReadyHandler = new PrintCompletedHandler(data_Ready);
            printFinishedHandler = new PrintCompletedHandler(data_Ready_Invoke);
        }

        /// <summary>
        /// Show the preview, invoking the given form if needed
        /// </summary>
        public void ShowPreview(Form parentForm)
        {
            this.parentForm = parentForm;

            engine.PrintStarted += dataReadyHandler;
            engine.ShowPreview(parentForm);
        }

        /// <summary>
        /// The data is ready, we are hopping threads here
        /// </summary>
        private void data_Ready(object sender, PrintCompletedEventArgs e)
        {
            // If we are not on the main thread, we need to invoke
            if (parentForm != null && parentForm.InvokeRequired)
            {
                parentForm.BeginInvoke(new PrintCompletedHandler(data_Ready), new object[] { sender, e });
                return;
            }

            // We are now on the main thread - stop listening for this event
            engine.PrintStarted -= dataReadyHandler;

            if (!e.Cancelled)
            {
                Print();
            }
        }

        /// <summary>
        /// Returns the templates of the requests that have barcodes
        /// </summary>
        private IList<ProcessingTemplate> GetTemplatesInOrder()
        {
            return requests.Where(r => r.Barcodes.Any()).Select(r => r.BuildHtml()).ToList();
        }

        /// <summary>
        /// Print the templates
        /// </summary>
        public void Print()
        {
            engine.PrintFinished += printFinishedHandler;
            engine.Print();
        }

        /// <summary>
        /// Printing is finished, we are hopping threads here if needed
        /// </summary>
        private void data_Ready_Invoke(object sender, PrintCompletedEventArgs e)
        {
            // If we are not on the main thread, we need to invoke
            if (parentForm != null && parentForm.InvokeRequired)
            {
                parentForm.BeginInvoke(new PrintCompletedHandler(data_Ready_Invoke), new object[] { sender, e });
                return;
            }

            // We are now on the main thread - stop listening for this event
            engine.PrintFinished -= printFinishedHandler;

            // If we weren't cancelled let someone know we printed.
            if (!e.Cancelled)
            {
                string result = "Success";
                if (e.Error != null)
                {
                    result = "Failed";
                }

                int barcodeSortCount = requests.Sum(r => r.Barcodes.Count(d => !string.IsNullOrWhiteSpace(d.Barcode)));
                int hButtonSortCount = requests.Sum(r => r.Barcodes.Count(b => !string.IsNullOrWhiteSpace(b.KeyboardHotkey)));

                using (IMetricsSession telemetry = new DownloadMetrics("Template.Printed"))
                {
                    telemetry.AddProperty("Template.Result", result);
                    telemetry.AddProperty("Template.Sorts", barcodeSortCount.ToString());
                    telemetry.AddProperty("Template.HSorts", hButtonSortCount.ToString());
                }
            }
        }

        /// <summary>
        /// Show the preview with the given state
        /// </summary>
        public void ShowPreviewWithState(Form parentForm, object state)
        {
            engine.ShowPreviewWithState(parentForm, state);
        }

        /// <summary>
        /// Set the state used when printing
        /// </summary>
        public void SetPrintState(object state)
        {
            engine.SetPrintState(state);
        }

        /// <summary>
        /// The name the job is shown under while it runs: the name of the job that does the printing
        /// </summary>
        public string GetDisplayName() => engine.GetDisplayName();
    }
}
