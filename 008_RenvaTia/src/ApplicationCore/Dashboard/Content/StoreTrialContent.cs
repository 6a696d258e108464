using RenvaTia.ApplicationCore.Licensing;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.ApplicationCore.Dashboard.Content
{
    /// <summary>
    /// Dashboard content for the trial status of a store
    /// </summary>
    public class StoreTrialContent : LicenseStatusContent
    {
        string storeName;

        /// <summary>
        /// Constructor
        /// </summary>
        public StoreTrialContent(IStoreEntity store, LicenseStatus license)
            : base(license)
        {
            Store = store;
            storeName = store.StoreName;
        }

        /// <summary>
        /// Gets the store associated with the content
        /// </summary>
        public IStoreEntity Store { get; private set; }

        /// <summary>
        /// Indicates whether the view should be updated
        /// </summary>
        protected override bool ShouldUpdate
        {
            get { return (storeName != Store.StoreName) || (lastTrialDaysLeft != TrialDaysLeft) || (lastTrialExpired != TrialExpired); }
        }

        /// <summary>
        /// Gets the secondary text to display if the trial has expired
        /// </summary>
        protected override string TrialExpiredSecondaryText
        {
            get { return $"Your trial for store {Store.StoreName} has expired."; }
        }

        /// <summary>
        /// Gets the secondary text to display if there are days left on the trial
        /// </summary>
        protected override string TrialDaysLeftSecondaryText { get { return $"for store {Store.StoreName}"; } }

        /// <summary>
        /// Sets the store for the content
        /// </summary>
        /// <param name="store"></param>
        public void UpdateStore(StoreEntity store)
        {
            Store = store;
            RefreshView();
            storeName = Store.StoreName;
        }
    }
}
