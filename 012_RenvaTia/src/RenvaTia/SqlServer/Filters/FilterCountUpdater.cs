using System;
using System.Data.SqlClient;
using System.Text;
using RenvaTia.SqlServer.General;

namespace RenvaTia.SqlServer.Filters
{
    /// <summary>
    /// Brings filter counts up to date: runs its SQL steps, in order, as one batch on the context connection.
    /// Subclasses fill in the steps; an empty step is skipped, and with no steps Run does nothing.
    /// </summary>
    public class FilterCountUpdater
    {
        /// <summary>Whether the batch is stopped after PollInterval.</summary>
        public bool EnforceTimeLimit { get; set; } = true;

        /// <summary>How long the batch may run when EnforceTimeLimit is set.</summary>
        public TimeSpan PollInterval { get; set; } = TimeSpan.FromSeconds(15);

        // Steps of the dirty-hint update, in the order they run.
        public string NODE_UPDATE_TIMEOUT_SECONDS { get; set; } = "";
        public string Set_Filter0_Nodes_Where_Needed { get; set; } = "";
        public string Mark_Filter0_Nodes_for_Full_Recount { get; set; } = "";
        public string Mark_Filter0_Nodes_For_Incremental_Count { get; set; } = "";
        public string Clear_Dirty_Definition_Nodes { get; set; } = "";
        public string Update_Dirty_Definition_Filter_Counts { get; set; } = "";
        public string Clear_Dirty_Source_Nodes { get; set; } = "";
        public string Update_Dirty_Source_Filter_Counts { get; set; } = "";
        public string Reset_Dirty_Hints { get; set; } = "";

        // Steps of the count recalculation, in the order they run.
        public string CleanupResultsMatchPreviousQuery { get; set; } = "";
        public string CalculatedResultsDistinctPublic { get; set; } = "";
        public string CalculatedResultsDistinctPrivate { get; set; } = "";
        public string AdditionalQuery1 { get; set; } = "";
        public string AdditionalQuery2 { get; set; } = "";
        public string AdditionalQuery3 { get; set; } = "";
        public string AdditionalQuery4 { get; set; } = "";
        public string UpdateFilterCountsTable { get; set; } = "";

        /// <summary>The public-node results without the changed-column condition, for a full recount; not a step of Run.</summary>
        public string CalculatedResultsDistinctAll { get; set; } = "";

        /// <summary>The batch Run sends: the non-empty steps in order.</summary>
        public string GetCommandText()
        {
            StringBuilder batch = new StringBuilder();
            foreach (string step in new[]
            {
                NODE_UPDATE_TIMEOUT_SECONDS, Set_Filter0_Nodes_Where_Needed, Mark_Filter0_Nodes_for_Full_Recount,
                Mark_Filter0_Nodes_For_Incremental_Count, Clear_Dirty_Definition_Nodes, Update_Dirty_Definition_Filter_Counts,
                Clear_Dirty_Source_Nodes, Update_Dirty_Source_Filter_Counts, Reset_Dirty_Hints,
                CleanupResultsMatchPreviousQuery, CalculatedResultsDistinctPublic, CalculatedResultsDistinctPrivate,
                AdditionalQuery1, AdditionalQuery2, AdditionalQuery3, AdditionalQuery4, UpdateFilterCountsTable
            })
            {
                if (!string.IsNullOrWhiteSpace(step))
                {
                    batch.AppendLine(step);
                }
            }
            return batch.ToString();
        }

        public void Run()
        {
            string batch = GetCommandText();
            if (batch.Length == 0)
            {
                return;
            }

            using (SqlConnection con = new SqlConnection("context connection=true"))
            {
                con.Open();
                UtilityFunctions.EnsureNotTransacted(con);
                using (SqlCommand cmd = con.CreateCommand())
                {
                    cmd.CommandText = batch;
                    cmd.CommandTimeout = EnforceTimeLimit ? Math.Max(1, (int)Math.Ceiling(PollInterval.TotalSeconds)) : 0;
                    cmd.ExecuteNonQuery();
                }
            }
        }
    }
}
