using System;
using System.Threading;
using System.Windows.Forms;

namespace RenvaTia.Common.Threading
{
    /// <summary>
    /// Shows a progress dialog for background work, only when the work has not completed within a delay.
    /// Completed, CloseDialog and ShowDialog run on the UI thread.
    /// </summary>
    public class BackgroundTaskRunner
    {
        readonly ProgressDialog dialog;
        IWin32Window owner;
        bool closed;

        /// <summary>
        /// Constructor
        /// </summary>
        public BackgroundTaskRunner(ProgressDialog dialog)
        {
            this.dialog = dialog;
        }

        /// <summary>
        /// Wait up to the delay for the work to complete; if it has not, show the progress dialog until it does
        /// </summary>
        public void ShowDialog(IWin32Window owner, TimeSpan delay)
        {
            this.owner = owner;
            DateTime showAt = DateTime.UtcNow + delay;

            while (!closed && DateTime.UtcNow < showAt)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }

            if (!closed)
            {
                dialog.ShowDialog(owner);
            }
        }

        /// <summary>
        /// The work has completed: the dialog closes, or is never shown
        /// </summary>
        public void Completed()
        {
            CloseDialog();
            dialog.Dispose();
        }

        /// <summary>
        /// Close the dialog (or keep it from showing) so the caller can show its own window
        /// </summary>
        public void CloseDialog()
        {
            closed = true;

            if (dialog.Visible)
            {
                dialog.Close();
            }
        }

        /// <summary>
        /// Whether the user cancelled the work from the dialog
        /// </summary>
        public bool IsCanceled() => dialog.GetProgress().IsCancelled();

        /// <summary>
        /// The window to own further dialogs of the work: the progress dialog while it shows, else its owner
        /// </summary>
        public IWin32Window GetWindow() => dialog.Visible ? dialog : owner;
    }
}
