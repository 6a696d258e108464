namespace RenvaTia.ApplicationCore.Licensing.Warehouse.DTO
{
    /// <summary>
    /// The body of the warehouse service's SetWarehouse request: the database settings changed (WarehouseStoreMigrator)
    /// </summary>
    public class SqlConfigChangedDto
    {
        /// <summary>
        /// The warehouse and its new database settings
        /// </summary>
        public WarehouseData WarehouseData { get; set; }
    }

    /// <summary>
    /// A warehouse's id and its database settings (the settings file as json)
    /// </summary>
    public class WarehouseData
    {
        /// <summary>
        /// The warehouse's id
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// The database settings file, as json
        /// </summary>
        public string SqlConfig { get; set; }
    }
}
