using System;
using Selteza.Shared.Threading;
using RenvaTia.ApplicationCore.Licensing;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.ApplicationCore.Dashboard.Content
{
    /// <summary>
    /// Class representing a store license content
    /// </summary>
    public class StoreLicenseContent : LicenseContentBase
    {
        private IStoreEntity store;

        /// <summary>
        /// Store entity
        /// </summary>
        public IStoreEntity Store
        {
            get { return store;}
            private set { store = value; }
        }

        /// <summary>
        /// Should an update be applied
        /// </summary>
        protected override bool ShouldUpdate => !shortBoxText.Equals(Store.StoreName) || ShortBoxText != trialState.ShortBoxText || 
            LongBoxText != trialState.LongBoxText;

        /// <summary>
        /// Constructor
        /// </summary>
        public StoreLicenseContent(IStoreEntity store, LicenseState trialState) : base(trialState)
        {
            Store = store;
            shortBoxText = store.StoreName;
        }

        /// <summary>
        /// Tooltip message implying a trial has expired
        /// </summary>
        protected override string TrialExpiredSecondaryText => $"Get RenvaTia registered to process orders for your {Store.StoreName} store.";

        /// <summary>
        /// Tooltip message implying the store has trials left available
        /// </summary>
        protected override string TrialDaysLeftSecondaryText => $"Get RenvaTia registered to process orders for your {Store.StoreName} store.";
        
        /// <summary>
        /// Update the store used by this section
        /// </summary>
        public void ChangeStore(StoreEntity store)
        {
            Store = store;
            Update();
            shortBoxText = Store.StoreName;
        }
    }
}
