/*
 * Restores a backup file over an existing database while keeping that database's own data and log
 * file locations. It connects to the server rather than to the database and reads where the
 * database's files live. It then reads the logical file names inside the backup, ends other
 * connections, and runs RESTORE with MOVE clauses that map the backup's files onto the existing
 * paths. Progress is reported as a single item that is started, then completed or failed.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using log4net;
using Selteza.Shared.Data;
using Selteza.Shared.Threading;
using RenvaTia.Common.Threading;
using RenvaTia.Data.Connection;

namespace RenvaTia.Data.Administration
{
    /// <summary>
    /// Fills the database the setup made with a backup: the backup replaces it, its files staying where the setup put them
    /// </summary>
    public class DatabaseCreator
    {
        static readonly ILog log = LogManager.GetLogger(typeof(DatabaseCreator));

        readonly ConnectionManager3 connection;
        readonly long authorizedUserID;
        readonly ProgressTracker progress;

        /// <summary>
        /// Constructor: the connection to the new database, the user allowed to restore it, the progress to report to
        /// </summary>
        public DatabaseCreator(ConnectionManager3 connection, long authorizedUserID, ProgressTracker progress)
        {
            this.connection = connection;
            this.authorizedUserID = authorizedUserID;
            this.progress = progress;
        }

        /// <summary>
        /// Restore the backup file into the database
        /// </summary>
        public void Create(string backupFilePath)
        {
            ILockHandle item = progress.AddItem("Restoring the database");
            item.Start();

            string databaseName = connection.AuthenticationMode.DatabaseName;
            log.InfoFormat("Restoring '{0}' into '{1}' for user {2}", backupFilePath, databaseName, authorizedUserID);

            // DatabaseName is cleared so the connection opens on the server's default database,
            // because RESTORE cannot replace a database that the session itself is using.
            ConnectionInfo serverSettings = new ConnectionInfo(connection.AuthenticationMode) { DatabaseName = "" };

            try
            {
                using (DbConnection con = new ConnectionManager3(serverSettings).CreateConnection())
                {
                    // The database's own files, which the backup's files are restored over
                    Dictionary<int, string> files = new Dictionary<int, string>();
                    DbCommand fileQuery = DbCommandHelper.CreateCommandWithText(con, "SELECT type, physical_name FROM sys.master_files WHERE database_id = DB_ID(@name)");
                    fileQuery.AddParameterWithValue("@name", databaseName);
                    using (DbDataReader reader = DbCommandHelper.ExecuteReaderCommand(fileQuery))
                    {
                        while (reader.Read())
                        {
                            // In sys.master_files, type 0 is a data file and type 1 a log file. A
                            // later row of the same type overwrites an earlier one. If the
                            // database does not exist, the dictionary stays empty and files[0]
                            // below throws KeyNotFoundException.
                            files[Convert.ToInt32(reader.GetValue(0))] = reader.GetString(1);
                        }
                    }

                    // The logical names of the backup's data and log files
                    string dataName = null;
                    string logName = null;
                    DbCommand fileList = DbCommandHelper.CreateCommandWithText(con, "RESTORE FILELISTONLY FROM DISK = @path");
                    fileList.AddParameterWithValue("@path", backupFilePath);
                    using (DbDataReader reader = DbCommandHelper.ExecuteReaderCommand(fileList))
                    {
                        while (reader.Read())
                        {
                            // Only the first data (D) entry and the first log (L) entry of the
                            // backup are recorded, so only those two files get a MOVE clause.
                            if ((string) reader["Type"] == "D" && dataName == null)
                            {
                                dataName = (string) reader["LogicalName"];
                            }
                            else if ((string) reader["Type"] == "L" && logName == null)
                            {
                                logName = (string) reader["LogicalName"];
                            }
                        }
                    }

                    // This runs right before the restore because RESTORE with REPLACE needs the
                    // target database to be free of other sessions.
                    SqlLogWriter.DropConnections(con, databaseName);

                    DbCommand restore = DbCommandHelper.CreateCommandWithText(con,
                        "RESTORE DATABASE @name FROM DISK = @path WITH REPLACE, MOVE @dataName TO @dataFile, MOVE @logName TO @logFile");
                    // Two hours is 7200 seconds, which leaves room for large backups.
                    restore.CommandTimeout = (int) TimeSpan.FromHours(2).TotalSeconds;
                    restore.AddParameterWithValue("@name", databaseName);
                    restore.AddParameterWithValue("@path", backupFilePath);
                    restore.AddParameterWithValue("@dataName", dataName);
                    restore.AddParameterWithValue("@dataFile", files[0]);
                    restore.AddParameterWithValue("@logName", logName);
                    restore.AddParameterWithValue("@logFile", files[1]);
                    DbCommandHelper.ExecuteNonQueryCommand(restore);
                }

                item.Complete();
            }
            catch (Exception ex)
            {
                // The failure is recorded on the progress item and the exception is rethrown
                // unchanged, so the caller still sees it.
                item.Fail(ex);
                throw;
            }
        }
    }
}
