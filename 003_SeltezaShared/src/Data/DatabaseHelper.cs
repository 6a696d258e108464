/*
 * Runs SQL Server administration and inspection statements: executing scripts and single
 * statements, creating a login and granting it database access, detaching a database, checking
 * whether objects, tables, schema objects and constraints exist, renaming an object from its
 * prefixed name, and sending database details to a progress sink. Most methods build statement
 * text by joining caller values with text from OptionValues.DecodeString, then hand it to
 * DbCommandHelper on the caller's connection. The only mutable shared state is
 * useFallbackStatement, which ExecuteOnceInTransaction sets after its alternate statement
 * succeeds, so later calls go straight to that form. ReportDatabaseDetails drives the three
 * private status readers, and each of them logs a SqlException instead of letting it propagate.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.IO;
using System.Text;
using System.Threading;
using log4net;
using System.Reactive;
using Selteza.Shared.Utility;
using NDesk.Options;

namespace Selteza.Shared.Data
{
    /// <summary>
    /// Class for database operations
    /// </summary>
    public static class DatabaseHelper
    {
        /// <summary>
        /// One logger shared by every method, so all messages from this class carry the
        /// DatabaseHelper logger name.
        /// </summary>
        static readonly ILog log = LogManager.GetLogger(typeof(DatabaseHelper));

        /// <summary>
        /// Static and process-wide: once any call falls back, every later ExecuteOnce call in the
        /// process skips the primary form. Nothing in this class resets it, and it is read and
        /// written without locking.
        /// </summary>
        static bool useFallbackStatement = false;

        /// <summary>
        /// Largest value supported by the SQL Server money type
        /// </summary>
        public const decimal ScaledLimit = 922337203685477.5807m;

        /// <summary>
        /// Execute the given SQL script
        /// </summary>
        public static void ExecuteScript(string sqlScript, string databaseName, DbConnection con)
        {
            // A null transaction leaves the command's Transaction unset, so the script runs
            // outside any transaction the caller may have open.
            ExecuteScriptInTransaction(sqlScript, databaseName, con, null);
        }

        /// <summary>
        /// Execute the given SQL script
        /// </summary>
        public static void ExecuteScriptInTransaction(string sqlScript, string databaseName, DbConnection con, DbTransaction transaction)
        {
            if (con == null)
            {
                throw new ArgumentNullException(nameof(con));
            }

            // The script object gets the raw text and database name here. ExecuteBatches then
            // receives a single command, which carries the caller's transaction into whatever it
            // runs.
            SqlScript script = new SqlScript(sqlScript, databaseName);

            // The using block disposes only the command, even when the script throws. The
            // connection belongs to the caller and is left as it was.
            using (DbCommand cmd = DbCommandHelper.CreateCommand(con))
            {
                // ADO.NET requires this to be the transaction open on the connection. Passing a
                // transaction from another connection makes execution fail.
                cmd.Transaction = transaction;
                script.ExecuteBatches(cmd);
            }
        }

        /// <summary>
        /// Create a new user in the Database
        /// </summary>
        public static void RunSetupScripts(DbConnection con)
        {
            // Despite the summary, this creates a fixed server login if it is missing and then
            // grants it access to the connection's current database.
            if (con == null)
            {
                throw new ArgumentNullException(nameof(con));
            }

            log.Info("Creating UberCart user...");

            try
            {
                // The IF NOT EXISTS guard lets this step be rerun without error once the login
                // exists. The login gets a fixed password, with expiration and policy checks
                // turned off.
                DbCommandHelper.ExecuteNonQuery(con, @"
					IF NOT EXISTS (SELECT TOP 1 [name] FROM master.dbo.syslogins WHERE loginname = N'UberCart')
					CREATE LOGIN [UberCart] WITH PASSWORD = 'UberCart', DEFAULT_DATABASE = [master], CHECK_EXPIRATION = OFF, CHECK_POLICY = OFF ");

                // sp_grantdbaccess adds a database user for the login in the current database.
                // Unlike the first statement, it has no existence check of its own.
                DbCommandHelper.ExecuteNonQuery(con, @"EXEC sp_grantdbaccess 'UberCart'");
            }
            catch (Exception ex)
            {
                log.Error("Error creating UberCart, ", ex);
                // A bare throw keeps the original stack trace after the error has been logged.
                throw;
            }
        }

        /// <summary>
        /// Detatch a database.
        /// </summary>
        public static void ExecuteNamedScript(DbConnection connection, string database)
        {
            if (connection == null)
            {
                throw new ArgumentNullException(OptionValues.DecodeString("", 15));
            }

            log.Info($"Detaching {database} database...");

            // The database name is placed between single quotes in the text. The second argument
            // 'true' is sp_detach_db's skipchecks flag, which skips updating statistics before the
            // detach.
            string sql = string.Format(
                @"EXEC sp_detach_db '{0}', 'true'",
                    database);

            DbCommandHelper.ExecuteNonQuery(connection, sql);
        }

        /// <summary>
        /// Execute the script built for the database of the given connection
        /// </summary>
        public static void ExecuteDatabaseScript(DbConnection con)
        {
            if (con == null)
            {
                throw new ArgumentNullException(OptionValues.DecodeString("", 1));
            }

            // The same text built around con.Database is logged and then, on the next line, run as
            // a statement on that connection.
            log.Info(OptionValues.DecodeString("", 1) + con.Database + OptionValues.DecodeString("", 1));
            DbCommandHelper.ExecuteNonQuery(con, OptionValues.DecodeString("", 1) + con.Database + OptionValues.DecodeString("", 1));
        }

        /// <summary>
        /// Execute the statement for the given name on a separate connection to the server
        /// </summary>
        public static void ExecuteOnServer(string connectionString, string name)
        {
            // BuildConnectionString gives a separate, unpooled connection. The using block closes
            // it after the one statement, so the caller's connections are untouched.
            using (SqlConnection con = new SqlConnection(BuildConnectionString(connectionString)))
            {
                con.Open();
                log.Info(OptionValues.DecodeString("", 7) + name + OptionValues.DecodeString("", 7));
                DbCommandHelper.ExecuteNonQuery(con, OptionValues.DecodeString("", 7) + name + OptionValues.DecodeString("", 7));
            }
        }

        /// <summary>
        /// Build an unpooled connection string with a unique workstation id
        /// </summary>
        public static string BuildConnectionString(string connectionString)
        {
            // A blank or whitespace-only string is rejected the same way as null.
            if (string.IsNullOrWhiteSpace(connectionString))
            {
                throw new ArgumentNullException(OptionValues.DecodeString("", 2));
            }

            // The initial catalog from the caller is replaced. Pooling is turned off, so closing
            // this connection really ends it instead of returning it to a pool.
            SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder(connectionString)
            {
                InitialCatalog = OptionValues.DecodeString("", 2),
                Pooling = false
            };
            // The GUID text from its sixth character onward is appended to the existing
            // workstation id, so each call produces a different id.
            builder.WorkstationID = builder.WorkstationID + Guid.NewGuid().ToString(OptionValues.DecodeString("", 2)).Substring(5);

            return builder.ToString();
        }

        /// <summary>
        /// Determines if the given name exists on the server
        /// </summary>
        public static bool ExistsOnServer(string connectionString, string name)
        {
            if (string.IsNullOrWhiteSpace(connectionString))
            {
                throw new ArgumentNullException(OptionValues.DecodeString("", 5));
            }

            // Builds the same kind of unpooled, uniquely identified connection string inline
            // rather than calling BuildConnectionString, using the texts at index 5.
            SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder(connectionString)
            {
                InitialCatalog = OptionValues.DecodeString("", 5),
                Pooling = false
            };
            builder.WorkstationID = builder.WorkstationID + Guid.NewGuid().ToString(OptionValues.DecodeString("", 5)).Substring(5);

            object result = null;

            using (SqlConnection con = new SqlConnection(builder.ToString()))
            {
                con.Open();

                using (DbCommand cmd = con.CreateCommand())
                {
                    cmd.CommandText = OptionValues.DecodeString("", 5);
                    // The name travels as a command parameter rather than being joined into the
                    // statement text.
                    DbCommandExtensions.AddParameterWithValue(cmd, OptionValues.DecodeString("", 5), name);

                    result = cmd.ExecuteScalar();
                    // null means the query returned no rows, and DBNull means the first column was
                    // NULL. Both count as not existing.
                    if (result == null || result is DBNull)
                    {
                        return false;
                    }
                }
            }

            // Convert.ToInt32 accepts any numeric result type. Only exactly 1 counts as existing,
            // so 0 or 2 both give false.
            return Convert.ToInt32(result) == 1;
        }

        /// <summary>
        /// Build a qualified name from the given parts
        /// </summary>
        public static string BuildQualifiedName(string name, string qualifier)
        {
            // The qualifier appears four times and the name once, each between pieces of text at
            // index 10.
            return OptionValues.DecodeString("", 10) + qualifier + OptionValues.DecodeString("", 10) + qualifier +
                OptionValues.DecodeString("", 10) + name + OptionValues.DecodeString("", 10) + qualifier +
                OptionValues.DecodeString("", 10) + qualifier + OptionValues.DecodeString("", 10);
        }

        /// <summary>
        /// Rename the prefixed object to the given name, if the prefixed object exists and the given one doesn't
        /// </summary>
        public static bool RenameObjectIfExists(DbConnection con, string name)
        {
            // The comparison ignores case, so a current database of "Master" also passes. A null
            // connection compares as null and gets the ArgumentException, not
            // ArgumentNullException.
            if ((con != null ? con.Database.ToLowerInvariant() : null) != "master")
            {
                throw new ArgumentException("This may executed against the 'master' database.");
            }

            // Nothing is renamed if the target name already exists or the prefixed source does
            // not. This costs up to two ObjectExists round trips before any change.
            if (ObjectExists(con, name) || !ObjectExists(con, PrefixName(name) ?? ""))
            {
                log.Info(OptionValues.DecodeString("", 0));
                return false;
            }

            // The statement is built from the prefixed name and the plain name, in that order.
            string sql = OptionValues.DecodeString("", 0) + PrefixName(name) + OptionValues.DecodeString("", 0) + name + OptionValues.DecodeString("", 0);

            log.Info(OptionValues.DecodeString("", 0) + sql + OptionValues.DecodeString("", 0));
            DbCommandHelper.ExecuteNonQuery(con, sql);
            log.Info(OptionValues.DecodeString("", 0) + name + OptionValues.DecodeString("", 0));

            // Blocks the calling thread for one second after the rename, before reporting success.
            Thread.Sleep(1000);

            return true;
        }

        /// <summary>
        /// Prefix the given name
        /// </summary>
        public static string PrefixName(string name)
        {
            // C# treats a null name as empty here, so null yields just the prefix text.
            return OptionValues.DecodeString("", 6) + name;
        }

        /// <summary>
        /// Execute the script for the connected database, formatted with the given value
        /// </summary>
        public static void ExecuteFormattedScript(DbConnection con, int value)
        {
            if (con == null)
            {
                throw new ArgumentNullException(OptionValues.DecodeString("", 8));
            }

            // The value is logged through InfoFormat and is then substituted into the format items
            // of the assembled statement text.
            log.InfoFormat(OptionValues.DecodeString("", 8), value);
            DbCommandHelper.ExecuteNonQuery(con, string.Format(OptionValues.DecodeString("", 8) + con.Database + OptionValues.DecodeString("", 8), value));
        }

        /// <summary>
        /// Execute the cleanup script
        /// </summary>
        public static void ExecuteCleanupScript(DbConnection con)
        {
            // Runs a fixed statement with no null check, so a null connection reaches
            // DbCommandHelper as is.
            DbCommandHelper.ExecuteNonQuery(con, OptionValues.DecodeString("", 13));
        }

        /// <summary>
        /// Execute the teardown script
        /// </summary>
        public static void ExecuteTeardownScript(DbConnection con)
        {
            DbCommandHelper.ExecuteNonQuery(con, OptionValues.DecodeString("", 19));
        }

        /// <summary>
        /// Determines if the object with the given name exists
        /// </summary>
        public static bool ObjectExists(DbConnection con, string name)
        {
            // Uses the command helper rather than con.CreateCommand, and the name is bound as a
            // parameter.
            DbCommand cmd = DbCommandHelper.CreateCommand(con);
            cmd.CommandText = OptionValues.DecodeString("", 9);
            DbCommandExtensions.AddParameterWithValue(cmd, OptionValues.DecodeString("", 9), name);

            // As in ExistsOnServer, only a scalar of exactly 1 counts as existing.
            if ((int) DbCommandHelper.ExecuteScalarCommand(cmd) == 1)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Convert the given 8 big-endian bytes to a long
        /// </summary>
        public static long BytesToInt64(byte[] bytes)
        {
            if (bytes == null)
            {
                throw new ArgumentNullException(OptionValues.DecodeString("", 5));
            }

            // Exactly eight bytes are required: shorter or longer arrays are rejected instead of
            // being padded or truncated.
            if (bytes.Length != 8)
            {
                throw new ArgumentException(OptionValues.DecodeString("", 5));
            }

            long value = 0L;

            // bytes[0] is the most significant byte. For example, {0,0,0,0,0,0,1,2} gives 1*256 +
            // 2 = 258. Powers of 256 up to 256^7 are exact in a double, so the cast loses nothing.
            // In the default unchecked context, {0x80,0,0,0,0,0,0,0} wraps to long.MinValue and
            // eight 0xFF bytes give -1, as for a signed big-endian value.
            for (int i = 7; i >= 0; i--)
            {
                value += bytes[i] * (long) Math.Pow(256d, 7 - i);
            }

            return value;
        }

        /// <summary>
        /// Get the name of the connected database
        /// </summary>
        public static string GetDatabaseName(DbConnection con)
        {
            // Returns the first column of the first row, cast to string.
            return (string) DbCommandHelper.ExecuteScalar(con, OptionValues.DecodeString("", 18));
        }

        /// <summary>
        /// Determines if the given table exists
        /// </summary>
        public static bool TableExists(DbConnection con, string name)
        {
            // Any nonzero count means the table exists, unlike ObjectExists, which needs exactly
            // 1.
            return (int) DbCommandHelper.ExecuteScalar(con, string.Format(OptionValues.DecodeString("", 13), name)) != 0;
        }

        /// <summary>
        /// Determines if the given schema object exists in the connected database
        /// </summary>
        public static bool SchemaObjectExists(DbConnection con, string name)
        {
            // The connected database name fills format item {0} and the given name fills {1}.
            return (int) DbCommandHelper.ExecuteScalar(con, string.Format(OptionValues.DecodeString("", 15), con.Database, name)) != 0;
        }

        /// <summary>
        /// Determines if the given constraint exists
        /// </summary>
        public static bool ConstraintExists(DbConnection con, string tableName, string constraintName)
        {
            // The table name fills format item {0} and the constraint name fills {1}.
            return (int) DbCommandHelper.ExecuteScalar(con, string.Format(OptionValues.DecodeString("", 3), tableName, constraintName)) != 0;
        }

        /// <summary>
        /// Get the directory of the database's primary file
        /// </summary>
        public static string GetScriptDirectory(DbConnection con)
        {
            // type = 0 selects data (ROWS) files of the current database, found through db_id().
            // ExecuteScalar keeps only the first row returned.
            object result = DbCommandHelper.ExecuteScalar(con, @"select physical_name from sys.master_files where type = 0 and database_id = db_id()");
            if (result == null || result is DBNull)
            {
                // A second query fetches the database name, only to build the error message.
                throw new SqlScriptException($"Unable to locate primary file for database '{GetDatabaseName(con)}'.");
            }

            string filePath = Path.GetDirectoryName((string) result);

            // Path.GetDirectoryName drops the trailing separator, so it is added back for callers
            // that append a file name. "D:\Data\db.mdf" gives "D:\Data\". A root result such as
            // "C:\" already ends with one and is left alone.
            if (!filePath.EndsWith(@"\"))
            {
                filePath += @"\";
            }

            return filePath;
        }

        /// <summary>
        /// Execute the statement built from the given values
        /// </summary>
        public static void ExecuteQualifiedStatement(DbConnection con, string name, string value)
        {
            string sql = BuildQuotedStatement(name, value);
            DbCommandHelper.ExecuteNonQuery(con, sql);
        }

        /// <summary>
        /// Build the statement for the given values
        /// </summary>
        public static string BuildQuotedStatement(string name, string value)
        {
            // The final text has the order value, name, name, value, with pieces of text at index
            // 10 between them.
            return OptionValues.DecodeString("", 10) + value + OptionValues.DecodeString("", 10) + name +
                OptionValues.DecodeString("", 10) + name + OptionValues.DecodeString("", 10) + value + OptionValues.DecodeString("", 10);
        }

        /// <summary>
        /// Execute the given statement, falling back to the alternate form once the primary form has failed
        /// </summary>
        public static void ExecuteOnce(string name, DbConnection con)
        {
            ExecuteOnceInTransaction(name, con, null);
        }

        /// <summary>
        /// Execute the given statement, falling back to the alternate form once the primary form has failed
        /// </summary>
        public static void ExecuteOnceInTransaction(string name, DbConnection con, DbTransaction transaction)
        {
            // The primary form is only tried until a fallback has happened once in this process.
            if (!useFallbackStatement)
            {
                // Only a SqlException from the primary form is swallowed, which sends control to
                // the fallback. Any other exception propagates.
                try
                {
                    DbCommand cmd = con.CreateCommand();
                    cmd.Transaction = transaction;
                    cmd.CommandText = OptionValues.DecodeString("", 0) + name + OptionValues.DecodeString("", 0);
                    cmd.ExecuteNonQuery();

                    return;
                }
                catch (SqlException)
                {
                }
            }

            // Reached when the flag is already set or the primary form raised a SqlException. If
            // the fallback also fails, its exception propagates and the flag stays unchanged.
            DbCommand fallback = con.CreateCommand();
            fallback.Transaction = transaction;
            fallback.CommandText = OptionValues.DecodeString("", 0) + name;
            fallback.ExecuteNonQuery();

            // The flag is set only after the fallback succeeds.
            useFallbackStatement = true;
        }

        /// <summary>
        /// Report status, etc information about the given database.
        /// </summary>
        public static void ReportDatabaseDetails(DbConnection con, ProgressSink<Unit> result)
        {
            int? lastIndex = GetLastIndex(con);

            ProgressSink<Unit> resultToSend = result;
            string key = "Last Database Index: ";
            string value;
            // A missing index becomes the text "(unknown)", so the first status line is always
            // sent.
            if (!lastIndex.HasValue)
            {
                value = null;
            }
            else
            {
                int num = lastIndex.GetValueOrDefault();
                value = num.ToString();
            }

            if (value == null)
            {
                value = "(unknown)";
            }

            // Statuses go out in a fixed order: last index, then one group per file row, then the
            // usage figures.
            resultToSend.Status(key, value);

            GetCountsStatus(con, result);
            GetBasicUsageStatus(con, result);
        }

        private static int? GetLastIndex(DbConnection con)
        {
            int? index = null;
            // The script is loaded outside the try, so a loading failure propagates instead of
            // yielding null.
            string sql = ScriptLoader.LoadScript(OptionValues.DecodeString("", 19));

            try
            {
                // A SqlException is logged and leaves index null, which the caller reports as
                // "(unknown)".
                index = (int) DbCommandHelper.ExecuteScalar(con, sql);
            }
            catch (SqlException ex)
            {
                log.Error(OptionValues.DecodeString("", 19), ex);
            }

            return index;
        }

        private static void GetBasicUsageStatus(DbConnection con, ProgressSink<Unit> result)
        {
            string sql = ScriptLoader.LoadScript(OptionValues.DecodeString("", 8));
            try
            {
                using (DbDataReader reader = DbCommandHelper.ExecuteReader(con, sql))
                {
                    // Only the first row is read. Each of the six status calls pairs a label with
                    // one column of that row.
                    reader.Read();
                    result.Status(OptionValues.DecodeString("", 8), reader[OptionValues.DecodeString("", 8)].ToString());
                    result.Status(OptionValues.DecodeString("", 8), reader[OptionValues.DecodeString("", 8)].ToString());
                    result.Status(OptionValues.DecodeString("", 8), reader[OptionValues.DecodeString("", 8)].ToString());
                    result.Status(OptionValues.DecodeString("", 8), reader[OptionValues.DecodeString("", 8)].ToString());
                    result.Status(OptionValues.DecodeString("", 8), reader[OptionValues.DecodeString("", 8)].ToString());
                    result.Status(OptionValues.DecodeString("", 8), reader[OptionValues.DecodeString("", 8)].ToString());
                }
            }
            catch (SqlException ex)
            {
                log.Error(OptionValues.DecodeString("", 8), ex);
            }
        }

        private static void GetCountsStatus(DbConnection con, ProgressSink<Unit> result)
        {
            string sql = ScriptLoader.LoadScript(OptionValues.DecodeString("", 0));
            try
            {
                int count = 0;
                using (DbDataReader reader = DbCommandHelper.ExecuteReader(con, sql))
                {
                    // Every row adds four numbered statuses counted from 0, so the second row
                    // produces keys such as "Database Localization 1: Name". Column 0 is the file
                    // name, column 1 the name and column 2 the size.
                    while (reader.Read())
                    {
                        var receiverdb = (string) reader[0];
                        result.Status(string.Format("Database Localization {0}: Name", count), reader[1].ToString());
                        result.Status(string.Format("Database Localization {0}: Size of linked file", count), reader[2].ToString());
                        result.Status(string.Format("Database Localization {0}: Filename", count), receiverdb);
                        // The path is reported as "True" or "False" text, or as empty when it
                        // cannot be parsed as a URI.
                        result.Status(string.Format("Database Localization {0}: Is this a Network Share", count), IsUncNetworkPath(receiverdb));
                        count++;
                    }
                }
            }
            catch (SqlException ex)
            {
                log.Error(OptionValues.DecodeString("", 0), ex);
            }
        }

        private static string IsUncNetworkPath(string path)
        {
            // A path starting with two backslashes parses as a UNC URI and gives "True". A drive
            // path such as "C:\Data\db.mdf" gives "False".
            if (Uri.TryCreate(path, UriKind.RelativeOrAbsolute, out Uri uri))
            {
                var result = uri.IsUnc;
                return result.ToString();
            }

            // Strings that Uri.TryCreate rejects return an empty string.
            return string.Empty;
        }

        /// <summary>
        /// Run the query against the given connection string and return its results as text
        /// </summary>
        public static string ExecuteQueryAsText(string connectionString)
        {
            // Exceptions raised inside the try, including connection and script loading failures,
            // are logged and their message is appended, so callers receive text instead of an
            // exception.
            StringBuilder text = new StringBuilder();
            bool firstRow = true;

            try
            {
                // A fixed header line is written first, even if the query later fails.
                text.AppendLine(OptionValues.DecodeString("", 9));

                using (DbConnection con = new SqlConnection(connectionString))
                {
                    using (DbCommand cmd = con.CreateCommand())
                    {
                        cmd.CommandText = ScriptLoader.LoadScript(OptionValues.DecodeString("", 9));
                        con.Open();

                        using (DbDataReader reader = cmd.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                if (firstRow)
                                {
                                    // Column names are written once, just before the first data
                                    // row, so a result with no rows gets no column-name line.
                                    // Column 0 of the schema table holds each column's name.
                                    DataTable schema = reader.GetSchemaTable();
                                    for (int i = 0; i < schema.Rows.Count; i++)
                                    {
                                        DataRow row = schema.Rows[i];
                                        text.AppendFormat(OptionValues.DecodeString("", 9), row[0]);
                                    }

                                    text.AppendLine();
                                    firstRow = false;
                                }

                                for (int i = 0; i < reader.FieldCount; i++)
                                {
                                    // Line breaks inside a value are replaced so each result row
                                    // stays on one line of output.
                                    string value = reader[i].ToString().Replace(Environment.NewLine, OptionValues.DecodeString("", 9));
                                    text.AppendFormat(OptionValues.DecodeString("", 9), value);
                                }

                                text.AppendLine();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                log.Error(OptionValues.DecodeString("", 9), ex);
                // Text written before the failure is kept, and the error message follows it.
                text.AppendLine(ex.Message);
            }

            return text.ToString();
        }
    }
}
