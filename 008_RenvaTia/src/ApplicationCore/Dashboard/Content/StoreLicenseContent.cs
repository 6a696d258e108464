/*
 * Builds store-specific trial text for a license message and decides when that message needs
 * refreshing. The store name is cached at construction and again after each UpdateStore.
 * ShouldUpdate can then spot a renamed store, a severity level that differs from `message`, or
 * changed colors.
 */
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.ApplicationCore.Licensing;

namespace RenvaTia.ApplicationCore.Dashboard.Content
{
    /// <summary>
    /// A trial message for displaying the days left in the trial
    /// </summary>
    public class StoreLicenseContent : LicenseContentBase
    {
        private string storeName;

        public StoreLicenseContent(IStoreEntity store, LicenseStatus license) : base(license)
        {
            Store = store;
            // Caching the name lets ShouldUpdate notice when the same store entity is renamed.
            storeName = store.StoreName;
        }

        public IStoreEntity Store { get; private set; }

        protected override bool ShouldUpdate
        {
            get
            {
                return storeName != Store.StoreName || 
                    message != License.GetTrialStatusSeverityLevel() ||
                    !ColorsAreTheSame();
                    
            }

        }
        protected override string TrialExpiredSecondaryText
        {
            get
            {
                return " trial for " + Store.StoreName + " has expired";
            }
        }

        protected override string TrialDaysLeftSecondaryText
        {
            get
            {
                return " left in the trial for " + Store.StoreName;
            }
        }

        /// <summary>
        /// Update the content of the message
        /// </summary>
        public void UpdateStore(StoreEntity store)
        {
            Store = store;
            UpdateContent();

            // Refreshing the cache after UpdateContent makes later ShouldUpdate checks compare
            // against the store just applied.
            storeName = Store.StoreName;
        }
    }
}
