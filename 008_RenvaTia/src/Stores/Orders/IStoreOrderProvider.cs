namespace RenvaTia.Stores.Orders
{
    /// <summary>
    /// Provides the stores' orders, as StoreServicesModule registers it (OrderStoreProvider); no caller asks anything of it
    /// </summary>
    public interface IStoreOrderProvider
    {
    }
}
