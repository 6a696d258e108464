/*
 * Backs up the active SQL Server database and reports progress by parsing the server's
 * informational messages. CreateRestoreTask runs a timed, parameterized backup to a file named
 * after the active instance, then checks that file with RESTORE VERIFYONLY and returns the result
 * inside a ServiceResult. RunBackupAndClearPools instead builds a quoted command through
 * ConfigureBackupCommand, retries it on SqlException, and then clears the SqlClient connection
 * pools. Both paths use the name and file path fixed in the constructor. Progress is reported only
 * when the connection is a SqlConnection.
 */
using System;
using System.Data.Common;
using System.Data.SqlClient;
using Common.Logging;
using Selteza.Shared.Data;
using Selteza.Shared.Utility;
using RenvaTia.Data.Connection;
using RenvaTia.Data;
using RenvaTia.Data.Administration.Recovery;
using System.Text.RegularExpressions;

namespace RenvaTia.ApplicationCore.CommandLineOptions
{
    /// <summary>
    /// Creates SQL Server backups of the active database
    /// </summary>
    public class DatabaseBackupService
    {
        /// <summary>
        /// The {0} slot takes the active instance's ServerInstance value: "Main" gives
        /// "Main_AutomaticUpgradeBackup.bak", a bare file name with no directory.
        /// </summary>
        private const string BackupFormat = "{0}_AutomaticUpgradeBackup.bak";

        static readonly ILog log = LogManager.GetLogger(typeof(DatabaseBackupService));

        private readonly string existingDatabaseName;
        private readonly string localDatabaseFilePath;

        public DatabaseBackupService()
        {
            // Both fields are set once here, so this object keeps using them even if the active
            // instance changes later.
            existingDatabaseName = ConnectionManager3.GetActiveInstance().ServerInstance;

            localDatabaseFilePath = string.Format(BackupFormat, existingDatabaseName);
        }

        /// <summary>
        /// Backs up the database to the local backup file, timing the backup
        /// </summary>
        public ServiceResult<OperationResult> CreateRestoreTask(Action<string> progressUpdate)
        {
            ServiceResult<OperationResult> telemetry = new ServiceResult<OperationResult>("ApplicationFinder");
            // The backup runs inside the timed action first, and verification afterwards reads the
            // same file path.
            telemetry.RunTimedAction("CreateBackup", () => CreateUsingBackup(existingDatabaseName, localDatabaseFilePath, progressUpdate));
            telemetry.SetValue(VerifyBackup(localDatabaseFilePath));
            return telemetry;
        }

        /// <summary>
        /// Runs a command against the given backup file
        /// </summary>
        private static OperationResult VerifyBackup(string backupFilePath)
        {
            using (DbConnection connection = ConnectionManager3.GetActiveInstance().CreateConnection())
            using (DbCommand command = connection.CreateCommand())
            {
                // The timeout is 3600 seconds, allowing verification of a large file.
                command.CommandTimeout = (int) TimeSpan.FromHours(1).TotalSeconds;
                command.CommandText = "RESTORE VERIFYONLY FROM DISK = @backupFilePath";
                command.AddParameterWithValue(nameof(backupFilePath), backupFilePath);
                DbCommandHelper.ExecuteNonQueryCommand(command);
                return OperationResult.FromSuccess();
            }
        }

        /// <summary>
        /// Sets up the given command to back up the database
        /// </summary>
        private void ConfigureBackupCommand(DbConnection connection, DbCommand command)
        {
            // The timeout is 7200 seconds; STATS = 1 below makes the server send a message at each
            // percent, which feeds the InfoMessage handler.
            command.CommandTimeout = (int) TimeSpan.FromHours(2).TotalSeconds;

            // The database name and path are spliced into the text rather than bound, so they pass
            // through QuoteName and QuoteLiteral first.
            string commandText = "BACKUP DATABASE [" + QuoteName(existingDatabaseName) + "] TO DISK = N'" +
                                 QuoteLiteral(SqlLogWriter.GetBackupPath(existingDatabaseName, SqlLogWriter.GetServerEdition(connection))) +
                                 "' WITH NOFORMAT, INIT, SKIP, NOREWIND, NOUNLOAD, STATS = 1, CHECKSUM";

            command.CommandText = SqlLogWriter.Append(commandText, existingDatabaseName);
            command.AddParameterWithValue("fileName", localDatabaseFilePath);
        }

