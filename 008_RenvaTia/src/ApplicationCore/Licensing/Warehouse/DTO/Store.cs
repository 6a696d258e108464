namespace RenvaTia.ApplicationCore.Licensing.Warehouse.DTO
{
    /// <summary>
    /// A store as the warehouse keeps it (its "data" in the warehouse's store list)
    /// </summary>
    public class Store
    {
        /// <summary>
        /// The store's name
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// The store's type code
        /// </summary>
        public int StoreType { get; set; }

        /// <summary>
        /// The identifier the store has in RenvaTia
        /// </summary>
        public string UniqueIdentifier { get; set; }
    }
}
