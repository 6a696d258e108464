namespace RenvaTia.Stores.Platforms.GenericModule
{
    /// <summary>
    /// Loads the client of a generic module store
    /// </summary>
    public interface IGenericModuleStoreLoader
    {
        /// <summary>
        /// Load the client for the given store
        /// </summary>
        GenericModuleClient LoadStoreClient(long storeId);
    }

    /// <summary>
    /// Connection to a generic module store
    /// </summary>
    public interface IGenericModuleConnection
    {
        /// <summary>
        /// Connect
        /// </summary>
        void Connect();

        /// <summary>
        /// Create a client for the connection
        /// </summary>
        GenericModuleClient CreateClient();
    }
}
