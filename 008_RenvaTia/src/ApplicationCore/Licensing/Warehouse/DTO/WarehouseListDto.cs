namespace RenvaTia.ApplicationCore.Licensing.Warehouse.DTO
{
    /// <summary>
    /// The warehouse's answer listing the account's warehouses
    /// </summary>
    public class WarehouseListDto
    {
        /// <summary>
        /// How many warehouses the account has (named as the warehouse's json names it)
        /// </summary>
        public int count { get; set; }
    }
}
