using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using Microsoft.SqlServer.Server;
using RenvaTia.SqlServer.General;
using RenvaTia.SqlServer.Filters;

/// <summary>
/// Do the actual computation of the statistics
/// </summary>
public partial class PurgeProcedures
{
    /// <summary>
    /// Return the next calculation to be done
    /// </summary>
    static bool GetNextCountToCalculate(SqlConnection con, out Int64 nodeID, out Int64 countID, out string calculation)
    {
        // calstatus
        // 	0 pending = 0
        // 	1 calculated = 1
        // 	2 requested = 2

        nodeID = 0;
        countID = 0;
        calculation = null;

        SqlCommand cmdNext = con.CreateCommand();
        cmdNext.CommandText = String.Format(@"
			SELECT TOP 1 FilterNodeID, FilterNodeContentCountID, Calculation, CalculationStatus
			  FROM FilterNodeContentCount 
						INNER JOIN dbo.FilterNodeContentDetail ON 
							dbo.FilterNodeContentCount.FilterNodeContentDetailID = dbo.FilterNodeContentDetail.FilterNodeContentDetailID
			  WHERE CalculationStatus = {0} OR CalculationStatus = {1} 
			  ORDER BY (CASE CalculationStatus WHEN {1} THEN 1 ELSE 2 END), CalculationStatus", 0, 2, 1);

        using (SqlDataReader reader = cmdNext.ExecuteReader())
        {
            if (!reader.Read())
            {
                return false;
            }

            nodeID = reader.GetInt64(0);
            countID = reader.GetInt64(1);
            calculation = reader.GetString(2);

            // If it's the requested one, send a message to the scheduler of what we are starting work on
            if (Convert.ToInt32(reader[3]) == 2)
            {
                SqlContext.Pipe.Send(String.Format("#fcount:{0}", countID));
            }
        }

        return true;
    }

    /// <summary>
    /// Periodically called by the RenvaTia SQL Agent for keeping filter counts up-to-date.
    /// </summary>
    [SqlProcedure]
    public static void CalculateUpdateFilterCounts()
    {
        FilterCountUpdater updater = new FilterCountUpdater();
        updater.Run();
    }

    /// <summary>
    /// Periodically called by the RenvaTia SQL Agent for keeping QuickFilter counts up-to-date.
    /// </summary>
    [SqlProcedure]
    public static void CalculateUpdateQuickFilterCounts()
    {
        DirtyCountFilterUpdater updater = new DirtyCountFilterUpdater();
        updater.Run();
    }

    /// <summary>
    /// Periodically called by the RenvaTia SQL Agent for clean-up of counts no long used by any FilterNodeContentCount records.
    /// </summary>
    [SqlProcedure]
    public static void DeleteAbandonedFilterCounts()
    {
        // Create the connection to the desired database
        using (SqlConnection con = new SqlConnection(@"context connection=true;"))
        {
            // Open the connection
            con.Open();

            UtilityFunctions.EnsureNotTransacted(con);

            int nodesDeleted = 0;

            // We want to iteratively find ones to delete until there are no more left - we iterate because it's faster, and it does not
            // lock the table for so long.
            while (true)
            {
                // Create the command				
                SqlCommand cmdCountIds = con.CreateCommand();
                cmdCountIds.CommandText = @"
                    SELECT TOP 1000 FilterNodeContentCountID
			          FROM FilterNodeContentCount 
			          WHERE FilterNodeContentCount.FilterNodeID IS NULL AND FilterNodeContentCount.QuickFilterNodeID IS NULL";

                DataTable dt = new DataTable();
                SqlDataAdapter daCount = new SqlDataAdapter(cmdCountIds);
                daCount.Fill(dt);

                // Fill the values in the data-table
                if (dt.Rows.Count == 0)
                {
                    break;
                }
                else
                {
                    // An error here would have been unacceptable when the proc was called in a different transactional context.  Effectively, we want the deletions
                    // we have done to this point to be permenant even if we error out on a new deletion.  Therefore, we bring back all the IDs we want to delete up front in
                    // our first command.  Then in our subsequent commands. if it errors out, we no longer care since it was likely a deadlock or something of a similar non-critical
                    // nature.  The remaining deletions or ones that failed would just sit there until the next successful call pickes them up.
                    foreach (DataRow row in dt.Rows)
                    {
                        // Get the current filter node content count id to delete
                        long filterNodeContentCountId = (long) row[0];

                        // Create the command				
                        SqlCommand cmdDelete = con.CreateCommand();
                        cmdDelete.CommandText = "DELETE FROM FilterNodeContentCount WHERE FilterNodeContentCountID = @FilterNodeContentCountID";
                        cmdDelete.Parameters.AddWithValue("FilterNodeContentCountID", filterNodeContentCountId);

                        // Execute the command
                        cmdDelete.ExecuteNonQuery();

                        nodesDeleted++;
                    }
                }
            }

            SqlContext.Pipe.Send("nodesDeleted : " + nodesDeleted);
        }
    }

    /// <summary>
    /// Called by Trigger normally, validates the Filter layout structures
    /// </summary>
    [SqlProcedure]
    public static void ValidateFilterLayouts()
    {
        // Create the connection to the desired database
        using (SqlConnection con = new SqlConnection(@"context connection=true;"))
        {
            // Open the connection
            con.Open();

            // Create the command
            SqlCommand cmd = con.CreateCommand();
            cmd.CommandText = "EXECUTE ValidateFilterLayouts_Core";
            cmd.ExecuteNonQuery();
        }
    }

    /// <summary>
    /// Periodically called by the RenvaTia SQL Agent - disables indexes that have not been used within the given number of days.
    /// </summary>
    [SqlProcedure]
    public static void DisableUnusedIndexes(SqlInt16 daysBack)
    {
        // Create the connection to the desired database
        using (SqlConnection con = new SqlConnection(@"context connection=true;"))
        {
            // Open the connection
            con.Open();

            // Create the command
            SqlCommand cmd = con.CreateCommand();
            cmd.CommandText = CommandText;
            cmd.Parameters.AddWithValue("DaysBack", daysBack);
            cmd.ExecuteNonQuery();
        }
    }
}
