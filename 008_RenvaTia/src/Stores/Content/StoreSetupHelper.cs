namespace RenvaTia.Stores.Content
{
    /// <summary>
    /// Brings the store list up to date when made, so a dialog that offers the stores sees those whose setup is
    /// complete by now
    /// </summary>
    public class StoreSetupHelper
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public StoreSetupHelper()
        {
            StoreLookup.CheckForChanges();
        }
    }
}
