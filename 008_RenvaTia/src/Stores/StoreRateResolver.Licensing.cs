using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Stores
{
    /// <summary>
    /// How the licence server knows a store type and its stores (what the store types hold; the server decides)
    /// </summary>
    public abstract partial class StoreRateResolver
    {
        /// <summary>
        /// The store's account on its platform, as the store type names it (none by default)
        /// </summary>
        protected virtual string AccountName => string.Empty;

        /// <summary>
        /// What identifies the store to the licence server: its account on its platform
        /// </summary>
        public virtual string LicenseIdentifier => AccountName;

        /// <summary>
        /// The store type as the licence server numbers it (the code it sends back for a store)
        /// </summary>
        public virtual string TangoCode => ((int) TypeCode).ToString();

        /// <summary>
        /// The start of the customer name in a licence key for this store type
        /// </summary>
        public virtual string LicenseSalt => TangoCode;

        /// <summary>
        /// Whether stores of this type can move to the Hub (each store's own choice still applies)
        /// </summary>
        public virtual bool IsStoreTypeSupported(StoreEntity store) => true;
    }
}
