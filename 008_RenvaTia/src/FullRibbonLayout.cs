using RenvaTia.ApplicationCore;

namespace RenvaTia
{
    /// <summary>
    /// Refresh controller of the main window in its products and order lookup modes, which show no filter trees: it
    /// refreshes the application data only while the window stands
    /// </summary>
    public class FullRibbonLayout : RefreshController
    {
        private readonly MainForm form;

        /// <summary>
        /// Constructor
        /// </summary>
        public FullRibbonLayout(MainForm form)
        {
            this.form = form;
        }

        /// <summary>
        /// Can a refresh be done right now?
        /// </summary>
        protected override bool CanRefresh() => !form.IsDisposed && base.CanRefresh();
    }
}
