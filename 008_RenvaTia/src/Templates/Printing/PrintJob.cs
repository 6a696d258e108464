using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Selteza.Shared;
using Selteza.Shared.Threading;
using Selteza.Shared.Win32;
using RenvaTia.ApplicationCore;
using RenvaTia.ApplicationCore.Interaction;
using RenvaTia.Common.IO.Hardware.Printers;
using RenvaTia.Common.Threading;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Properties;
using RenvaTia.Templates.Media;
using RenvaTia.Templates.Processing;
using RenvaTia.UI.Controls.Html;
using log4net;

namespace RenvaTia.Templates.Printing
{
    /// <summary>
    /// Represents a printing job for a template.  Once a job is configured and constructed, it can be used to print or preview.
    /// </summary>
    public class PrintJob : PrintJobBase
    {
        // Logger
        static readonly ILog log = LogManager.GetLogger(typeof(PrintJob));

        // Windows message and icon types used to set the icon of the preview window
        const int WM_SETICON = 0x80;
        const int ICON_SMALL = 0;
        const int ICON_BIG = 1;

        TemplateEntity template;

        // The keys used for output.  For single template output this is a 1 element list.
        List<long> keys;

        // Settings for printing\previewing templates
        PrintJob2 settings;

        // Stream of output for our execution
        IList<ProcessingTemplate> outputItems;

        // Progress object for the printing job
        ProgressTracker progressMonitor = new ProgressTracker();

        // Identifies this job when saving the print results
        Guid jobID = Guid.NewGuid();

        // Event handlers
        event PrintCompletedHandler printCompleted;
        event PrintStatusHandler printStatus;
        event PrintCompletedHandler previewFinished;

        /// <summary>
        /// Private to enforce use of factory methods
        /// </summary>
        private PrintJob()
        {
        }

        /// <summary>
        /// Add a handler that is called when an asynchronous print completes
        /// </summary>
        public void AddCompleted(PrintCompletedHandler handler)
        {
            printCompleted += handler;
        }

        /// <summary>
        /// Remove a handler that is called when an asynchronous print completes
        /// </summary>
        public void RemoveCompleted(PrintCompletedHandler handler)
        {
            printCompleted -= handler;
        }

        /// <summary>
        /// Add a handler that is called when the print status changes
        /// </summary>
        public void AddPrintStatus(PrintStatusHandler handler)
        {
            printStatus += handler;
        }

        /// <summary>
        /// Remove a handler that is called when the print status changes
        /// </summary>
        public void RemovePrintStatus(PrintStatusHandler handler)
        {
            printStatus -= handler;
        }

        /// <summary>
        /// Add a handler that is called when an asynchronous preview finishes
        /// </summary>
        public void AddFinished(PrintCompletedHandler handler)
        {
            previewFinished += handler;
        }

        /// <summary>
        /// Remove a handler that is called when an asynchronous preview finishes
        /// </summary>
        public void RemoveFinished(PrintCompletedHandler handler)
        {
            previewFinished -= handler;
        }

        event PrintCompletedHandler PrintJobBase.PrintStarted
        {
            add => AddFinished(value);
            remove => RemoveFinished(value);
        }

        event PrintCompletedHandler PrintJobBase.PrintFinished
        {
            add => AddCompleted(value);
            remove => RemoveCompleted(value);
        }

        event PrintStatusHandler PrintJobBase.PageRendered
        {
            add => AddPrintStatus(value);
            remove => RemovePrintStatus(value);
        }

        void PrintJobBase.ShowPreview(Form owner) => PrintToForm(owner);

        void PrintJobBase.ShowPreviewWithState(Form owner, object state) => PrintToFormWithState(owner, state);

        void PrintJobBase.SetPrintState(object state) => PrintWithState(state);

        /// <summary>
        /// Factory method for entity template
        /// </summary>
        public static PrintJob CreateFromIds(TemplateEntity template, IEnumerable<long> keys)
        {
            PrintJob job = new PrintJob
            {
                keys = keys.ToList()
            };

            CreateInternal(job, template);

            return job;
        }

        /// <summary>
        /// Factory method for preaggregate templates
        /// </summary>
        public static PrintJob CreateFromTemplates(TemplateEntity template, IList<ProcessingTemplate> outputItems)
        {
            PrintJob job = new PrintJob
            {
                outputItems = outputItems.ToList()
            };

            CreateInternal(job, template);

            return job;
        }

