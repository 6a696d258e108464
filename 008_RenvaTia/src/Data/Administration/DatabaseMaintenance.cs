using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using log4net;
using Microsoft.Win32;
using Selteza.Shared.Data;
using Selteza.Shared.Utility;
using Selteza.Shared.Win32;
using RenvaTia.ApplicationCore;
using RenvaTia.Data.Administration.SqlServerSetup;
using RenvaTia.Data.Connection;
using RenvaTia.Users.Security;

namespace RenvaTia.Data.Administration
{
    /// <summary>
    /// Utility helpers dealing with database administration
    /// </summary>
    public static class DatabaseMaintenance
    {
        static readonly ILog log = LogManager.GetLogger(typeof(DatabaseMaintenance));

        private static TemplateReader script = new TemplateReader("");
        private static readonly TemplateReader upgradeScripts = new TemplateReader("");
        private static string instanceNameBase = "";

        /// <summary>
        /// Renames a database, using the directory reported for the connection.
        /// Throws a SqlScriptException if the new name is already in use.
        /// </summary>
        public static void ApplyScriptWithDefaultPath(string newDatabaseName, DbConnection adminConnection)
        {
            ApplyScript(newDatabaseName, SqlLogWriter.DescribeConnection(adminConnection), adminConnection);
        }

