using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Linq;
using Selteza.Shared;
using Selteza.Shared.Utility;
using Selteza.Shared.Win32;
using log4net;
using Microsoft.Win32;
using RenvaTia.Data.Connection;

namespace RenvaTia.Data.Administration.SqlServerSetup
{
    /// <summary>
    /// Class for nteracting with SQL Server - locally and remotely
    /// </summary>
    public static class SqlInstance
    {
        private const string LocalDbRegistryKey = "SOFTWARE\\Microsoft\\Microsoft SQL Server Local DB\\Installed Versions";

        /// <summary>
        /// The local SQL Server instance the program installs (SQL Server 2017 Express and later)
        /// </summary>
        public const string Instance2017 = @"(local)\SQLEXPRESS";

        /// <summary>
        /// Whether that instance is installed on this computer
        /// </summary>
        public static bool IsSqlServerInstalled() => IsInstanceInstalled(GetDefaultInstanceName());

        /// <summary>
        /// Gets the name of the default database instance
        /// </summary>
        public static string GetDefaultInstanceName()
        {
            return "SQLEXPRESS";
        }

        /// <summary>
        /// Gets the name of the LocalDB instance
        /// </summary>
        public static string GetLocalDbInstanceName()
        {
            return "MSSQLLocalDB";
        }

        /// <summary>
        /// Gets the instance to use when no LocalDB instance could be used.
        /// Ordering via version:
        /// - 2022
        /// - 2019
        /// - 2017
        /// </summary>
        public static string GetFallbackInstanceName()
        {
            if (RegistryStore.HasSubKey(Registry.LocalMachine, @"SOFTWARE\Microsoft\Microsoft SQL Server\Instance Names\SQL\2022") ||
                RegistryStore.HasSubKey(Registry.LocalMachine, @"SOFTWARE\Microsoft\Microsoft SQL Server\Instance Names\SQL\2019") ||
                RegistryStore.HasSubKey(Registry.LocalMachine, @"SOFTWARE\Microsoft\Microsoft SQL Server\Instance Names\SQL\2017"))
            {
                return @"(local)\SQLEXPRESS";
            }

            return @"(localdb)\MSSQLLocalDB";
        }

        /// <summary>
        /// Gets the name of the detected database instance.
        /// </summary>
        public static string FindInstalledInstance()
        {
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(LocalDbRegistryKey))
            {
                if (key != null)
                {
                    string localDBInstance = key.GetValue("MSSQLLocalDB") as string;
                    if (localDBInstance != null && IsInstanceInstalled(localDBInstance))
                    {
                        string instanceDbServer = $"{Environment.MachineName}{@"\LOCALDB#"}{localDBInstance}";
                        if (FindWorkingConnection(instanceDbServer, null) != null)
                        {
                            return instanceDbServer;
                        }
                    }
                }
            }

            return GetFallbackInstanceName();
        }

        /// <summary>
        /// Gets the name of the server from the server instance
        /// </summary>
        public static string GetFirstPathSegment(string instance)
        {
            ArgumentChecker.EnsureNotNull(instance, "instance");
            string[] parsed = instance.Split('\\');
            if(parsed.Length < 1)
            {
                return "";
            }
            return parsed[0];
        }


        /// <summary>
        /// Gets the name of the server instance from the format 'servername\instancename'
        /// </summary>
        public static string GetSecondPathSegment(string instance)
        {
            ArgumentChecker.EnsureNotNull(instance, "instance");

            // Format is "servername\instancename"
            string[] parsed = instance.Split('\\');

            // If its length is less than 2 assume the server is using the default instance
            if (parsed.Length < 2 || parsed[1].Length == 0)
            {
                return "";
            }

            // Return the instance
            return parsed[1];
        }

        /// <summary>
        /// Get the full path of the directory that contains setup.exe for the given SingleInstance path
        /// </summary>
        public static string GetInstancePath(string serverInstance)
        {
            // See if we are installed at all
            if (string.IsNullOrEmpty(serverInstance))
            {
                serverInstance = GetDefaultInstanceName();
            }

            RegistryKey key = null;
            try
            {
                key = Registry.LocalMachine.OpenSubKey(@"Software\Selteza\RenvaTia");
                if (key == null && PlatformInfo.Is64BitProcess())
                {
                    key = Registry.LocalMachine.OpenSubKey(@"Software\Wow6432Node\Selteza\RenvaTia");
                }

                if (key == null)
                {
                    throw new NotFoundException(@"Could not find Selteza\RenvaTia key in registry.");
                }

                string setupPath = key.GetValue(serverInstance) as string;
                if (string.IsNullOrEmpty(setupPath))
                {
                    throw new NotFoundException($@"Could not find 'Selteza\RenvaTia\{serverInstance}' key in registry.");
                }

                log.InfoFormat 
                        ("Found {1} Setup directory {0}", setupPath, serverInstance);
                return setupPath;
            }
            finally
            {
                if (key != null)
                {
                    key.Close();
                }
            }
        }

