using RenvaTia.Stores;

namespace RenvaTia.Actions.Tasks.Common
{
    /// <summary>
    /// Task base that filters based on the StoreTypeCode
    /// </summary>
    public abstract class StoreTypeTaskBase : ActionTask
    {
        /// <summary>
        /// Gets or sets the type of the store.
        /// </summary>
        public StoreTypeCode StoreTypeCode
        {
            get { return storeTypeCode; }
            set { storeTypeCode = value; }
        }

        /// <summary>
        /// Cast of -1 so a new task starts with a code that no named store type need match.
        /// </summary>
        StoreTypeCode storeTypeCode = (StoreTypeCode) (-1);
        /// <summary>
        /// Each derived task decides which store types it applies to.
        /// </summary>
        public abstract bool SupportsType(StoreRateResolver storeType);
    }
}
