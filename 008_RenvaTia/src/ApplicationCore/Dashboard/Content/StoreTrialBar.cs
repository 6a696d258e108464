using RenvaTia.ApplicationCore.Licensing;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Properties;

namespace RenvaTia.ApplicationCore.Dashboard.Content
{
    /// <summary>
    /// Dashboard bar telling how long a store's trial has left
    /// </summary>
    public class StoreTrialBar : DashboardWidget
    {
        readonly LicenseExpiration trialDetails;

        /// <summary>
        /// Constructor
        /// </summary>
        public StoreTrialBar(IStoreEntity store, LicenseExpiration trialDetails)
        {
            Store = store;
            this.trialDetails = trialDetails;
        }

        /// <summary>
        /// The store on trial
        /// </summary>
        public IStoreEntity Store { get; private set; }

        /// <summary>
        /// Show the bar
        /// </summary>
        public override void AssignBar(DashboardBarModel dashboardBar)
        {
            base.AssignBar(dashboardBar);

            dashboardBar.Icon = Resources.clock;
            UpdateStatus();
        }

        /// <summary>
        /// Show the store (as it now is) and the days its trial has left
        /// </summary>
        public void UpdateStatus(IStoreEntity store)
        {
            Store = store;
            UpdateStatus();
        }

        /// <summary>
        /// Show the store and the days its trial has left
        /// </summary>
        public void UpdateStatus()
        {
            DashboardBar.Title = Store.StoreName;
            DashboardBar.Subtitle = LicenseTrialBar.TrialText(trialDetails);
        }
    }
}
