/*
 * Prints one saved print result on a thread-pool thread and reports the outcome through the
 * Completed event. Start queues the work, and the worker loads the stored template resource. For
 * non-thermal templates it renders the processed template as HTML into a print preview document,
 * then blocks until that document's finished or error handler signals a reset event. For thermal
 * templates it sends the xml to the label printer once per copy. Any exception, including a
 * reported print error, becomes the Error of the completion args, and the caller's token becomes
 * UserState.
 */
using System;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;
using RenvaTia.Common.Threading;
using RenvaTia.Common.IO.Hardware.Printers;
using RenvaTia.Data;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Templates.Media;
using RenvaTia.Templates.Processing;
using RenvaTia.Templates.Processing.TemplateXml;
using RenvaTia.UI.Controls.Html;
using Selteza.Shared;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Templates.Printing
{
    /// <summary>
    /// A print job that prints a single saved print result on a background thread.
    /// </summary>
    class PrintJob3
    {
        // The xml to print
        string xml;

        // Information on the print request
        PrintResultEntity sampleJob;
        /// <summary>
        /// Supplies the name, revision, copy count, enabled flag and template reference or
        /// definition used throughout printing.
        /// </summary>
        PrintJob2 request;

        // The template to print
        ProcessingTemplate editorParams;

        /// <summary>
        /// Raised from the pool thread after each run, with Cancelled always false and Error null
        /// only on success.
        /// </summary>
        public event AsyncCompletedEventHandler Completed;

        /// <summary>
        /// Constructor
        /// </summary>
        public PrintJob3(string xml, PrintResultEntity job, PrintJob2 request)
        {
            this.xml = xml;
            this.request = request;

            // The job works on a new entity built from cloned fields, marked as not new so it is
            // treated as an existing record.
            sampleJob = new PrintResultEntity((IEntityFields2) job.Fields.Clone());
            sampleJob.IsNew = false;
        }

        /// <summary>
        /// Start the printing process
        /// </summary>
        public void Start(object callbackToken)
        {
            WaitCallback callback = CallbackWrapperFactory.Wrap(new WaitCallback(RenderThumbnailThread), "printing");

            // The caller's token travels inside this object to the worker and comes back as the
            // UserState of the completion args.
            PrintJobState state = new PrintJobState();
            state.State = callbackToken;

            ThreadPool.QueueUserWorkItem(callback, state);
        }

        /// <summary>
        /// Perform the printing and raise the completed event when done
        /// </summary>
        private void RenderThumbnailThread(object token)
        {
            PrintJobState state = (PrintJobState) token;
            AsyncCompletedEventArgs args;

            // Catching every exception here means Completed is raised whether printing succeeds or
            // fails.
            try
            {
                PrintThumbnail();
                args = new AsyncCompletedEventArgs(null, false, state.State);
            }
            catch (Exception ex)
            {
                args = new AsyncCompletedEventArgs(ex, false, state.State);
            }

            // Copying the delegate to a local keeps a handler removed between the null check and
            // the call from causing a null reference.
            AsyncCompletedEventHandler handler = Completed;
            if (handler != null)
            {
                handler(this, args);
            }
        }

        /// <summary>
        /// Perform the printing of the print result
        /// </summary>
        [ActionTiming]
        private void PrintThumbnail()
        {
            ImageStore.GetResources(sampleJob.PrintResultID);
            PackageResource resource = ImageStore.GetResource(sampleJob.ContentResourceID);

            // Kept in a field because PrepareHtmlForPrinting and the thermal label loop both read
            // it after this point.
            editorParams = new ProcessingTemplate((TemplateNavigator) null, resource.ReadText());

            if (sampleJob.TemplateType != (int) TemplateType.Thermal)
            {
                PageSettingsInfo pageSettings = PageSettings;

                // Sized from the width and height of PageSettings, and disposed when the
                // non-thermal branch ends.
                using (PageSizeCalculator printerSettings = PageSizeCalculator.Create(PageSizeKind.Print, request.Name, request.Revision, (decimal) pageSettings.PageWidth, (decimal) pageSettings.PageHeight))
                {
                    PrintPreviewDialog printDocument = new PrintPreviewDialog(
                        new PreviewDocumentSource(xml, request.Copies, request.IsEnabled),
                        pageSettings);

                    HtmlView htmlControl = HtmlRendererFactory.Create(null);
                    htmlControl.SetUserTag(printDocument);

                    // Both handlers are attached before any HTML is set, so a finish or error
                    // cannot arrive unobserved.
                    printDocument.AddPrintError(OnPrintFailed);
                    printDocument.AddPrintFinished(OnPrintCompleted);

                    // Stored as the document's tag so the handlers can reach it through the sender
                    // instead of a field.
                    PrintCompletionState completionState = new PrintCompletionState();
                    completionState.DoneEvent = new ManualResetEvent(false);
                    printDocument.SetTag(completionState);

                    try
                    {
                        htmlControl.SetHtml(PrepareHtmlForPrinting());
                        // Waits at most five seconds for the HTML to load before zooming and
                        // styling.
                        htmlControl.WaitForDocument(TimeSpan.FromSeconds(5));

                        HtmlZoomFitter.FitDocumentZoom(htmlControl);
                        htmlControl.ApplyStyle(HtmlRendererFactory.GetPrintStyle());

                        // Blocks with no timeout until OnPrintCompleted or OnPrintFailed sets the
                        // event. If neither runs, this thread waits indefinitely.
                        completionState.DoneEvent.WaitOne();
                        completionState.DoneEvent.Close();

                        // Turning the reported failure into an exception lets
                        // RenderThumbnailThread pass it on as the completion error.
                        if (completionState.IsFailed)
                        {
                            throw new PrintingException(string.Format("An error occurred while printing [{0}] [{1}]", completionState.ErrorMessage, completionState.ErrorDetail));
                        }
                    }
                    finally
                    {
                        // Runs on success and failure alike. The control is disposed through
                        // BeginInvoke so Dispose executes on the control's own thread.
                        htmlControl.SetUserTag(null);

                        htmlControl.BeginInvoke(new MethodInvoker(htmlControl.Dispose));

                        printDocument.SetTag(null);
                        printDocument.RemovePrintError(OnPrintFailed);
                        printDocument.RemovePrintFinished(OnPrintCompleted);
                    }
                }
            }
            else
            {
                // One print call per copy, so a copy count of zero or less prints nothing.
                for (int i = 1; i <= request.Copies; i++)
                {
                    // Print it
                    XmlLabelPrinter.PrintXmlLabels(editorParams, request.Name, xml);
                }
            }
        }

        /// <summary>
        /// Process the template into the html to be printed
        /// </summary>
        private string PrepareHtmlForPrinting()
        {
            LabelSheetCursor context = LabelSheetCursor.Create(sampleJob);

            // Only label templates get a label sheet, found by the record id of the template
            // reference, which must be non-null here.
            if (context.GetTemplateType() == TemplateType.Label)
            {
                context.SetLabelSheet(LabelSheetCatalog.GetLabelSheet(request.TemplateReference.GetRecordId()));
            }

            // Builds the single loaded template at the rendering stage, using the cursor for job
            // and label sheet context.
            return ItemBuilder.Build(new[] { editorParams }, TemplateProcessingStage.Rendering, context);
        }

        /// <summary>
        /// The document has finished printing
        /// </summary>
        private void OnPrintCompleted(object sender, EventArgs e)
        {
            ((PrintCompletionState) ((PrintPreviewDialog) sender).GetTag()).DoneEvent.Set();
        }

        /// <summary>
        /// The document failed to print
        /// </summary>
        private void OnPrintFailed(object sender, PreviewPageChangedEventArgs e)
        {
            // The sender must be the preview document whose tag PrintThumbnail set, or these casts
            // fail.
            PrintCompletionState completedDetails = (PrintCompletionState) ((PrintPreviewDialog) sender).GetTag();

            completedDetails.IsFailed = true;
            completedDetails.ErrorMessage = e.GetKey();
            completedDetails.ErrorDetail = e.GetValue();
            // Set last so the waiting thread wakes only after the failure flag and both messages
            // are filled in.
            completedDetails.DoneEvent.Set();
        }

        /// <summary>
        /// Get the page settings corresponding to the template
        /// </summary>
        private PageSettingsInfo PageSettings
        {
            get
            {
                // With no template reference the settings come from the template definition.
                // Otherwise they combine the reference with a label sheet layout for the request's
                // name and revision.
                if (request.TemplateReference == null)
                {
                    return new PageSettingsInfo(request.TemplateDefinition);
                }

                return new PageSettingsInfo(request.TemplateReference, LabelSheetLayout.Create(request.Name, request.Revision));
            }
        }

        /// <summary>
        /// State passed to the background printing thread
        /// </summary>
        private class PrintJobState
        {
            /// <summary>
            /// Holds the callbackToken given to Start.
            /// </summary>
            public object State { get; set; }
        }

        /// <summary>
        /// Tracks the completion of printing a document
        /// </summary>
        private class PrintCompletionState
        {
            /// <summary>
            /// Created unsignalled by PrintThumbnail and closed there after the wait returns.
            /// </summary>
            public ManualResetEvent DoneEvent { get; set; }

            public bool IsFailed { get; set; }

            public string ErrorMessage { get; set; }

            public string ErrorDetail { get; set; }
        }
    }
}
