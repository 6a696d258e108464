using RenvaTia.ApplicationCore.Licensing.Warehouse.DTO;

namespace RenvaTia.Stores.Platforms.GenericFile.Warehouse
{
    /// <summary>
    /// DTO for generic file store
    /// </summary>
    public class GenericFileStore : Store
    {
        /// <summary>
        /// File format for generic file store
        /// </summary>
        public int FileFormat { get; set; }
    }
}
