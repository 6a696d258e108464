/*
 * Sets the inherited count-updater settings in the constructor: no enforced time limit, a 5 ms
 * poll interval, empty step scripts and a two-second timeout prelude.
 */
using System;

namespace RenvaTia.SqlServer.Filters
{
    /// <summary>
    /// Update existing filter counts
    /// </summary>
    public class DirtyCountUpdater : FilterCountUpdater
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public DirtyCountUpdater()
        {
            EnforceTimeLimit = false;
            PollInterval = TimeSpan.FromMilliseconds(5);
         
            Set_Filter0_Nodes_Where_Needed = "";
            Mark_Filter0_Nodes_for_Full_Recount = "";
            Mark_Filter0_Nodes_For_Incremental_Count = "";

            Clear_Dirty_Definition_Nodes = "";
            Update_Dirty_Definition_Filter_Counts = "";
            Clear_Dirty_Source_Nodes = "";
            Update_Dirty_Source_Filter_Counts = "";
            Reset_Dirty_Hints = "";
            // Format puts 2 into {0}, so the script declares @timeoutTime as CURRENT_TIMESTAMP and
            // then moves it two seconds later.
            NODE_UPDATE_TIMEOUT_SECONDS = string.Format(@"
declare @timeoutTime datetime = CURRENT_TIMESTAMP
set @timeoutTime = dateadd(second, {0} , @timeoutTime);", 2);
        }
    }
}
