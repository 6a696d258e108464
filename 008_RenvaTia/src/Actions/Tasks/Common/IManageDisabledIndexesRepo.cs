using System.Collections.Generic;
using RenvaTia.Data.Connection;

namespace RenvaTia.Actions.Tasks.Common
{
    /// <summary>
    ///  Repo for collecting RenvaTia' disabled indexes
    /// </summary>
    public interface IManageDisabledIndexesRepo
    {
        /// <summary>
        /// Given the SQL Server Instance being used will return a list of RenvaTia disabled indexes from the INFORMATION_SCHEMA.VIEWS
        /// </summary>
        IEnumerable<DisabledIndex> GetRenvaTiaDisabledDefaultIndexesView(DataConnection adapter);

        /// <summary>
        /// Given the SQL Server Instance being used will return a list of missing index requests.
        /// </summary>
        IEnumerable<MissingIndex> GetMissingIndexRequestsView(DataConnection adapter, decimal minIndexUsage);
    }
}
