namespace RenvaTia.Stores.Platforms.Platform.OnlineUpdating
{
    /// <summary>
    /// An order item and the quantity shipped of it, as the warehouse's order item update takes it
    /// </summary>
    public class SalesOrderItem
    {
        public string SalesOrderItemId { get; set; }

        public int Quantity { get; set; }
    }
}
