namespace RenvaTia.Stores.Platforms.ProStores
{
    /// <summary>
    /// How RenvaTia logs on to a ProStores store (ProStoresStore.LoginMethod; the setup pages test it as 1)
    /// </summary>
    public enum ProStoresLoginMethod
    {
        /// <summary>
        /// With the API token from a credentials file: no user name or password page
        /// </summary>
        ApiLogon = 1
    }
}
