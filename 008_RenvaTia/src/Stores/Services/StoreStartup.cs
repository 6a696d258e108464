using Selteza.Shared.ComponentRegistration;

namespace RenvaTia.Stores.Services
{
    /// <summary>
    /// Work the stores do once a user has logged on: read the stores of the database the user logged on to
    /// (another version's StoreManager.Initialize loaded the stores at this point)
    /// </summary>
    [ComponentRegistration]
    public class StoreStartup : IStoreStartup
    {
        /// <summary>
        /// Run the store startup
        /// </summary>
        public void Initialize() => StoreLookup.CheckForChanges();
    }
}
