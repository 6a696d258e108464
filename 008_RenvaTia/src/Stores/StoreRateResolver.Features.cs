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
    }
}
