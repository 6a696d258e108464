using System.Collections.Generic;
using System.Data.Common;
using System.Threading.Tasks;

namespace RenvaTia.Data.Administration
{
    /// <summary>
    /// Loads what the database setup shows of the RenvaTia databases on a server
    /// </summary>
    public interface RecordLoaderBase
    {
        /// <summary>
        /// Load the records using the given connection
        /// </summary>
        Task<IEnumerable<RecordItem>> LoadRecordsAsync(DbConnection connection);
    }
}