        /// <summary>
        /// See if we are installed at all to a local databsae
        /// </summary>
        public static bool IsInstanceInstalled(string serverInstance)
        {
            if (string.IsNullOrEmpty(serverInstance))
            {
                serverInstance = GetDefaultInstanceName();
            }

            // The 64-bit installer writes to Wow6432Node, the 32-bit to does not
            if (MatchesExistingSetupPath(serverInstance, @"Software\Selteza\RenvaTia"))
            {
                return true;
            }

            return PlatformInfo.Is64BitProcess() && MatchesExistingSetupPath(serverInstance, @"Software\Wow6432Node\Selteza\RenvaTia");
        }

        /// <summary>
        /// Detect if an instance of LocalDB has been installed
        /// </summary>
        public static bool IsLocalDbInstalled()
        {
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(LocalDbRegistryKey))
            {
                return key != null;
            }
        }

        /// <summary>
        /// Does the given registry key have a value containing the setup directory that matches the specified server instance
        /// </summary>
        private static bool MatchesExistingSetupPath(string serverInstance, string registryKeyName)
        {
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(registryKeyName))
            {
                if (key != null)
                {
                    string[] valueNames = key.GetValue("INSTANCENAMES") as string[];
                    if (valueNames != null)
                    {
                        // See if the instance name exists in INSTANCENAMES, 
                        foreach (string valueName in valueNames)
                        {
                            if (string.Equals(valueName, serverInstance, StringComparison.CurrentCultureIgnoreCase))
                            {
                                return true;
                            }
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Find connection settings that can connect to the given server instance, or null if none can
        /// </summary>
        public static ConnectionInfo FindWorkingConnection(string serverInstance, ConnectionInfo existingConnection = null)
        {
            List<ConnectionInfo> candidates = new List<ConnectionInfo>();

            // Try the existing credentials first if they are for the same instance
            if (existingConnection != null)
            {
                if (existingConnection.WindowsAuth || !string.IsNullOrWhiteSpace(existingConnection.Username))
                {
                    if (existingConnection.ServerInstance == serverInstance)
                    {
                        candidates.Add(new ConnectionInfo(existingConnection));
                    }
                }
            }

            ConnectionInfo sqlLogin = new ConnectionInfo();
            sqlLogin.UserContext("sa");
            sqlLogin.Password = GetLocalDbInstanceName();
            sqlLogin.WindowsAuth = false;
            candidates.Add(sqlLogin);

            ConnectionInfo windowsLogin = new ConnectionInfo();
            windowsLogin.WindowsAuth = true;
            candidates.Add(windowsLogin);

            foreach (ConnectionInfo candidate in candidates)
            {
                try
                {
                    candidate.ServerInstance = serverInstance;
                    candidate.DatabaseName = "";

                    ConnectionManager3 connectionManager = new ConnectionManager3(candidate);
                    connectionManager.WaitForAvailability(TimeSpan.FromSeconds(3));

                    return candidate;
                }
                catch (SqlException ex)
                {
                    log.Info("Could not connect to the server instance with the candidate credentials.", ex);
                }
            }

            return null;
        }

        /// <summary>
        /// Find the SQL Server instances that are available on the network
        /// </summary>
        /// <returns>An array of human readable server names</returns>
        public static string[] GetSqlServerInstances() =>
            SqlDataSourceEnumerator.Instance.GetDataSources().Rows.Cast<DataRow>().Where(x => !string.IsNullOrWhiteSpace(x["instanceName"]?.ToString()))
                .Select(x => $"{x["serverName"]}{(string.IsNullOrWhiteSpace(x["instanceName"]?.ToString()) ? string.Empty : "\\")}{x["instanceName"]}").OrderBy(x => x).ToArray();

        static readonly ILog log = LogManager.GetLogger(typeof(SqlInstance));
    }
}
