namespace RenvaTia.Stores.Services
{
    /// <summary>
    /// The stores' validator, as StoreServicesModule registers it (under the interfaces it implements); no caller asks
    /// anything of it: each store type says whether it can work with a store (IsValidStore)
    /// </summary>
    public class StoreValidator
    {
    }
}
