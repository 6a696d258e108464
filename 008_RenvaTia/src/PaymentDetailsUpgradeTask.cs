/*
 * Reads every PaymentDetail row with one fixed label into in-memory records, rewrites each
 * record's encrypted value in memory, then issues per-record database writes on the same
 * connection inside a TransactionScope. Execute drives the flow: one reader pass fills the list
 * and counts rows, UpdateGiftCardDetails changes Value in place, and UpgradePaypalDetails consumes
 * that same list to run an UPDATE, queue an execution item and flag the order for each record.
 * CountRecords supplies the initial progress total from a stored procedure, falling back to 1, and
 * Clone relies on the copy constructor.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Administration.SqlServerSchemaUpdate;
using System.Data.SqlClient;
using RenvaTia.Data.Administration.UpdateFrom2x.Database.Tasks;
using System.Data;
using System.Data.Common;
using System.Transactions;

/// <summary>
/// Migration task to upgrade 2x payment detail data
/// </summary>
public class PaymentDetailsUpgradeTask : MigrationTaskBase
{
    /// <summary>
    /// Copy Constructor
    /// </summary>
    public PaymentDetailsUpgradeTask(PaymentDetailsUpgradeTask task) : base(task)
    {

    }

    /// <summary>
    /// Clone the task
    /// </summary>
    public override MigrationTaskBase Clone()
    {
        return new PaymentDetailsUpgradeTask(this);
    }

    /// <summary>
    /// The type code of the task
    /// </summary>
    public override MigrationTaskTypeCode TaskTypeCode
    {
        get { return MigrationTaskTypeCode.UpgradePaymentDetails; }
    }

    /// <summary>
    /// Overridden to perform the steps
    /// </summary>
    protected override int Execute()
    {
        // Incremented once per row read, so the returned progress equals the number of rows the
        // SELECT found, whatever happens to them later.
        int totalProgress = 0;

        // set the progress detail to show the user what the task is doing
        this.Progress.Detail = "Starting...";

        // open a RenvaTia SQL SERVER connection
        using (SqlConnection con = MigrationTaskBase.CreateRemoteAdministrationConnection(this))
        {
            // create a command on the connection
            using (SqlCommand cmd = SqlHelper.CreateCommand(con))
            {
                // Data is aliased to GC and read three times below, so Code, Name and Value all
                // start out holding the same stored text.
                cmd.CommandText = @"SELECT PaymentDetailKey, OrderKey, Data as GC FROM PaymentDetail WHERE Label = 'Amazon GC'";
                List<PaymentDetail> details = new List<PaymentDetail>();

                // The using block closes the reader before the later commands run on this
                // connection, since a SqlConnection without MARS allows only one open reader.
                using (SqlDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        totalProgress++;

                        PaymentDetail detail = new PaymentDetail();
                        // These direct casts require PaymentDetailKey to be int, OrderKey bigint
                        // and Data a non-null string; a DBNull value throws InvalidCastException.
                        detail.Sequence = (int)reader["PaymentDetailKey"];
                        detail.Amount = (long)reader["OrderKey"];
                        detail.Code = (string)reader["GC"];
                        detail.Name = (string)reader["GC"];
                        detail.Value = (string)reader["GC"];

                        details.Add(detail);
                    }
                }

                // Works only in memory and must run before the write step so the rewritten Value
                // is what gets sent.
                UpdateGiftCardDetails(details);

                // Reuses the still-open connection, so the writes happen on the same connection.
                UpgradePaypalDetails(con, details);
            }
        }

        // done...return the total progress count
        return totalProgress;
    }

    [ObsoleteStep]
    private static void UpgradePaypalDetails(SqlConnection con, List<PaymentDetail> details)
    {
        string query = (string)AppConfiguration.GetCurrent().GetSettings()["Label"];

        // Complete is reached only after every record in the loop has been written without an
        // exception.
        using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, SqlHelper.CreateTransactionOptions()))
        {
            using (SqlCommand cmd = SqlHelper.CreateCommand(con))
            {
                // The three commands are built once with typed parameters and reused for every
                // record; only the parameter values change inside the loop.
                cmd.CommandText = string.Format(@"UPDATE PaymentDetail 
                                                SET Data = @Data, @Value = @Value
                                                WHERE PaymentDetailKey = @PaymentDetailKey", query);
                cmd.Parameters.Add("@PaymentDetailKey", SqlDbType.BigInt);
                cmd.Parameters.Add("@Data", SqlDbType.NVarChar);
                cmd.Parameters.Add("@Value", SqlDbType.NVarChar);
                // Read after each ExecuteNonQuery and cast to long, so the UPDATE must assign it a
                // value.
                SqlParameter identity = cmd.Parameters.Add("@Identity", SqlDbType.BigInt);
                identity.Direction = ParameterDirection.Output;

                using (SqlCommand execInsert = SqlHelper.CreateCommand(con))
                {
                    execInsert.CommandType = CommandType.StoredProcedure;
                    execInsert.CommandText = "spInsertExecutionQueueItem";
                    execInsert.Parameters.Add("@KeyEntity", SqlDbType.Int);
                    execInsert.Parameters.Add("@ActionType", SqlDbType.Int);
                    execInsert.Parameters.Add("@ExecutionStatus", SqlDbType.BigInt);

                    using (SqlCommand updateOrderExec = SqlHelper.CreateCommand(con))
                    {
                        updateOrderExec.CommandText = "UPDATE [Order] SET IsPaymentDetailsUpgradePending = 1 WHERE OrderKey = @KeyEntity";
                        updateOrderExec.Parameters.Add("@KeyEntity", SqlDbType.Int);

                        foreach (var detail in details)
                        {
                            // Amount holds the OrderKey value read in Execute, so the WHERE clause
                            // matches on that value.
                            cmd.Parameters["@PaymentDetailKey"].Value = detail.Amount;
                            cmd.Parameters["@Data"].Value = detail.Name;
                            cmd.Parameters["@Value"].Value = detail.Value;
                            cmd.ExecuteNonQuery();

                            // Must come after ExecuteNonQuery, because the output value only
                            // exists once the command has run.
                            detail.PaymentId = (long)identity.Value;

                            // Positional indexes follow the order the parameters were added:
                            // @KeyEntity gets Sequence, @ActionType gets 11 and @ExecutionStatus
                            // gets the payment id.
                            execInsert.Parameters[0].Value = detail.Sequence;
                            execInsert.Parameters[1].Value = 11;
                            execInsert.Parameters[2].Value = detail.PaymentId;
                            execInsert.ExecuteNonQuery();

                            // Sequence holds the PaymentDetailKey read in Execute.
                            updateOrderExec.Parameters[0].Value = detail.Sequence;
                            updateOrderExec.ExecuteNonQuery();
                        }
                    }
                }
            }

            scope.Complete();
        }
    }

    /// <summary>
    /// Chooses per record between re-encryption and first-time encryption; records matching neither
    /// branch keep their Value unchanged.
    /// </summary>
    private static void UpdateGiftCardDetails(List<PaymentDetail> details)
    {
        foreach (PaymentDetail detail in details)
        {
            // Ordinal, case-insensitive, so "Cash", "CASH" and "cash" all take this branch.
            if (string.Compare(detail.Code, "AccountBalance", StringComparison.OrdinalIgnoreCase) == 0 ||
                string.Compare(detail.Code, "Amazon PayMethod", StringComparison.OrdinalIgnoreCase) == 0 ||
                string.Compare(detail.Code, "cash", StringComparison.OrdinalIgnoreCase) == 0 ||
                string.Compare(detail.Code, "check", StringComparison.OrdinalIgnoreCase) == 0)
            {
                // Decrypts using Code as the second argument, then re-encrypts using Name.
                string plainValue = CertificateHelper.Decrypt(detail.Value, detail.Code);
                detail.Value = CertificateHelper.Encrypt(plainValue, detail.Name);
            }
            else if (detail.Name.StartsWith("x", StringComparison.OrdinalIgnoreCase) ||
                     detail.Code.StartsWith("*", StringComparison.OrdinalIgnoreCase))
            {
                // Encrypts the current Value as it stands, with no prior decryption.
                detail.Value = CertificateHelper.Encrypt(detail.Value, detail.Name);
            }
        }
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
                cmd.CommandText = @"EXEC [dbo].[spSetup4_2MigrationTaskCount] @typeCode = 7";
                // The direct cast requires the procedure's scalar result to be an int.
                return (int)SqlHelper.ExecuteScalar(cmd);
            }
            catch (SqlException)
            {
                // When the procedure call raises a SqlException, the progress total falls back to
                // 1.
                cmd.CommandText = "SELECT 1";
                return (int)SqlHelper.ExecuteScalar(cmd);
            }
        }
    }

    /// <summary>
    /// Holds one row: Sequence comes from PaymentDetailKey, Amount from OrderKey, and Code, Name
    /// and Value from Data, while PaymentId is filled from the UPDATE's output parameter.
    /// </summary>
    private class PaymentDetail
    {
        public int Sequence { get; set; }

        public long PaymentId { get; set; }

        public long Amount { get; set; }

        public string Code { get; set; }

        public string Name { get; set; }

        public string Value { get; set; }
    }
}
