using RenvaTia.Data.Model.EntityInterfaces;
using System.Collections.Generic;
using RenvaTia.ApplicationCore.Dashboard.Content;

namespace RenvaTia.Stores
{
    /// <summary>
    /// The features a store type supports
    /// </summary>
    public abstract partial class StoreRateResolver
    {
        /// <summary>
        /// Whether the store type supports the feature (none by default; store types add theirs)
        /// </summary>
        public virtual bool SupportsFeature(StoreFeature feature) => false;

        /// <summary>
        /// The dashboard messages the store wants shown (none by default)
        /// </summary>
        public virtual IEnumerable<StoreDashboardContent> GetDashboardStoreContent() => null;

        /// <summary>
        /// Whether stores of this type can download on their own schedule
        /// </summary>
        public virtual bool SupportsAutomaticImport() => true;

        /// <summary>
        /// Whether the setup of the given store is complete
        /// </summary>
        public virtual bool IsStoreSetupComplete(IStoreEntity store) => true;

        /// <summary>
        /// The names of the statuses the store's orders can have online (none by default)
        /// </summary>
        public virtual ICollection<string> GetStatusNames() => new List<string>();

        /// <summary>
        /// Whether the given store is one this store type can work with
        /// </summary>
        public virtual bool IsValidStore(IStoreEntity store) => true;

        /// <summary>
        /// How many days back the store's first download may reach (none by default)
        /// </summary>
        public virtual DownloadDayLimits GetDownloadDayLimits() => null;

        /// <summary>
        /// Whether the store type keeps its orders up to date in the given way (none by default)
        /// </summary>
        public virtual bool IsCapabilitySupported(StoreUpdateMode mode) => false;
    }
}
