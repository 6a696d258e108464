using System.Windows.Forms;
using RenvaTia.ApplicationCore;

namespace RenvaTia
{
    /// <summary>
    /// Refresh controller of the main window in its default (grid) mode: it refreshes only while the window stands, and
    /// after a refresh that reloaded data or found another store count it reloads the filter trees on the UI thread
    /// </summary>
    public class CompactRibbonLayout : RefreshController
    {
        private readonly MainForm form;

        /// <summary>
        /// Constructor
        /// </summary>
        public CompactRibbonLayout(MainForm form)
        {
            this.form = form;
        }

        /// <summary>
        /// Can a refresh be done right now?
        /// </summary>
        protected override bool CanRefresh() => !form.IsDisposed && base.CanRefresh();

        /// <summary>
        /// Reload the filter trees when the refresh changed what they show
        /// </summary>
        protected override void OnRefreshed(bool dataReloaded, bool forced, bool storeCountChanged)
        {
            if ((dataReloaded || storeCountChanged) && form.IsHandleCreated && !form.IsDisposed)
            {
                form.BeginInvoke((MethodInvoker) form.WireFilterEvents);
            }
        }
    }
}