        /// <summary>
        /// Renames a database.
        /// Throws a SqlScriptException if the new name is already in use.
        /// </summary>
        public static void ApplyScript(string newDatabaseName, string directory, DbConnection connection)
        {
            using (DbCommand nameCheck = DbCommandHelper.CreateCommand(connection))
            {
                nameCheck.CommandText = "SELECT name FROM sysdatabases WHERE name = @name";

                DbParameter nameParameter = nameCheck.CreateParameter();
                nameParameter.ParameterName = "@name";
                nameParameter.Value = (object) newDatabaseName ?? DBNull.Value;
                nameCheck.Parameters.Add(nameParameter);

                string existingName = nameCheck.ExecuteScalar() as string;
                if (existingName != null && existingName == newDatabaseName)
                {
                    throw new SqlScriptException(string.Format("The name '{0}' is already in use.", newDatabaseName));
                }
            }

            // Get the script
            string scriptText = script.LoadTemplate("RenameDatabase").GetScript();

            // Add the appropriate trailing character, if not supplied
            if (!directory.EndsWith(@"\"))
            {
                directory += @"\";
            }

            // do the replacements
            scriptText = scriptText.Replace("[OLDDATABASENAME]", newDatabaseName);
            scriptText = scriptText.Replace("[DATAPATH]", directory);
            scriptText = scriptText.Replace("[NEWDATABASENAME]", GetUniqueFileName(directory, newDatabaseName));

            // execute the config script
            SqlLogWriter.ExecuteScript("RenameDatabase", scriptText, connection);
        }

        /// <summary>
        /// Gets the available file name on disk.  Makes multiple attempts to find an base name (name.mdf, name.ldf) that is not currently
        /// in use on disk.
        /// </summary>
        public static string GetUniqueFileName(string directory, string baseName)
        {
            // Use the base name as is if its files are not there
            if (!File.Exists(Path.Combine(directory, baseName + ".mdf")) && !File.Exists(Path.Combine(directory, baseName + ".ldf")))
            {
                return baseName;
            }

            int count = 1;
            while (true)
            {
                // Use the numbered name if its files are not there
                if (!File.Exists(Path.Combine(directory, string.Format("{0}_{1}.mdf", baseName, count))) &&
                    !File.Exists(Path.Combine(directory, string.Format("{0}_{1}.ldf", baseName, count))))
                {
                    return string.Format("{0}_{1}", baseName, count);
                }

                count++;
            }
        }

        /// <summary>
        /// Installs the schema and scripts into the active database, then sets up the security and default data
        /// </summary>
        public static void InstallDatabase()
        {
            using (DbConnection connection = ConnectionManager3.GetActiveInstance().CreateConnection())
            {
                script.LoadScript("").ExecuteWithConnection(connection);

                using (DbTransaction transaction = connection.BeginTransaction())
                {
                    SchemaMigrator.Deploy(connection, transaction);
                    transaction.Commit();
                }

                ApplyCoreScripts(connection);
                ApplyUpgradeScripts(connection);
            }

            InitializeSecurity();
        }

        /// <summary>
        /// Brings the active database's schema and scripts up to the ones this program needs, its data staying as it is
        /// </summary>
        public static void UpgradeDatabase()
        {
            using (DbConnection connection = ConnectionManager3.GetActiveInstance().CreateConnection())
            {
                using (DbTransaction transaction = connection.BeginTransaction())
                {
                    SchemaMigrator.Deploy(connection, transaction);
                    transaction.Commit();
                }

                ApplyCoreScripts(connection);
                ApplyUpgradeScripts(connection);
            }
        }

        /// <summary>
        /// Runs each of the upgrade scripts against the given connection
        /// </summary>
        private static void ApplyUpgradeScripts(DbConnection connection)
        {
            try
            {
                foreach (string scriptName in upgradeScripts.GetScriptNames())
                {
                    upgradeScripts.LoadScript(scriptName).ExecuteWithConnection(connection);
                }
            }
            catch (Exception ex)
            {
                log.Error("", ex);
                throw;
            }
        }

        /// <summary>
        /// Runs the core script and updates the schema version
        /// </summary>
        public static void ApplyCoreScripts(DbConnection connection)
        {
            script.LoadScript("").ExecuteWithConnection(connection);
            VersionInfo.UpdateSchemaVersion(connection);
        }

        /// <summary>
        /// Creates the super user and the default data
        /// </summary>
        public static void InitializeSecurity()
        {
            SuperUser.CreateSuperUser(DataConnection2.Create(false));
            DatabaseSeeder.SeedDatabase();
            DatabaseSeeder.RebuildFilters();
        }

        /// <summary>
        /// Changes the name of the database of the given connection manager
        /// </summary>
        public static void ChangeDatabaseName(ConnectionManager3 connectionManager, string databaseName)
        {
            using (DbConnection connection = connectionManager.CreateConnection())
            {
                connection.ChangeDatabase("");
                SqlConnection.ClearAllPools();
                DbCommandHelper.ExecuteNonQuery(connection, "" + databaseName);
            }
        }

        /// <summary>
        /// Gets the instance name stored for this installation, creating and storing a new one if there is none yet
        /// </summary>
        public static string GetOrCreateInstanceName()
        {
            RegistryStore registry = new RegistryStore("");

            string instanceName = registry.GetValue(InstanceIdentity.GetInstanceId().ToString(""), "");
            if (!string.IsNullOrEmpty(instanceName))
            {
                return instanceName;
            }

            int highestIndex = -1;
            foreach (string registeredName in GetRegisteredInstanceNames())
            {
                int? index = null;

                if (registeredName == instanceNameBase)
                {
                    index = 0;
                }
                else
                {
                    Match match = Regex.Match(registeredName, string.Format("", instanceNameBase));
                    if (match.Success)
                    {
                        index = int.Parse(match.Groups[1].Value);
                    }
                }

                if (index.HasValue)
                {
                    highestIndex = Math.Max(highestIndex, index.Value);
                }
            }

            instanceName = string.Format("", instanceNameBase, highestIndex != -1 ? (highestIndex + 1).ToString() : "");
            registry.SetValue(InstanceIdentity.GetInstanceId().ToString(""), instanceName);

            return instanceName;
        }

        /// <summary>
        /// Indicates if the given instance name is registered by any installation
        /// </summary>
        public static bool IsInstanceRegistered(string instanceName)
        {
            return GetRegisteredInstanceNames().Contains(instanceName);
        }

        /// <summary>
        /// Gets the instance names registered by all installations
        /// </summary>
        public static List<string> GetRegisteredInstanceNames()
        {
            List<string> instanceNames = new List<string>();

            using (RegistryKey key = new RegistryStore("").OpenKey(null))
            {
                if (key != null)
                {
                    foreach (string valueName in key.GetValueNames())
                    {
                        string instanceName = key.GetValue(valueName) as string;
                        if (!string.IsNullOrEmpty(instanceName))
                        {
                            instanceNames.Add(instanceName);
                        }
                    }
                }
            }

            return instanceNames;
        }

        /// <summary>
        /// Gets the instance name registered for this installation, or null if there is none
        /// </summary>
        public static string GetRegisteredInstanceName()
        {
            if (SqlInstance.FindInstalledInstance() == SqlInstance.GetFallbackInstanceName())
            {
                return GetOrCreateInstanceName();
            }

            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(""))
            {
                if (key != null)
                {
                    return key.GetValue(InstanceIdentity.GetInstanceId().ToString("")) as string;
                }
            }

            return null;
        }

        /// <summary>
        /// Loads the details of each RenvaTia database
        /// </summary>
        public static async Task<IEnumerable<RecordItem>> LoadScriptsAsync(DbConnection connection)
        {
            List<RecordItem> details = new List<RecordItem>();

            List<string> databases = await GetAppliedScriptNamesAsync(connection).ConfigureAwait(false);
            foreach (string databaseName in databases)
            {
                RecordItem detail = await LoadScriptAsync(databaseName, connection).ConfigureAwait(false);
                details.Add(detail);
            }

            return details;
        }

        /// <summary>
        /// Returns a list of databases that follow the RenvaTia database naming convention
        /// </summary>
        public static async Task<List<string>> GetAppliedScriptNamesAsync(DbConnection connection)
        {
            DbCommand command = DbCommandHelper.CreateCommand(connection);
            command.CommandText = "SELECT name FROM sysdatabases WHERE name LIKE 'renvatia' or name LIKE 'renvatia_%'";

            List<string> names = new List<string>();

            using (DbDataReader reader = await DbCommandHelper.ExecuteReaderAsync(command).ConfigureAwait(false))
            {
                while (reader.Read())
                {
                    names.Add((string) reader["name"]);
                }
            }

            return names;
        }

        /// <summary>
        /// Loads the details of the given database
        /// </summary>
        public static Task<RecordItem> LoadScriptAsync(string databaseName, DbConnection connection)
        {
            return DatabaseSummary.Create(databaseName, connection);
        }

        /// <summary>
        /// Runs the query, which returns one name (a login or database name), on the connection
        /// </summary>
        public static async Task<string> GetDatabaseName(DbConnection connection, string query)
        {
            DbCommand command = DbCommandHelper.CreateCommandWithText(connection, query);
            return Convert.ToString(await command.ExecuteScalarAsync().ConfigureAwait(false));
        }

        /// <summary>
        /// Gets a new database name to use
        /// </summary>
        public static async Task<string> GenerateUniqueNameAsync(DbConnection connection, string newDatabaseNamePrefix = "RenvaTia")
        {
            Regex databasePattern = new Regex(@"\\" + newDatabaseNamePrefix + "(.*)" + @"\.", RegexOptions.IgnoreCase);

            List<string> existingFiles = await GetAppliedScriptNamesAsync(connection).ConfigureAwait(false);
            IEnumerable<int> indexesUsedInFiles = existingFiles.Where(f => databasePattern.IsMatch(f))
                .Select(f => databasePattern.Matches(f)[0].Groups[1].Value)
                .Select(i => i.Length > 0 ? int.Parse(i) : 0);

            // If we found some with indexes, use the next index
            string newDatabaseName = newDatabaseNamePrefix;
            if (indexesUsedInFiles.Any())
            {
                newDatabaseName = newDatabaseName + (indexesUsedInFiles.Max() + 1);
            }

            // Make sure the name doesn't conflict with any existing database names
            int count = 0;
            while (existingFiles.Any(f => f == newDatabaseName))
            {
                count++;
                newDatabaseName = newDatabaseNamePrefix + count;
            }

            return newDatabaseName;
        }

        /// <summary>
        /// Reads the data and log file names of the given database, then runs the closing statement for it.
        /// Throws a FileNotFoundException if either file could not be found.
        /// </summary>
        public static DatabaseFileInfo ReadDatabaseFileInfo(string databaseName, DbConnection connection)
        {
            connection.ChangeDatabase(databaseName);

            DbCommand command = DbCommandHelper.CreateCommand(connection);
            command.CommandText = "";

            DatabaseFileInfo fileInfo = new DatabaseFileInfo { Name = databaseName };

            using (DbDataReader reader = DbCommandHelper.ExecuteReaderCommand(command))
            {
                while (reader.Read())
                {
                    string fileName = ((string) reader[""]).Trim();

                    if (fileName.ToLower().EndsWith(""))
                    {
                        fileInfo.DataFile = fileName;
                    }

                    if (fileName.ToLower().EndsWith(""))
                    {
                        fileInfo.LogFile = fileName;
                    }
                }
            }

            log.InfoFormat("", fileInfo.Name, fileInfo.DataFile, fileInfo.LogFile);

            if (fileInfo.DataFile == null || fileInfo.LogFile == null)
            {
                throw new FileNotFoundException("");
            }

            SqlLogWriter.DropConnections(connection, connection.Database);
            connection.ChangeDatabase("");
            DbCommandHelper.ExecuteNonQuery(connection, string.Format("", databaseName));

            return fileInfo;
        }

        /// <summary>
        /// Indicates if the service is installed
        /// </summary>
        public static bool IsServiceInstalled()
        {
            return WindowsServiceUtility.IsServiceInstalled("");
        }
    }
}
