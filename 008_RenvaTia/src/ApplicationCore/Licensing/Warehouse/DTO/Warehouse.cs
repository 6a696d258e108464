namespace RenvaTia.ApplicationCore.Licensing.Warehouse.DTO
{
    /// <summary>
    /// The body of the warehouse service's create request (WarehouseLicenseClient2)
    /// </summary>
    public class Warehouse
    {
        /// <summary>
        /// The new warehouse's details (named as the warehouse's json names it)
        /// </summary>
        public Details details { get; set; }
    }
}
