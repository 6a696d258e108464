using System.Windows.Forms;

namespace RenvaTia.Templates.Printing
{
    /// <summary>
    /// Interface to an event driven printing job
    /// </summary>
    public interface PrintJobBase
    {
        /// <summary>
        /// Event indicating the start of the printing job
        /// </summary>
        event PrintCompletedHandler PrintStarted;

        /// <summary>
        /// Event indicating the end of the printing job
        /// </summary>
        event PrintCompletedHandler PrintFinished;

        /// <summary>
        /// Event indicating a page has been rendered
        /// </summary>
        event PrintStatusHandler PageRendered;

        /// <summary>
        /// Shows the preview
        /// </summary>
        void ShowPreview(Form owner);

        /// <summary>
        /// Shows the preview with the given state
        /// </summary>
        void ShowPreviewWithState(Form owner, object state);

        /// <summary>
        /// Starts the printing process.
        /// </summary>
        void Print();

        /// <summary>
        /// Sets the print state
        /// </summary>
        void SetPrintState(object state);

        /// <summary>
        /// The name the job is shown under while it runs
        /// </summary>
        string GetDisplayName();
    }
}
