namespace RenvaTia.Stores.Platforms.DalvaVel.Apollo
{
    /// <summary>
    /// Status of an order source sales order
    /// </summary>
    public enum OrderSourceSalesOrderStatus
    {
        Unknown,
        AwaitingPayment,
        AwaitingShipment,
        PendingFulfillment,
        OnHold,
        Cancelled,
        Completed,
    }
}
