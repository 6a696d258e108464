using System.Windows.Forms;

namespace RenvaTia.ApplicationCore.Dashboard
{
    /// <summary>
    /// Base class for objects that you can add to dashboards
    /// </summary>
    public abstract class DashboardWidget
    {
        DashboardBarModel dashboardBar;

        /// <summary>
        /// Protected constructor.  
        /// </summary>
        protected DashboardWidget()
        {
        }

        /// <summary>
        /// Called by the containing dashboard to notify us of our containing dashboard.
        /// </summary>
        public virtual void AssignBar(DashboardBarModel dashboardBar)
        {
            this.dashboardBar = dashboardBar;
        }

        /// <summary>
        /// Resets the widget.  Does nothing by default.
        /// </summary>
        public virtual void Reset()
        {
        }

        /// <summary>
        /// The containing Dashboard
        /// </summary>
        public DashboardBarModel DashboardBar
        {
            get { return dashboardBar; }
        }
    }
}
