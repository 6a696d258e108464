namespace RenvaTia.Stores.Services
{
    /// <summary>
    /// The stores' repository, as StoreServicesModule registers it (under the interfaces it implements); no caller asks
    /// anything of it: the stores are read through StoreLookup
    /// </summary>
    public class StoreRepository
    {
    }
}