        /// <summary>
        /// Factory method for in-memory generated templates
        /// </summary>
        public static PrintJob CreateFromTemplateList(IList<ProcessingTemplate> outputItems)
        {
            PrintJob job = new PrintJob
            {
                outputItems = outputItems.ToList(),
                settings = new PrintJob2(new PageSettings2(), false),
                template = new TemplateEntity()
            };

            return job;
        }

        /// <summary>
        /// Internal factory method
        /// </summary>
        static void CreateInternal(PrintJob job, TemplateEntity template)
        {
            job.template = template;

            // Create the right kind of settings object.
            if (template.Type == (int) TemplateType.Label)
            {
                job.settings = new PrintJob2(new LabelSheetSource(template.LabelSheetID));
            }
            else
            {
                job.settings = new PrintJob2(new PageSettings2(template), template.Type == (int) TemplateType.Thermal);
            }

            TemplateComputerSettingsEntity computerSettings = TemplateUtilities.GetOrCreateComputerSettings(template);

            // Initialize the defaults with what they are in the template currently
            job.Settings.FileNameFormatter = computerSettings.PrinterName;
            job.Settings.Revision = computerSettings.PaperSource;
            job.Settings.Copies = template.PrintCopies;
            job.Settings.IsEnabled = template.PrintCollate;
        }

        /// <summary>
        /// The Progress provider for initial setup of the printing job.
        /// </summary>
        public ProgressTracker ProgressProvider
        {
            get { return progressMonitor; }
        }

        /// <summary>
        /// Print the job synchronously.
        /// </summary>
        public void Run()
        {
            PrintRequest request = new PrintRequest { Action = PrintAction.Primary };

            try
            {
                // Init the outputs.
                InitializeOutputs();

                // Print
                PrintInternal(request);
            }
            catch (TemplateCancelException)
            {
                throw new InvalidOperationException("Printing was canceled.");
            }
            catch (TemplateException ex)
            {
                throw new PrintingException("An error occurred while printing: " + ex.Message, ex);
            }
        }

        /// <summary>
        /// Print asynchronously
        /// </summary>
        public void Print()
        {
            PrintWithState(null);
        }

        /// <summary>
        /// Show the print preview asynchronously
        /// </summary>
        public void PrintToForm(Form owner)
        {
            PrintToFormWithState(owner, null);
        }

        /// <summary>
        /// Print asynchronously, with the given state passed back to the callback.
        /// </summary>
        public void PrintWithState(object state)
        {
            PrintAnonymous(PrintAction.Primary, new Control(), state);
        }

        /// <summary>
        /// Show the print preview asynchronously, with the given state passed back to the callback.
        /// </summary>
        public void PrintToFormWithState(Form owner, object state)
        {
            PrintAnonymous(PrintAction.Secondary, owner, state);
        }

        /// <summary>
        /// Asynchronously perform the action.
        /// </summary>
        private void PrintAnonymous(PrintAction action, Control owner, object state)
        {
            progressMonitor.GetItems().Clear();

            WaitCallback callback = CallbackWrapperFactory.Wrap(new WaitCallback(PrintAnonymousCallback), null);

            // Package everything we need to perform this operation
            PrintRequest request = new PrintRequest { Action = action };
            request.SetOwner(owner);
            request.SetState(state);
            request.SetCompletion(BusyIndicator.Start("Printing"));

            // Off to the races
            ThreadPool.QueueUserWorkItem(callback, request);
        }

