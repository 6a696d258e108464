using System;
using System.Data;
using System.Threading.Tasks;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Connection;

namespace RenvaTia.Stores.Content
{
    /// <summary>
    /// Gets new Id's from the database
    /// </summary>
    public class SequenceGenerator : IOrderIdMapper
    {
        private readonly ConnectionManager2 connectionMonitor;

        public SequenceGenerator(ConnectionManager2 connectionMonitor)
        {
            this.connectionMonitor = connectionMonitor;
        }

        /// <summary>
        /// Gets the next id, based on the value the database returns for the given version
        /// </summary>
        public async Task<long> MapIdAsync(long currentVersion)
        {
            var param = new ParameterValue(ParameterDirection.InputOutput, null, null, null, null, DbType.Int64, false);
            await connectionMonitor.CreateAdapter().ExecuteSQLAsync("", param, currentVersion).ConfigureAwait(false);

            return Convert.ToInt64(param.Value) + 1;
        }
    }
}
