using RenvaTia.ApplicationCore.Licensing;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.ApplicationCore.Dashboard.Content
{
    /// <summary>
    /// License status dashboard item for stores
    /// </summary>
    public class StoreDashboardContent : DashboardContentBase
    {
        private string displayedStoreName;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="store"></param>
        /// <param name="license"></param>
        public StoreDashboardContent(IStoreEntity store, LicenseStatus license) :
            base(license)
        {
            Store = store;
            displayedStoreName = store.StoreName;
        }

        /// <summary>
        /// Store entity for this item's license
        /// </summary>
        public IStoreEntity Store { get; private set; }

        /// <summary>
        /// Determines whether or not the item should update based on possible license changes
        /// </summary>
        protected override bool ShouldUpdate => 
                !displayedStoreName.Equals(Store.StoreName) ||
                displayText != License.DisplayText || 
                button != License.ButtonText;

        /// <summary>
        /// Text to display when trial has expired
        /// </summary>
        protected override string TrialExpiredSecondaryText => $"Your trial period for {Store.StoreName} has ended.";

        /// <summary>
        /// Text to display when trial has more than 1 day left
        /// </summary>
        protected override string TrialDaysLeftSecondaryText => $"Trial period for {Store.StoreName} ends in";

        /// <summary>
        /// Update the store for the item
        /// </summary>
        public void UpdateStore(StoreEntity store)
        {
            Store = store;
            Refresh();

            displayedStoreName = Store.StoreName;
        }
    }
}
