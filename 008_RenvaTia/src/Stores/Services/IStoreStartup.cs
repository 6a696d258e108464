namespace RenvaTia.Stores.Services
{
    /// <summary>
    /// Work the stores do once a user has logged on
    /// </summary>
    public interface IStoreStartup
    {
        /// <summary>
        /// Run the store startup
        /// </summary>
        void Initialize();
    }
}
