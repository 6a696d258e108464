using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using Microsoft.SqlServer.Server;
using RenvaTia.SqlServer.Filters;
using RenvaTia.SqlServer.General;

/// <summary>
/// Contains methods for calculating and caching filter counts
/// </summary>
public partial class PurgeProcedures
{
    /// <summary>
    /// Gets the next count to calculate.
    /// </summary>
    /// <param name="con">The con.</param>
    /// <param name="nodeID">The node ID.</param>
    /// <param name="countID">The count ID.</param>
    /// <param name="calculation">The calculation.</param>
    /// <returns>True if there are more counts to update, false otherwise</returns>
    private static bool GetNextCountToCalculate(SqlConnection con, out long nodeID, out long countID, out string calculation)
    {
        nodeID = 0;
        countID = 0;
        calculation = null;

        // Get the next
        SqlCommand cmd = con.CreateCommand();
        cmd.CommandText = String.Format(@"
            SELECT TOP 1 FilterNodeID, FilterNodeContentID, Calculation, FilterNodeContentStatus
            FROM FilterNodeContent 
            JOIN FilterCount ON FilterNodeContent.FilterNodeContentID = FilterCount.FilterCountID
            WHERE FilterNodeContentStatus IN ({0},{2}) AND FilterNodeContentType = {1}",
            (int) FilterCountStatus.PreUpdate,
            (int) FilterContentType.Count,
            (int) FilterCountStatus.Updating);

        bool found = false;

        using (SqlDataReader reader = cmd.ExecuteReader())
        {
            if (reader.Read())
            {
                nodeID = reader.GetInt64(0);
                countID = reader.GetInt64(1);
                calculation = reader.GetString(2);

                // If its status is Updating....tell the caller to not replay upon commit - this is perhaps a "calculate immediately" query.  If we replay
                // it upon commit and we're still executing this query, the commit will hang forever
                if (Convert.ToInt32(reader[3]) == (int) FilterCountStatus.Updating)
                {
                    SqlContext.Pipe.Send(string.Format("TID / SKIP REPLAY: {0}", countID));
                }

                found = true;
            }
        }

        return found;
    }

    /// <summary>
    /// Go through all the FilterNodeCounts that need to be updated.
    /// </summary>
    [Microsoft.SqlServer.Server.SqlProcedure]
    public static void CalculateUpdateFilterCounts()
    {
        FilterCountUpdater calculator = new FilterCountUpdater();
        calculator.Run();
    }

    /// <summary>
    /// Go through all the Quick Filter counts that need to be updated.
    /// </summary>
    [Microsoft.SqlServer.Server.SqlProcedure]
    public static void CalculateUpdateQuickFilterCounts()
    {
        DirtyCountUpdater calculator = new DirtyCountUpdater();
        calculator.Run();
    }

    /// <summary>
    /// Delete all FilterCounts not referenced by an existing FilterNodeContent
    /// </summary>
    [Microsoft.SqlServer.Server.SqlProcedure]
    public static void DeleteAbandonedFilterCounts()
    {
        using (SqlConnection con = new SqlConnection("context connection=true"))
        {
            con.Open();

            // This cannot be run from a transacted connection.  If it is, then at commit time it would have to rollback the delete of the filter count, and then 
            // transactionally deadlock since also at commit time, the actual FNC is being deleted.  And even if the transaction raced ahead of it, it would end up
            // attempting to re-add the FilterCount - which then can't happen till the other transaction does a rollback because it would violate  index
            UtilityFunctions.EnsureNotTransacted(con);

            int countDeleted = 0;

            while (true)
            {
                SqlCommand cmd = con.CreateCommand();
                cmd.CommandText = @"
                    SELECT FilterCountID 
                    FROM FilterCount 
                        LEFT JOIN FilterNodeContent ON FilterNodeContent.FilterNodeContentID = FilterCount.FilterCountID
                    WHERE FilterNodeContentID IS NULL";

                DataTable matches = new DataTable();
                new SqlDataAdapter(cmd).Fill(matches);

                if (matches.Rows.Count == 0)
                {
                    break;
                }

                // delete each match
                foreach (DataRow row in matches.Rows)
                {
                    long filterCountID = (long) row[0];

                    SqlCommand deleteCmd = con.CreateCommand();
                    deleteCmd.CommandText = "DELETE FROM FilterCount WHERE FilterCountID = @filterCountID";

                    deleteCmd.Parameters.AddWithValue("@filterCountID", filterCountID);
                    deleteCmd.ExecuteNonQuery();

                    countDeleted++;
                }
            }

            SqlContext.Pipe.Send("Abandoned filter counts deleted: " + countDeleted);
        }
    }

    /// <summary>
    /// Validates the cached filter layouts
    /// </summary>
    [Microsoft.SqlServer.Server.SqlProcedure]
    public static void ValidateFilterLayouts()
    {
        using (SqlConnection con = new SqlConnection("context connection=true"))
        {
            con.Open();

            SqlCommand cmd = con.CreateCommand();
            cmd.CommandText = @"
                EXEC [FilterLayoutCache].dbo.proc_ValidateCache";

            cmd.ExecuteNonQuery();
        }
    }

    /// <summary>
    /// Disable all unused indexes
    /// </summary>
    [Microsoft.SqlServer.Server.SqlProcedure]
    public static void DisableUnusedIndexes(SqlInt16 daysBack)
    {
        using (SqlConnection con = new SqlConnection("context connection=true"))
        {
            con.Open();

            SqlCommand cmd = con.CreateCommand();
            cmd.CommandText = @"
                DECLARE @sysindexes_DaysBack int
                SELECT @sysindexes_DaysBack = @daysBack * -1

                Exec proc_db_DisableUnusedIndexes @sysindexes_DaysBack, 1, 0";

            cmd.Parameters.AddWithValue("@daysBack", daysBack);
            cmd.ExecuteNonQuery();
        }
    }
}
