namespace RenvaTia.Warehouse.Orders.DTO
{
    /// <summary>
    /// The warehouse's answer for one uploaded order: the order's number and the hub's ID and sequence for it
    /// </summary>
    public class WarehouseUploadOrderResponse
    {
        public string OrderNumber { get; set; }

        public string HubOrderID { get; set; }

        public long? HubSequence { get; set; }
    }
}
