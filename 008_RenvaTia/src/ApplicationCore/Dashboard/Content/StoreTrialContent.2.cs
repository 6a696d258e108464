using RenvaTia.ApplicationCore.Licensing;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.ApplicationCore.Dashboard.Content
{
    /// <summary>
    /// Class to display store specific trials
    /// </summary>
    public class StoreTrialContent : TrialDashboardItemBase
    {
        private IStoreEntity store;
        private string storeName;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="StoreTrialContent"/> class.
        /// </summary>
        public StoreTrialContent(IStoreEntity store, ILicenseService licenses) : base(licenses)
        {
            Store = store;
            storeName = store.StoreName;
        }

        /// <summary>
        /// Store
        /// </summary>
        public IStoreEntity Store
        {
            get { return store; }
            private set { store = value; }
        }

        /// <summary>
        ///  Check if we should update
        /// </summary>
        protected override bool ShouldUpdate =>
            !storeName.Equals(Store.StoreName) ||
            trialTypeReceived != Licenses.GetTrial() ||
            daysLeftReceived != Licenses.DaysLeftInTrial;


        /// <summary>
        /// The text to display if the trial has expired
        /// </summary>
        protected override string TrialExpiredSecondaryText => "The " +
                                                               Store.StoreName + 
                                                               " store trial has expired. Purchase a full license or a";
                                                                                          
        /// <summary>
        /// The text to display if trials are still valid
        /// </summary>
        protected override string TrialDaysLeftSecondaryText => "The " +
                                                                Store.StoreName + 
                                                                " store is currently using an unlicensed, trial version of RenvaTia. Purchase a full license or";
                                                                

        /// <summary>
        /// Update the store
        /// </summary>
        public void UpdateStore(StoreEntity storeEntity)
        {
            Store = storeEntity;
            ForceUpdate();
            storeName = Store.StoreName;
        }
    }
}