        /// <summary>
        /// Do our printing on a thread pool thread
        /// </summary>
        private void PrintAnonymousCallback(object state)
        {
            PrintRequest request = (PrintRequest) state;

            // What will the outcome of the operation be
            Func<PrintRequest, bool> printMethod = request.Action == PrintAction.Primary ?
                new Func<PrintRequest, bool>(PrintInternal) : new Func<PrintRequest, bool>(ShowPrintPreviewAsync);

            // This is the callback that can optionally be attached to print
            PrintCompletedHandler completeHandler = (request.Action == PrintAction.Primary) ?
                printCompleted : previewFinished;

            PrintCompletedEventArgs eventArgs;

            try
            {
                // Init the outputs.  We do this up front on the background thread so the outputs
                // are already initialized while showing print preview.
                InitializeOutputs();

                bool cancelled = !printMethod.Invoke(request);

                eventArgs = new PrintCompletedEventArgs(request.Action, null, cancelled, request.GetState());
            }
            catch (TemplateCancelException)
            {
                eventArgs = new PrintCompletedEventArgs(request.Action, null, true, request.GetState());
            }
            catch (TemplateException ex)
            {
                string message = "An error occurred while printing: " + ex.Message;
                eventArgs = new PrintCompletedEventArgs(request.Action, new PrintingException(message, ex), false, request.GetState());
            }
            catch (Exception ex)
            {
                eventArgs = new PrintCompletedEventArgs(request.Action, ex, false, request.GetState());
            }

            if (request.GetCompletion() != null)
            {
                BusyIndicator.Release(request.GetCompletion());
            }

            if (completeHandler != null)
            {
                completeHandler.Invoke(this, eventArgs);
            }
        }

