/*
 * Converts legacy certificate data in three steps inside one transaction: it rewrites certificate
 * names that end in ":USAGE", removes duplicates by thumbprint, and then rewrites or removes
 * certificates by whether their stored data can be loaded. ExecuteMigration runs the steps in that
 * fixed order on a single connection and completes the transaction scope only after all three
 * return. If any step throws, Complete is never called and the scope is disposed without being
 * completed. Each step reports progress by consuming work units as it visits rows. GetResultCount
 * supplies the expected total from a row count of the certificate table.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Collections.Generic;
using System.Transactions;
using log4net;
using RenvaTia.Data.Administration.UpdateFrom2x.Database.Tasks;

/// <summary>
/// Migration task to convert legacy certifcate data
/// </summary>
internal class SslCertificateImportTask2 : MigrationTaskBase
{
    // logger
    static readonly ILog log = LogManager.GetLogger(typeof(SslCertificateImportTask2));

    /// <summary>
    /// The migration task Code
    /// </summary>
    public override MigrationTaskTypeCode TaskTypeCode
    {
        get { return MigrationTaskTypeCode.SslCertificateImportTask; }
    }

    public SslCertificateImportTask2(SslCertificateImportTask2 source) : base(source) { }

    /// <summary>
    /// Clone the task
    /// </summary>
    public override MigrationTaskBase Clone()
    {
        return new SslCertificateImportTask2(this);
    }

    /// <summary>
    /// Called when is time to execute the logic for this task
    /// </summary>
    protected override int ExecuteMigration()
    {
        // The scope is created before the connection so that the connection is opened inside it.
        // The scope uses the helper's default timeout.
        using (TransactionScope scope = new TransactionScope(TransactionScopeOption.Required, SqlHelper.DefaultTransactionTimeout))
        {
            using (SqlConnection migrationConnection = OpenConnection(this))
            {
                // Order matters: duplicate removal reads each row's Name after
                // UpdateCertificateNames has already rewritten it, and the invalid-data pass then
                // works only on the rows that are left.
                UpdateCertificateNames(migrationConnection);
                RemoveDuplicateSslCertificates(migrationConnection);
                RemoveInvalidSslCertificates(migrationConnection);

                scope.Complete();
            }
        }

        return ActualWorkCount;
    }

    /// <summary>
    /// Get the count of work units
    /// </summary>
    protected override int GetResultCount(SqlConnection con)
    {
        // The count is one unit per certificate row. Each of the three steps consumes units per
        // row it visits, so the steps together can consume more than this total.
        int unitCount = 0;
        using (SqlCommand cmd = SqlHelper.Create(con))
        {
            try
            {
                cmd.CommandText = "SELECT COUNT(*) FROM [InternetCertificateList]";
                unitCount = (int)SqlHelper.ExecuteScalar(cmd);
            }
            catch (SqlException)
            {
                // Reached only when the query on InternetCertificateList raises a SqlException. A
                // failure in this second query is not caught and propagates to the caller.
                cmd.CommandText = "SELECT COUNT(*) FROM [InternetCertificate]";
                unitCount = (int)SqlHelper.ExecuteScalar(cmd);
            }
        }

        return unitCount;
    }

    /// <summary>
    /// Find and remove certificates that have invalid certificate data
    /// </summary>
    [ObsoleteStep]
    private void RemoveInvalidSslCertificates(SqlConnection con)
    {
        Progress.Detail = "Removing invalid certificates";

        // Every row read adds one record. A row that fails to load gets only its CertificateId,
        // which leaves KeyData null and KeyId at its default of 0.
        List<KeyRecord> certificates = new List<KeyRecord>();

        using (SqlCommand loadCommand = SqlHelper.Create(con))
        {
            loadCommand.CommandText = "SELECT [CertificateID], [KeyID], [Password], [CertificateFile] FROM [InternetCertificateList]";

            using (SqlDataReader reader = SqlHelper.ExecuteReader(loadCommand))
            {
                while (reader.Read())
                {
                    // Only CryptographicException and InvalidOperationException mark a row for
                    // removal. Any other exception ends the step and, through the uncompleted
                    // scope, the whole task.
                    try
                    {
                        RsaKeyEncryptor certificate = new RsaKeyEncryptor();
                        string password = (string) reader["Password"];
                        string encryptedData = (string) reader["CertificateFile"];
                        certificate.LoadData(password, encryptedData);
                        KeyRecord item = new KeyRecord();
                        item.KeyData = certificate.GetKeyData();
                        item.CertificateId = (long)reader["CertificateID"];
                        item.KeyId = (long)reader["KeyID"];

                        certificates.Add(item);
                    }
                    catch (System.Security.Cryptography.CryptographicException)
                    {
                        // Failed to load data, nothing more can be done except delete the certificate
                        KeyRecord item = new KeyRecord();
                        item.CertificateId = (long)reader["CertificateID"];
                        certificates.Add(item);
                    }
                    catch (InvalidOperationException)
                    {
                        // Failed to load data, nothing more can be done except delete the certificate
                        KeyRecord item = new KeyRecord();
                        item.CertificateId = (long)reader["CertificateID"];
                        certificates.Add(item);
                    }

                    // Consumed once per row, whether or not the data loaded.
                    ConsumeWorkUnits();
                }
            }

            // Update certificates that were successfully loaded
            loadCommand.Parameters.Clear();
            // The reader has been disposed at this point, so the same command can be reused on the
            // connection. Its parameters are cleared and redefined for each new statement.
            loadCommand.CommandText = "UPDATE [InternetCertificateList] SET [CertificateFile] = @CertificateFile WHERE [CertificateID] = @CertificateId";
            // The parameter is fixed at 2048 bytes. Records with null KeyData or data longer than
            // 2048 bytes are skipped and logged instead of being written. For example, a 3000-byte
            // key is skipped and only its id is logged.
            loadCommand.Parameters.Add("@CertificateFile", SqlDbType.Binary, 2048);
            loadCommand.Parameters.Add("@CertificateId", SqlDbType.BigInt);
            certificates.ForEach(item =>
            {
                if (item.KeyData != null && item.KeyData.Length <= 2048)
                {
                    // Can only save valid certificates
                    loadCommand.Parameters["@CertificateFile"].Value = item.KeyData;
                    loadCommand.Parameters["@CertificateId"].Value = item.CertificateId;
                    SqlHelper.ExecuteNonQuery(loadCommand);
                }
                else
                {
                    // Failed to load certificate data, should not have wasted time on this certificate
                    log.InfoFormat("Skipping certificate data for certificate {0}; certificate was not saved to database", item.CertificateId);
                }
            });

            // Remove the old key of each certificate
            loadCommand.Parameters.Clear();
            // This runs for every record, including those that failed to load. Those records pass
            // KeyId 0, because only CertificateId was set for them.
            loadCommand.CommandText = "EXEC [dbo].[CertificateRemoveInvalid] @KeyId = @KeyId";
            loadCommand.Parameters.Add("@KeyId", SqlDbType.BigInt);
            certificates.ForEach(item =>
            {
                loadCommand.Parameters["@KeyId"].Value = item.KeyId;
                SqlHelper.ExecuteNonQuery(loadCommand);
            });
        }
    }

    /// <summary>
    /// Find and remove duplicate certificates based on the certificate thumbprint
    /// </summary>
    private void RemoveDuplicateSslCertificates(SqlConnection migrationConnection)
    {
        Progress.Detail = "Removing duplicate certificates";

        using (SqlCommand certificateCommand = SqlHelper.Create(migrationConnection))
        {
            // Only rows with a thumbprint that is not blank after trimming are selected. Filling
            // the DataTable first buffers all rows, so the per-row commands below run after the
            // select has finished reading.
            certificateCommand.CommandText = "SELECT [Thumbprint], [Name], [CertificateID] FROM [InternetCertificateList] WHERE [Thumbprint] IS NOT NULL AND LEN(RTRIM(LTRIM([Thumbprint]))) > 0";

            using (DataTable certificatesTable = new DataTable())
            {
                // Get all the thumbprints
                using (SqlDataAdapter adapter = new SqlDataAdapter(certificateCommand))
                {
                    adapter.Fill(certificatesTable);
                }

                foreach (DataRow row in certificatesTable.Rows)
                {
                    using (SqlCommand removeCommand = SqlHelper.Create(migrationConnection))
                    {
                        removeCommand.CommandText = "EXEC [dbo].[CertificateRemoveDuplicate]  @Thumbprint = @thumbprint, @CertificateId = @certificateId";
                        // The procedure receives the thumbprint after it has been passed through
                        // RemoveExistingUsage together with the row's current name, plus the row's
                        // own id.
                        removeCommand.Parameters.AddWithValue("@thumbprint", CertificateHelper.RemoveExistingUsage((string)row["Thumbprint"], (string)row["Name"]));
                        removeCommand.Parameters.AddWithValue("@certificateId", (long)row["CertificateID"]);

                        removeCommand.ExecuteNonQuery();
                        // Consumed once per thumbprint row, after its procedure call returns.
                        ConsumeWorkUnits();
                    }
                }
            }
        }
    }

    /// <summary>
    /// Find and remove :USAGE from the certificate name
    /// </summary>
    private void UpdateCertificateNames(SqlConnection migrationConnection)
    {
        Progress.Detail = "Updating certificate names";

        using (SqlCommand certificateCommand = SqlHelper.Create(migrationConnection))
        {
            // The pattern matches names that end in ":USAGE". Rows are buffered in the DataTable
            // before any update runs on the same connection.
            certificateCommand.CommandText = "SELECT [Name], [Usage], [CertificateID] FROM [InternetCertificateList] WHERE NAME LIKE '%:USAGE' ";

            using (DataTable certificatesTable = new DataTable())
            {
                using (SqlDataAdapter adapter = new SqlDataAdapter(certificateCommand))
                {
                    adapter.Fill(certificatesTable);
                }

                foreach (DataRow row in certificatesTable.Rows)
                {
                    using (SqlCommand updateCommand = SqlHelper.Create(migrationConnection))
                    {
                        updateCommand.CommandText = "UPDATE [InternetCertificateList] SET [Name] = @name WHERE [CertificateID] = @certificateId";
                        // The new name is computed from the stored name and the Usage column. Each
                        // row is updated by its CertificateID.
                        updateCommand.Parameters.AddWithValue("@name", CertificateHelper.RemoveExistingUsage((string)row["Name"], (string)row["Usage"]));
                        updateCommand.Parameters.AddWithValue("@certificateId", (long)row["CertificateID"]);

                        updateCommand.ExecuteNonQuery();
                    }

                    // Consumed once per matched row, after that row's update.
                    ConsumeWorkUnits();
                }
            }
        }
    }

    /// <summary>
    /// Certificate key data loaded during the migration
    /// </summary>
    private class KeyRecord
    {
        /// <summary>
        /// A record whose KeyData is null marks a certificate whose stored data could not be
        /// loaded. Its CertificateId is still set so that the record can be processed in the later
        /// update and removal passes.
        /// </summary>
        public long KeyId { get; set; }

        public long CertificateId { get; set; }

        public byte[] KeyData { get; set; }
    }
}
