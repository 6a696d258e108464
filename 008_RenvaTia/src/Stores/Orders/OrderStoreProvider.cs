namespace RenvaTia.Stores.Orders
{
    /// <summary>
    /// Provides the stores' orders, as StoreServicesModule registers it; no caller asks anything of it
    /// </summary>
    public class OrderStoreProvider : IStoreOrderProvider
    {
    }
}
