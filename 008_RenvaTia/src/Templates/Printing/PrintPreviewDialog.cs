using System;
using System.ComponentModel;
using System.Drawing;

namespace RenvaTia.Templates.Printing
{
    /// <summary>
    /// The document of a template print or preview: what it prints (title, copies, collation), its page settings, what its
    /// content holds, and the events of the print and the preview window (see HtmlView.Print/ShowPreview)
    /// </summary>
    public class PrintPreviewDialog
    {
        event EventHandler printFinished;
        event EventHandler shown;
        event CancelEventHandler beforePrint;
        event EventHandler closed;
        event EventHandler pageSetup;
        event PreviewSaveHandler printError;

        object tag;

        /// <summary>
        /// Constructor
        /// </summary>
        public PrintPreviewDialog(PreviewDocumentSource source, PageSettingsInfo pageSettings)
        {
            Source = source;
            PageSettings = pageSettings;
        }

        /// <summary>
        /// What is printed: title, copies, collation
        /// </summary>
        public PreviewDocumentSource Source { get; }

        /// <summary>
        /// The page size and margins
        /// </summary>
        public PageSettingsInfo PageSettings { get; set; }

        /// <summary>
        /// Where the preview window shows
        /// </summary>
        public PreviewWindowPosition WindowPosition { get; } = new PreviewWindowPosition();

        /// <summary>
        /// What the content holds
        /// </summary>
        public PreviewDocumentContent DocumentContent { get; } = new PreviewDocumentContent();

        public object GetTag() => tag;
        public void SetTag(object value) => tag = value;

        public void AddPrintFinished(EventHandler handler) => printFinished += handler;
        public void RemovePrintFinished(EventHandler handler) => printFinished -= handler;
        public void AddShown(EventHandler handler) => shown += handler;
        public void RemoveShown(EventHandler handler) => shown -= handler;
        public void AddBeforePrint(CancelEventHandler handler) => beforePrint += handler;
        public void RemoveBeforePrint(CancelEventHandler handler) => beforePrint -= handler;
        public void AddClosed(EventHandler handler) => closed += handler;
        public void RemoveClosed(EventHandler handler) => closed -= handler;
        public void AddPageSetup(EventHandler handler) => pageSetup += handler;
        public void RemovePageSetup(EventHandler handler) => pageSetup -= handler;
        public void AddPrintError(PreviewSaveHandler handler) => printError += handler;
        public void RemovePrintError(PreviewSaveHandler handler) => printError -= handler;

        internal void RaisePrintFinished() => printFinished?.Invoke(this, EventArgs.Empty);
        internal void RaiseShown() => shown?.Invoke(this, EventArgs.Empty);
        internal void RaiseClosed() => closed?.Invoke(this, EventArgs.Empty);
        internal void RaisePageSetup() => pageSetup?.Invoke(this, EventArgs.Empty);
        internal void RaisePrintError(string message, string details) => printError?.Invoke(this, new PreviewPageChangedEventArgs(message, details));

        /// <summary>
        /// Asks whether printing from the preview may go ahead
        /// </summary>
        internal bool RaiseBeforePrint()
        {
            CancelEventArgs e = new CancelEventArgs();
            beforePrint?.Invoke(this, e);
            return !e.Cancel;
        }
    }

    /// <summary>
    /// What a print document prints: its title, copies and whether copies are collated
    /// </summary>
    public class PreviewDocumentSource
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public PreviewDocumentSource(string title, int copies, bool collate)
        {
            Title = title;
            Copies = copies;
            Collate = collate;
        }

        public string Title { get; }
        public int Copies { get; }
        public bool Collate { get; }
    }

    /// <summary>
    /// The bounds the preview window shows at (empty: where the system puts it)
    /// </summary>
    public class PreviewWindowPosition
    {
        public Rectangle Bounds { get; private set; }
        public void SetBounds(Rectangle bounds) => Bounds = bounds;
    }

    /// <summary>
    /// What a print document's content holds: how many of the template's results it shows, label sheet counts, and
    /// the file its content was last regenerated into (the preview reloads from it)
    /// </summary>
    public class PreviewDocumentContent
    {
        public int TemplateResultsDisplayed { get; set; }
        public int TemplateResultsTotal { get; set; }
        public bool IsLabelSheet { get; set; }
        public int LabelSheetsRequired { get; set; }
        public string ContentSource { get; set; }
    }

    /// <summary>
    /// A window handle as an owner for dialogs
    /// </summary>
    public class WindowWrapper : System.Windows.Forms.IWin32Window
    {
        public WindowWrapper(IntPtr handle)
        {
            Handle = handle;
        }

        public IntPtr Handle { get; }
    }
}
