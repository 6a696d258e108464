namespace RenvaTia.ApplicationCore.Licensing.Warehouse
{
    /// <summary>
    /// Resources of the warehouse's endpoints
    /// </summary>
    public static class WarehouseUrls
    {
        /// <summary>
        /// The resource of one scheduled pickup (under the pickups resource, v1/pickups, that schedules and lists them)
        /// </summary>
        public static string GetPickupUrl(string pickupId) => "v1/pickups/" + pickupId;

        /// <summary>
        /// The resource of one store (under the stores resource, /stores, that lists them)
        /// </summary>
        public static string GetStoreUrl(string storeId) => "/stores/" + storeId;
    }
}
