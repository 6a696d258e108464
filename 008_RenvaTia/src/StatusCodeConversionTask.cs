/*
 * Each Execute call handles at most one StatusCode row with an empty name, all inside one
 * transaction. It reads the row, derives a description through a StatusTransition, writes that
 * description into one of three status-update tables, then passes the record to
 * UpdateOrdersUsingStatusCode. Finally it marks the row's execution-queue entry complete. It
 * returns 1 after a row is handled and 0 when none remain. CountRecords supplies the initial
 * progress total, falling back to 1.
 */
using System;
using System.Linq;
using RenvaTia.Data.Administration.SqlServerSchemaUpdate;
using System.Data.SqlClient;
using RenvaTia.Data.Administration.UpdateFrom2x.Database.Tasks;
using log4net;

/// <summary>
/// Migration task to convert 2x status codes
/// </summary>
public partial class StatusCodeConversionTask : MigrationTaskBase
{
    static readonly ILog log = LogManager.GetLogger(typeof(StatusCodeConversionTask));

    /// <summary>
    /// Copy Constructor
    /// </summary>
    public StatusCodeConversionTask(StatusCodeConversionTask task)
        : base(task)
    {

    }

    /// <summary>
    /// Clone the task
    /// </summary>
    public override MigrationTaskBase Clone()
    {
        return new StatusCodeConversionTask(this);
    }

    /// <summary>
    /// The type code of the task
    /// </summary>
    public override MigrationTaskTypeCode TaskTypeCode
    {
        get { return MigrationTaskTypeCode.ConvertStatusCodesTask; }
    }

    /// <summary>
    /// OrderId comes from KeyStatusCode, StatusCode from StoreType and Reference from
    /// StatusCodeText, while Description is computed afterwards.
    /// </summary>
    private class StatusRecord
    {
        public long OrderId { get; set; }
        public int StatusCode { get; set; }
        public string Reference { get; set; }
        public string Description { get; set; }
    }

    /// <summary>
    /// Overridden to perform the steps
    /// </summary>
    protected override int Execute()
    {
        this.Progress.Detail = "Starting...";

        // The scope is opened before the connection so that the connection enlists in it;
        // everything done on con commits or rolls back together.
        using (var scope = new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Required, SqlHelper.CreateTransactionOptions()))
        {
            using (SqlConnection con = MigrationTaskBase.CreateRemoteAdministrationConnection(this))
            {
                StatusRecord statusCode = null;
                using (SqlCommand cmd = SqlHelper.CreateCommand(con))
                {
                    // TOP 1 limits every call to a single row, so the whole set is processed only
                    // through repeated calls.
                    cmd.CommandText = "SELECT TOP 1 * from StatusCode where StatusCodeName = ''";
                    long executionQueueKey = 0;
                    using (SqlDataReader reader = SqlHelper.ExecuteReader(cmd))
                    {
                        if (reader.Read())
                        {
                            // The casts require KeyExecutionQueue and KeyStatusCode to be bigint,
                            // StoreType int and StatusCodeText a non-null string.
                            executionQueueKey = (long)reader["KeyExecutionQueue"];
                            statusCode = new StatusRecord();
                            statusCode.OrderId = (long)reader["KeyStatusCode"];
                            statusCode.StatusCode = (int)reader["StoreType"];
                            statusCode.Reference = (string)reader["StatusCodeText"];
                            // For StoreType 11, the stored text is replaced by a fixed label
                            // before the transition is built.
                            if (statusCode.StatusCode == 11)
                            {
                                statusCode.Reference = "** IMPORTED STATUS **";
                            }
                            log.InfoFormat("Processing Status Code '{0}'...", statusCode.OrderId);
                        }
                        else
                        {
                            log.Info("No more status codes left to process.");
                            // Returning here disposes the reader, command, connection and scope
                            // without Complete, so nothing is committed.
                            return 0;
                        }
                    }

                    log.Info("Creating fake MongoMetricsRecorder to skip metrics tracking");
                    StatusTransition transition = new StatusTransition(statusCode.StatusCode, statusCode.Reference);
                    // Description must be set before UpdateStatusCodeNames, which writes it to the
                    // database.
                    statusCode.Description = transition.GetDescription();

                    // Both updates share one command object; UpdateStatusCodeNames clears its
                    // parameters first.
                    UpdateStatusCodeNames(cmd, statusCode);
                    UpdateOrdersUsingStatusCode(cmd, statusCode, transition);
                    // Targets only the queue entry whose key was read with this row.
                    SqlHelper.MarkExecutionQueueComplete(con, "KeyExecutionQueue = " + executionQueueKey);
                    // Reached only after all three writes succeed.
                    scope.Complete();
                }
            }
        }

        return 1;
    }

    private void UpdateStatusCodeNames(SqlCommand cmd, StatusRecord statusCode)
    {
        string tableName = "OrderStatusUpdate";
        // StatusCode 25 maps to OnlineStatusUpdate, 20 maps to GenericOnlineStatusUpdate, and any
        // other value stays OrderStatusUpdate.
        if (statusCode.StatusCode == 25)
        {
            tableName = "OnlineStatusUpdate";
        }
        else if (statusCode.StatusCode == 20)
        {
            tableName = "GenericOnlineStatusUpdate";
        }

        cmd.Parameters.Clear();
        // A table name cannot be a SQL parameter, so it is formatted into the text; it is always
        // one of the three names chosen above.
        cmd.CommandText = String.Format(@"UPDATE {0} SET UpdatedStatusName = @statusCodeName WHERE UpdatedStatus = @statusCode", tableName);
        cmd.Parameters.AddWithValue("@statusCodeName", statusCode.Description);
        // OrderId holds KeyStatusCode, so rows are matched on that key.
        cmd.Parameters.AddWithValue("@statusCode", statusCode.OrderId);
        SqlHelper.ExecuteNonQuery(cmd);
    }

    /// <summary>
    /// Overridden to get the initial task progress count and to update the progress to 1 when we are finished
    /// </summary>
    protected override int CountRecords(SqlConnection con)
    {
        using (SqlCommand cmd = SqlHelper.CreateCommand(con))
        {
            try
            {
                // When the procedure raises a SqlException, the fallback below reports a total of
                // 1.
                cmd.CommandText = @"EXEC [dbo].[spSetup4_2MigrationTaskCount] @typeCode = 15";
                return (int)SqlHelper.ExecuteScalar(cmd);
            }
            catch (SqlException)
            {
                cmd.CommandText = "SELECT 1";
                return (int)SqlHelper.ExecuteScalar(cmd);
            }
        }
    }
}
