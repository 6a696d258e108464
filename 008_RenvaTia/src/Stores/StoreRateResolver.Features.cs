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
    }
}