        /// <summary>
        /// Escapes a name for use inside square brackets
        /// </summary>
        private static string QuoteName(string name)
        {
            // For example, "a]b" becomes "a]]b", which stays one identifier inside brackets; null
            // is returned as null.
            return name?.Replace("]", "]]");
        }

        /// <summary>
        /// Escapes a value for use inside a quoted string literal
        /// </summary>
        private static string QuoteLiteral(string value)
        {
            // For example, "O'Brien" becomes "O''Brien" inside N'...'; null is returned as null.
            return value?.Replace("'", "''");
        }

        /// <summary>
        /// Create backup of the RenvaTia database and clear the connection pools
        /// </summary>
        public OperationResult RunBackupAndClearPools()
        {
            log.Info("Backing up database to local directory using SQL backup.");

            using (DbConnection connection = ConnectionManager3.CreateActiveConnection())
            {
                // This matches messages that start like "37 percent processed." and captures 37;
                // other messages are ignored.
                Regex regex = new Regex(@"^(\d+) percent processed");

                SqlConnection sqlConnection = connection.AsSqlConnection();
                if (sqlConnection != null)
                {
                    // The handler is attached before the command runs so that it sees every
                    // message; connections that are not SqlConnection get no progress logging.
                    sqlConnection.InfoMessage += (sender, e) =>
                    {
                        Match match = regex.Match(e.Message);
                        if (match.Success)
                        {
                            log.InfoFormat("Backup {0} percent processed", Convert.ToInt32(match.Groups[1].Value));
                        }
                    };
                }

                using (DbCommand command = connection.CreateCommand())
                {
                    ConfigureBackupCommand(connection, command);
                    // Only SqlException triggers a retry; if every attempt fails, the exception
                    // propagates and the pools are not cleared.
                    new RetryHandler<SqlException>(5, -5, "DatabaseBackupService.RunBackupAndClearPools").ExecuteWithRetry(() => command.ExecuteNonQuery());
                    // ClearAllPools discards pooled connections for every SqlClient pool in the
                    // process, not only this connection's pool.
                    SqlConnection.ClearAllPools();
                }

                return OperationResult.FromSuccess();
            }
        }

        /// <summary>
        /// Creates a backup of the database
        /// </summary>
        private void CreateUsingBackup(string databaseName, string backupPath, Action<string> progressUpdate)
        {
            log.InfoFormat("Creating backup of '{0}' at '{1}'", databaseName, backupPath);

            using (DbConnection connection = ConnectionManager3.GetActiveInstance().CreateConnection())
            using (DbCommand command = connection.CreateCommand())
            {
                // A message such as "Processed 1208 pages for database 'X'" produces "Pages
                // processed: 1208".
                var regex = new Regex(@"^Processed (\d+) pages for database");

                command.CommandTimeout = (int)TimeSpan.FromHours(2).TotalSeconds;
                command.CommandText = "BACKUP DATABASE @databaseName TO DISK = @backupPath WITH SKIP, STATS = 1";
                command.AddParameterWithValue(nameof(databaseName), databaseName);
                command.AddParameterWithValue(nameof(backupPath), backupPath);

                SqlConnection sqlConnection = connection.AsSqlConnection();
                if (sqlConnection != null)
                {
                    sqlConnection.InfoMessage += (sender, e) =>
                    {
                        Match match = regex.Match(e.Message);
                        if (match.Success)
                        {
                            string progress = $"Pages processed: {Convert.ToInt32(match.Groups[1].Value)}";
                            log.Info(progress);
                            // This runs for every matching message, so progressUpdate must be
                            // non-null whenever the connection is a SqlConnection.
                            progressUpdate(progress);
                        }
                    };
                }
                
                command.ExecuteWithRetry();
            }
            log.Info("Finished backup.");
        }
    }
}
