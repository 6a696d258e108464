using System.Collections.Generic;
using System.Data.Common;
using System.Threading.Tasks;
using Selteza.Shared.ComponentRegistration;

namespace RenvaTia.Data.Administration
{
    /// <summary>
    /// Component wrapper for loading records from the database
    /// </summary>
    [ComponentRegistration(ComponentLifetime.Self)]
    public class DbRecordLoader : RecordLoaderBase
    {
        /// <summary>
        /// Load the records using the given connection
        /// </summary>
        public Task<IEnumerable<RecordItem>> LoadRecordsAsync(DbConnection connection)
        {
            return DatabaseMaintenance.LoadScriptsAsync(connection);
        }
    }
}
