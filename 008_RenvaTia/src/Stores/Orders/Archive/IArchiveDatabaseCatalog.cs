using System.Collections.Generic;
using System.Threading.Tasks;
using RenvaTia.Data.Administration;

namespace RenvaTia.Stores.Orders.Archive
{
    /// <summary>
    /// The archive databases of the active database (the SQL Server setup moves them along with it)
    /// </summary>
    public interface IArchiveDatabaseCatalog
    {
        /// <summary>
        /// The archive databases
        /// </summary>
        Task<IEnumerable<RecordItem>> GetDatabasesAsync();
    }
}