        /// <summary>
        /// Perform the actual template print operation.  Returns false if the user cancelled.
        /// </summary>
        [NDependIgnoreLongMethod]
        private bool PrintInternal(PrintRequest request)
        {
            // Our task for setup and initialization
            NamedLock progressTask = new NamedLock("Prepare Print Job");
            progressMonitor.GetItems().Add(progressTask);

            if (template.Type != (int) TemplateType.Thermal)
            {
                progressTask.SetEnabled(false);
                progressTask.Start();
                progressTask.SetStatusMessage("Preparing...");

                PageSettingsInfo pageSettings = EffectivePageSettings;
                using (PageSizeCalculator pageSize = PageSizeCalculator.Create(PageSizeKind.Print, Settings.Name, Settings.Revision, (decimal) pageSettings.PageWidth, (decimal) pageSettings.PageHeight))
                {
                    PrintPreviewDialog printDocument = CreatePrintDocument();
                    HtmlView htmlView = HtmlRendererFactory.Create(request.GetOwner());
                    htmlView.SetPrintDocument(printDocument);

                    int lastPageIndex = 0;

                    try
                    {
                        progressTask.SetStatusMessage("Printing...");

                        LabelSheetCursor outputState = CreateOutputState();

                        while (outputState.TotalItems < outputItems.Count)
                        {
                            LoadContent(printDocument, htmlView, TemplateOutputMode.Print, outputState);

                            PrintResult result = new PrintResult(request);
                            result.SetResetEvent(new ManualResetEvent(false));
                            printDocument.SetTag(result);

                            htmlView.Print(HtmlRendererFactory.GetPrintStyle());

                            // We need to wait for printing to be completed before continuing with this loop
                            result.GetResetEvent().WaitOne();
                            result.GetResetEvent().Close();

                            if (result.GetHasError())
                            {
                                throw new PrintingException(string.Format("An error occurred while printing: {0}\n\n{1}", result.GetErrorMessage(), result.GetDetails()));
                            }

                            lastPageIndex = outputState.TotalItems - 1;

                            // Update the progress
                            progressTask.SetPercentComplete(100 * outputState.TotalItems / outputItems.Count);
                        }
                    }
                    catch (Exception ex)
                    {
                        progressTask.Fail(ex);
                        throw;
                    }
                    finally
                    {
                        if (progressTask.GetState() != ItemStatus.Failed)
                        {
                            progressTask.Complete();
                        }

                        Task.Factory.StartNew(() => PrintResultManager.SavePrintResultsAsync(jobID, outputItems.Take(lastPageIndex + 1).ToList(), Settings));

                        htmlView.SetPrintDocument(null);
                        htmlView.BeginInvoke(new MethodInvoker(htmlView.Dispose));
                        DestroyPrintDocument(printDocument);
                    }
                }
            }
            else
            {
                progressTask.Start();
                progressTask.SetStatusMessage("Printing labels...");

                List<ProcessingTemplate> printedTemplates = new List<ProcessingTemplate>();

                try
                {
                    for (int copy = 1; copy <= Settings.Copies; copy++)
                    {
                        foreach (ProcessingTemplate item in outputItems)
                        {
                            if (XmlLabelPrinter.PrintXmlLabels(item, Settings.Name, template.Name))
                            {
                                printedTemplates.Add(item);
                            }
                            else
                            {
                                // To help out anyone who might encounter this error, and to ensure a record
                                // of what's happening so we can fix it, log the item that failed to print.
                                log.WarnFormat("Printing error: Skipping printing a label because a file was not "
                                    + "found.  The label file was: {0}", item.XPathSource.GetTemplateContext().ContextKeys[0]);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    progressTask.Fail(ex);
                    throw;
                }
                finally
                {
                    if (progressTask.GetState() != ItemStatus.Failed)
                    {
                        progressTask.Complete();
                    }

                    Task.Factory.StartNew(() => PrintResultManager.SavePrintResultsAsync(jobID, printedTemplates, Settings));
                }
            }

            return progressTask.GetState() != ItemStatus.Canceled;
        }

        /// <summary>
        /// Interactive preview printing.  Returns whether or not they print.
        /// </summary>
        private bool ShowPrintPreviewAsync(PrintRequest request)
        {
            // Our task for setup and initialization
            NamedLock progressTask = new NamedLock("Prepare Preview");
            progressMonitor.GetItems().Add(progressTask);
            progressTask.SetEnabled(false);
            progressTask.Start();
            progressTask.SetStatusMessage("Preparing...");

            PrintPreviewDialog printDocument = CreatePrintDocument();
            printDocument.WindowPosition.SetBounds(((Form) request.GetOwner()).DesktopBounds);

            HtmlView htmlView = HtmlRendererFactory.Create(request.GetOwner());
            htmlView.SetPrintDocument(printDocument);

            bool previousEnabled = PageSizeCalculator.SetEnabled(true);
            bool printed;

            try
            {
                LoadContent(printDocument, htmlView, TemplateOutputMode.Preview, CreateOutputState());

                PrintResult result = new PrintResult(request);
                result.SetResetEvent(new ManualResetEvent(false));
                printDocument.SetTag(result);

                progressTask.SetStatusMessage("Loading preview...");
                htmlView.ShowPreview(HtmlRendererFactory.GetPrintStyle());

                // We need to wait for the preview to be closed before continuing
                result.GetResetEvent().WaitOne();
                result.GetResetEvent().Close();

                if (result.GetHasError())
                {
                    throw new PrintingException(string.Format("An error occurred while printing: {0}\n\n{1}", result.GetErrorMessage(), result.GetDetails()));
                }

                printed = !result.GetWasCancelled();
            }
            finally
            {
                PageSizeCalculator.SetEnabled(previousEnabled);
                htmlView.SetPrintDocument(null);
                htmlView.BeginInvoke(new MethodInvoker(htmlView.Dispose));
                DestroyPrintDocument(printDocument);
            }

            return printed;
        }

        /// <summary>
        /// Load the next set of template output into the html view and update the document content
        /// </summary>
        private void LoadContent(PrintPreviewDialog printDocument, HtmlView htmlView, TemplateOutputMode mode, LabelSheetCursor outputState)
        {
            GridSize startPosition = outputState.GetTemplateType() == TemplateType.Label ? new GridSize(outputState.StartCoordinate) : null;

            int processedBefore = outputState.TotalItems;
            htmlView.LoadHtml(ItemBuilder.Build(outputItems, mode, outputState));
            int resultsDisplayed = outputState.TotalItems - processedBefore;

            htmlView.WaitForDocument(TimeSpan.FromSeconds(5));
            HtmlZoomFitter.FitDocumentZoom(htmlView);

            printDocument.DocumentContent.TemplateResultsDisplayed = resultsDisplayed;
            printDocument.DocumentContent.TemplateResultsTotal = outputItems.Count;
            printDocument.DocumentContent.IsLabelSheet = outputState.GetTemplateType() == TemplateType.Label;

            if (printDocument.DocumentContent.IsLabelSheet && startPosition != null)
            {
                int columns = outputState.GetSelectedLabelSheet().Columns;
                int rows = outputState.GetSelectedLabelSheet().Rows;

                int sheetsRequired = (int) Math.Ceiling((double) ((startPosition.Row - 1) * columns + (startPosition.Column - 1) + resultsDisplayed) / (columns * rows));
                printDocument.DocumentContent.LabelSheetsRequired = sheetsRequired;
            }
        }

        /// <summary>
        /// Generate the outputs for the job's keys, if not already done
        /// </summary>
        private void InitializeOutputs()
        {
            // Any output for the jobs' keys
            if (outputItems != null)
            {
                return;
            }

            // Progress task for this method
            NamedLock progressTask = new NamedLock("Generate Output");
            progressMonitor.GetItems().Add(progressTask);

            // Generate the output
            outputItems = TemplateItemFactory.CreateItems(template, keys, progressTask);

            if (outputItems.Count == 0)
            {
                // Nothing to print
                throw new PrintingNoTemplateOutputException(TemplateUtilities.GetBlankTemplateName());
            }
        }

        /// <summary>
        /// Create the print document to use for a print job and attach its event handlers
        /// </summary>
        private PrintPreviewDialog CreatePrintDocument()
        {
            PrintPreviewDialog printDocument = new PrintPreviewDialog(new PreviewDocumentSource(template.Name, Settings.Copies, Settings.IsEnabled), EffectivePageSettings);
            printDocument.AddPrintFinished(new EventHandler(OnPrintFinished));
            printDocument.AddShown(new EventHandler(OnPreviewShown));
            printDocument.AddBeforePrint(new CancelEventHandler(OnBeforePrint));
            printDocument.AddClosed(new EventHandler(OnPreviewClosed));
            printDocument.AddPageSetup(new EventHandler(OnPageSetup));
            printDocument.AddPrintError(new PreviewSaveHandler(OnPrintError));

            return printDocument;
        }

        /// <summary>
        /// Detach the event handlers on the given document
        /// </summary>
        private void DestroyPrintDocument(PrintPreviewDialog printDocument)
        {
            printDocument.SetTag(null);
            printDocument.RemovePrintFinished(new EventHandler(OnPrintFinished));
            printDocument.RemoveShown(new EventHandler(OnPreviewShown));
            printDocument.RemoveBeforePrint(new CancelEventHandler(OnBeforePrint));
            printDocument.RemoveClosed(new EventHandler(OnPreviewClosed));
            printDocument.RemovePageSetup(new EventHandler(OnPageSetup));
            printDocument.RemovePrintError(new PreviewSaveHandler(OnPrintError));
        }

        /// <summary>
        /// Create the state that tracks the progress of the template output
        /// </summary>
        private LabelSheetCursor CreateOutputState()
        {
            LabelSheetCursor outputState = LabelSheetCursor.Create(template);

            if (Settings.TemplateReference != null)
            {
                outputState.SetLabelSheet(LabelSheetCatalog.GetLabelSheet(Settings.TemplateReference.GetRecordId()));
                outputState.StartCoordinate = Settings.TemplateReference.GetSheet();
            }

            return outputState;
        }

        /// <summary>
        /// Occurs when printing of the document has finished
        /// </summary>
        private void OnPrintFinished(object sender, EventArgs e)
        {
            ((PrintResult) ((PrintPreviewDialog) sender).GetTag()).GetResetEvent().Set();
        }

        /// <summary>
        /// Occurs when the preview has been shown
        /// </summary>
        private void OnPreviewShown(object sender, EventArgs e)
        {
            PrintResult result = (PrintResult) ((PrintPreviewDialog) sender).GetTag();

            FixUpPreviewDialog();

            if (printStatus != null)
            {
                printStatus.Invoke(this, new PrintStatusEventArgs(result.GetRequest().GetState()));
            }
        }

        /// <summary>
        /// Occurs before printing.  Makes sure the printer can be found, and if not lets the user choose one.
        /// </summary>
        private void OnBeforePrint(object sender, CancelEventArgs e)
        {
            PrintResult result = (PrintResult) ((PrintPreviewDialog) sender).GetTag();

            bool showSettings = false;

            try
            {
                // See if this printer can be found.
                if (!InstalledPrinters.GetPrinterList().Contains(Settings.Name))
                {
                    showSettings = true;
                }
            }
            // Cannot find the printer
            catch (PrintingException)
            {
                showSettings = true;
            }

            if (showSettings)
            {
                IntPtr previewWindow = GetPrintPreviewWindow();

                using (LabelSheetDialog dialog = new LabelSheetDialog(Settings))
                {
                    result.GetRequest().GetOwner().BeginInvoke(new MethodInvoker(FixUpPreviewDialog));

                    if (dialog.ShowDialog(new WindowWrapper(previewWindow)) != DialogResult.OK)
                    {
                        e.Cancel = true;
                        return;
                    }
                }
            }

            result.GetResetEvent().Set();
        }

        /// <summary>
        /// Occurs when the preview is closed without printing
        /// </summary>
        private void OnPreviewClosed(object sender, EventArgs e)
        {
            PrintResult result = (PrintResult) ((PrintPreviewDialog) sender).GetTag();
            result.SetWasCancelled(true);
            result.GetResetEvent().Set();
        }

        /// <summary>
        /// Occurs when the user wants to change the page setup from the preview
        /// </summary>
        private void OnPageSetup(object sender, EventArgs e)
        {
            PrintPreviewDialog printDocument = (PrintPreviewDialog) sender;
            Control owner = ((PrintResult) printDocument.GetTag()).GetRequest().GetOwner();
            IntPtr previewWindow = GetPrintPreviewWindow();

            using (LabelSheetDialog dialog = new LabelSheetDialog(Settings))
            {
                owner.BeginInvoke(new MethodInvoker(FixUpPreviewDialog));
                dialog.OkButtonText = "Update";

                if (dialog.ShowDialog(new WindowWrapper(previewWindow)) == DialogResult.OK)
                {
                    printDocument.PageSettings = EffectivePageSettings;

                    // The label layout may have changed, so the content has to be regenerated
                    if (template.Type == (int) TemplateType.Label && dialog.HasChanges)
                    {
                        HtmlView htmlView = HtmlRendererFactory.Create(owner);

                        try
                        {
                            Cursor.Current = Cursors.WaitCursor;

                            LoadContent(printDocument, htmlView, TemplateOutputMode.Preview, CreateOutputState());

                            string folder = AppDataPaths.CreateTempFolder();
                            string contentFile = Path.Combine(folder, Guid.NewGuid().ToString("N") + ".html");
                            File.WriteAllText(contentFile, htmlView.GetHtml());

                            printDocument.DocumentContent.ContentSource = contentFile;
                        }
                        finally
                        {
                            htmlView.BeginInvoke(new MethodInvoker(htmlView.Dispose));
                        }
                    }
                }
            }

            owner.BeginInvoke(new MethodInvoker(FixUpPreviewDialog));
        }

        /// <summary>
        /// Occurs when printing failed
        /// </summary>
        private void OnPrintError(object sender, PreviewPageChangedEventArgs e)
        {
            PrintResult result = (PrintResult) ((PrintPreviewDialog) sender).GetTag();
            result.SetHasError(true);
            result.SetErrorMessage(e.GetKey());
            result.SetDetails(e.GetValue());
            result.GetResetEvent().Set();
        }

        /// <summary>
        /// Helper method for ShowPrintPreview to force it to use the correct icon
        /// </summary>
        private IntPtr GetPrintPreviewWindow()
        {
            object foundHandle = IntPtr.Zero;

            NativeMethods.EnumWindows(FindPrintPreview, ref foundHandle);

            return (IntPtr) foundHandle;
        }

        /// <summary>
        /// Find the Print Preview Dialog
        /// </summary>
        private static bool FindPrintPreview(IntPtr handle, ref object state)
        {
            // Is it a window
            StringBuilder windowTitle = new StringBuilder(50);
            NativeMethods.GetWindowText(handle, windowTitle, windowTitle.Capacity - 1);

            if (windowTitle.ToString() == "Print Preview")
            {
                int processID;
                NativeMethods.GetWindowThreadProcessId(handle, out processID);

                // Does the process ID of the found window match our process
                if (processID == Process.GetCurrentProcess().Id)
                {
                    state = handle;

                    // Returning false stops the enum
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Helper method to correct the icon on the print preview window
        /// </summary>
        private void FixUpPreviewDialog()
        {
            IntPtr handle = GetPrintPreviewWindow();

            NativeMethods.SendMessage(handle, WM_SETICON, new IntPtr(ICON_SMALL), Resources.printPreviewIcon.Handle);
            NativeMethods.SendMessage(handle, WM_SETICON, new IntPtr(ICON_BIG), Resources.printPreviewIcon.Handle);
        }

        /// <summary>
        /// The effective page settings for the print job
        /// </summary>
        private PageSettingsInfo EffectivePageSettings
        {
            get
            {
                if (template.Type != (int) TemplateType.Label)
                {
                    return new PageSettingsInfo(Settings.TemplateDefinition);
                }

                return new PageSettingsInfo(Settings.TemplateReference, LabelSheetLayout.Create(Settings.Name, Settings.Revision));
            }
        }

        /// <summary>
        /// The name the job is shown under while it runs: its template's
        /// </summary>
        public string GetDisplayName() => template.Name;

        /// <summary>
        /// The TemplateID for the print job
        /// </summary>
        public long TemplateID
        {
            get { return template.TemplateID; }
        }

        /// <summary>
        /// The settings for the PrintJob
        /// </summary>
        public PrintJob2 Settings
        {
            get { return settings; }
        }

        /// <summary>
        /// Everything needed to carry out a print or preview request
        /// </summary>
        private class PrintRequest
        {
            PrintAction action;
            Control owner;
            object state;
            BusyToken completion;

            /// <summary>
            /// Print or preview
            /// </summary>
            public PrintAction Action
            {
                get { return action; }
                set { action = value; }
            }

            /// <summary>
            /// The control that owns the operation
            /// </summary>
            public Control GetOwner()
            {
                return owner;
            }

            /// <summary>
            /// Set the control that owns the operation
            /// </summary>
            public void SetOwner(Control value)
            {
                owner = value;
            }

            /// <summary>
            /// The state passed back to the callback
            /// </summary>
            public object GetState()
            {
                return state;
            }

            /// <summary>
            /// Set the state passed back to the callback
            /// </summary>
            public void SetState(object value)
            {
                state = value;
            }

            /// <summary>
            /// The busy token that is released when the operation is done
            /// </summary>
            public BusyToken GetCompletion()
            {
                return completion;
            }

            /// <summary>
            /// Set the busy token that is released when the operation is done
            /// </summary>
            public void SetCompletion(BusyToken value)
            {
                completion = value;
            }
        }

        /// <summary>
        /// The outcome of printing or previewing a single document
        /// </summary>
        private class PrintResult
        {
            PrintRequest request;
            ManualResetEvent resetEvent;
            bool hasError;
            string errorMessage;
            string details;
            bool wasCancelled;

            /// <summary>
            /// Constructor
            /// </summary>
            public PrintResult(PrintRequest request)
            {
                this.request = request;
            }

            /// <summary>
            /// The request this result belongs to
            /// </summary>
            public PrintRequest GetRequest()
            {
                return request;
            }

            /// <summary>
            /// Signaled when the document is done
            /// </summary>
            public ManualResetEvent GetResetEvent()
            {
                return resetEvent;
            }

            /// <summary>
            /// Set the event signaled when the document is done
            /// </summary>
            public void SetResetEvent(ManualResetEvent value)
            {
                resetEvent = value;
            }

            /// <summary>
            /// Whether an error occurred
            /// </summary>
            public bool GetHasError()
            {
                return hasError;
            }

            /// <summary>
            /// Set whether an error occurred
            /// </summary>
            public void SetHasError(bool value)
            {
                hasError = value;
            }

            /// <summary>
            /// The error message
            /// </summary>
            public string GetErrorMessage()
            {
                return errorMessage;
            }

            /// <summary>
            /// Set the error message
            /// </summary>
            public void SetErrorMessage(string value)
            {
                errorMessage = value;
            }

            /// <summary>
            /// The error details
            /// </summary>
            public string GetDetails()
            {
                return details;
            }

            /// <summary>
            /// Set the error details
            /// </summary>
            public void SetDetails(string value)
            {
                details = value;
            }

            /// <summary>
            /// Whether the user cancelled
            /// </summary>
            public bool GetWasCancelled()
            {
                return wasCancelled;
            }

            /// <summary>
            /// Set whether the user cancelled
            /// </summary>
            public void SetWasCancelled(bool value)
            {
                wasCancelled = value;
            }
        }
    }
}
