namespace RenvaTia.Warehouse.Orders.DTO
{
    /// <summary>
    /// The items of a warehouse order to reroute (OrderManager.RerouteItems); no caller reads a member of it
    /// </summary>
    public class ItemsToReroute
    {
    }
}
