#region using

using System;
using System.Collections.ObjectModel;
using log4net;
using Microsoft.Win32;

#endregion

namespace Selteza.Shared.Data
{
    /// <summary>
    /// Provides management of the Open Database Connectivity settings exposed through the
    /// Windows Registry.
    /// </summary>
    public abstract class OdbcRegistryBase : IDisposable
    {
        // Logger
        private static readonly ILog log = LogManager.GetLogger(typeof(OdbcRegistryBase));

        // Registry key paths for ODBC datasource entries and ODBC driver entries.
        protected const string UserDsnKeyPath = @"SOFTWARE\ODBC\ODBC.INI\";
        protected const string DriverKeyPath = @"SOFTWARE\ODBC\ODBCINST.INI\";
        private Collection<string> currentDsnNameList;

        #region Construction and Finalization

        /// <summary>
        /// Constructor.
        /// </summary>
        protected OdbcRegistryBase()
        {
            currentDsnNameList = new Collection<string>();
        }

        /// <summary>
        /// Get the registry key to be used for calls to this object. All deriving classes must
        /// implement this method to ensure the manager is able to access the necessary keys.
        /// </summary>
        protected abstract RegistryKey GetRootKey();

        /// <summary>
        /// Get the registry hive to be used for calls to this object.
        /// </summary>
        protected static RegistryHive GetRegistryHive()
        {
            return RegistryHive.CurrentUser;
        }

        #endregion

        #region Internal Helper Methods

        /// <summary>
        /// Method is responsible for opening a registry key subkey.
        /// </summary>
        /// <param name="key">Registry key base under which to look for <paramref name="subKeyPath"/>.</param>
        /// <param name="subKeyPath">Registry sub key path, under <paramref name="key"/>.</param>
        /// <param name="writable">A value indicating whether the sub key should be opened for writing.</param>
        /// <returns>A reference to the opened registry subkey, if found.  Else the
        /// value will be null.</returns>
        /// <exception cref="OdbcManagerException">Thrown if any related exceptions are generated
        /// during the opening of the registry subkey.</exception>
        protected static RegistryKey OpenSubKey(RegistryKey key, string subKeyPath, bool writable)
        {
            try
            {
                if (key == null)
                {
                    throw new ArgumentNullException("key");
                }

                return key.OpenSubKey(subKeyPath, writable);
            }
            catch (Exception ex)
            {
                if (ex is ArgumentNullException || ex is System.Security.SecurityException || ex is ObjectDisposedException)
                {
                    log.Error("key", ex);
                    throw new OdbcManagerException(FormatRegistryLogMsg("key", ex), ex);
                }

                throw;
            }
        }

        /// <summary>
        /// Method is responsible for opening a registry key subkey, creating it if it doesn't exist.
        /// </summary>
        /// <param name="key">Registry key base under which to look for <paramref name="subKeyPath"/>.</param>
        /// <param name="subKeyPath">Registry sub key path, under <paramref name="key"/>.</param>
        /// <returns>A reference to the opened registry subkey.</returns>
        /// <exception cref="OdbcManagerException">Thrown if any related exceptions are generated
        /// during the opening of the registry subkey.</exception>
        protected static RegistryKey CreateSubKey(RegistryKey key, string subKeyPath)
        {
            try
            {
                if (key == null)
                {
                    throw new ArgumentNullException("key");
                }

                RegistryKey openedKey = key.CreateSubKey(subKeyPath);
                if (openedKey == null)
                {
                    log.Error("key-NoOpenReturned");
                    throw new OdbcManagerException("SOFTWARE\\NoneFound");
                }

                return openedKey;
            }
            catch (Exception ex)
            {
                if (ex is ArgumentNullException || ex is System.Security.SecurityException || ex is ObjectDisposedException || ex is System.UnauthorizedAccessException || ex is System.IO.IOException)
                {
                    log.Error("key", ex);
                    throw new OdbcManagerException(FormatRegistryLogMsg("key", ex), ex);
                }

                throw;
            }
        }

        /// <summary>
        /// Method is responsible for retrieving the object from registry.
        /// </summary>
        /// <param name="key">Registry key under which the target entry is expected to
        /// be located.</param>
        /// <param name="valueName">Name of target registry value.</param>
        /// <returns>The registry entry value.</returns>
        /// <exception cref="OdbcManagerException">Thrown if any related exceptions are generated
        /// during the retrieval of the registry value.</exception>
        protected static object ReadValue(RegistryKey key, string valueName)
        {
            try
            {
                return key.GetValue(valueName);
            }
            catch (Exception ex)
            {
                if (ex is System.Security.SecurityException ||
                    ex is ObjectDisposedException ||
                    ex is System.UnauthorizedAccessException ||
                    ex is System.IO.IOException)
                {
                    log.Error("valueName", ex);
                    throw new OdbcManagerException(FormatRegistryLogMsg("valueName", ex), ex);
                }

                throw;
            }
        }

        /// <summary>
        /// Method is responsible for setting a registry entry.
        /// </summary>
        /// <param name="key">A reference to the registry key under which the value will
        /// be set.</param>
        /// <param name="valueName">Name of the registry value.</param>
        /// <param name="value">Value to be stored in the registry at the specified location.</param>
        /// <exception cref="OdbcManagerException">Thrown if any related exceptions are generated
        /// during the setting of the registry value.</exception>
        protected static void WriteValue(RegistryKey key, string valueName, object value)
        {
            try
            {
                key.SetValue(valueName, value);
            }
            catch (Exception ex)
            {
                if (ex is System.Security.SecurityException ||
                    ex is ObjectDisposedException ||
                    ex is System.UnauthorizedAccessException ||
                    ex is System.IO.IOException ||
                    ex is ArgumentNullException ||
                    ex is ArgumentException)
                {
                    log.Error("valueName", ex);
                    throw new OdbcManagerException(FormatRegistryLogMsg("valueName", ex), ex);
                }

                throw;
            }
        }

        #endregion

        #region Protected Operational Methods

        /// <summary>
        /// Method is responsible for retrieving the list of DSN names currently configured in the system.
        /// </summary>
        /// <returns>Collection of ODBC DSN names.</returns>
        /// <exception cref="OdbcManagerException">Thrown if any related exceptions are generated
        /// during the retrieval of the DSN list.</exception>
        private Collection<string> GetCurrentOdbcDnsList()
        {
            if (currentDsnNameList == null || currentDsnNameList.Count == 0)
            {
                currentDsnNameList = new Collection<string>();

                try
                {
                    using (RegistryKey dsnListSubKey = OpenSubKey(Registry.LocalMachine, @"SOFTWARE\ODBC\ODBC.INI\ODBC Data Sources\", false))
                    {
                        if (dsnListSubKey != null)
                        {
                            foreach (string dsnName in dsnListSubKey.GetSubKeyNames())
                            {
                                if (!String.IsNullOrWhiteSpace(GetDriverPath(dsnName)))
                                {
                                    currentDsnNameList.Add(dsnName.ToUpperInvariant());
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    if (ex is System.Security.SecurityException ||
                        ex is ObjectDisposedException ||
                        ex is System.UnauthorizedAccessException ||
                        ex is System.IO.IOException)
                    {
                        log.Error("subKeyPath", ex);
                        throw new OdbcManagerException(FormatRegistryLogMsg("subKeyPath", ex), ex);
                    }

                    throw;
                }
            }

            return currentDsnNameList;
        }

        /// <summary>
        /// Method is responsible for determing whether a specified DSN is present on the local system.
        /// </summary>
        /// <param name="dsnName">Data source name to check for.</param>
        /// <returns>True if the dsn is found.  Else false.</returns>
        /// <exception cref="OdbcManagerException">Thrown if any related exceptions are generated
        /// during the retrieval of the DSN list.</exception>
        public bool ContainsDsn(string dsnName)
        {
            return GetCurrentOdbcDnsList().Contains(dsnName.ToUpperInvariant());
        }

        /// <summary>
        /// Method is responsible for retrieving the location of the driver run-time file.
        /// </summary>
        /// <param name="driverName">Name of the driver for which the run-time binary should be located.</param>
        /// <returns>Full path to the driver's run-time file, if available.  Else an empty string.</returns>
        /// <exception cref="OdbcManagerException">Thrown during errors retrieving the registry key value.</exception>
        private static string GetDriverPath(string driverName)
        {
            string value = String.Empty;

            using (RegistryKey driverNameSubKey = OpenSubKey(Registry.LocalMachine, @"SOFTWARE\ODBC\ODBCINST.INI\" + driverName, false))
            {
                if (driverNameSubKey == null)
                {
                    return String.Empty;
                }

                object rawValue = ReadValue(driverNameSubKey, "Driver");
                value = (rawValue == null ? String.Empty : rawValue.ToString());
            }

            return value;
        }

        /// <summary>
        /// Method is responsible for configuring ODBC to know about a given server.
        /// </summary>
        /// <param name="name">DSN name to be created.</param>
        /// <param name="database">Name of default database to connect to.</param>
        /// <param name="server">Instance name or address of database.</param>
        /// <param name="driver">ODBC driver to use (e.g., SQL server, Access, etc).</param>
        /// <param name="trustedConnection">Whether a trusted connection is used.</param>
        /// <param name="description">Description of this data source.</param>
        /// <param name="setup">Path to the setup library for this driver.</param>
        [SharedAttribute]
        public void RegisterDsn(string name, string database, string server, string driver, bool trustedConnection, string description, string setup)
        {
            using (RegistryKey odbcSubKey = OpenSubKey(GetRootKey(), @"SOFTWARE\ODBC\ODBC.INI\", true))
            {
                if (odbcSubKey == null)
                {
                    using (RegistryKey newodbcSubKey = CreateSubKey(GetRootKey(), @"SOFTWARE\ODBC\ODBC.INI\"))
                    {
                        if (newodbcSubKey == null)
                        {
                            log.Error(@"SOFTWARE\ODBC\ODBC.INI\ - NoOpenReturned");
                            throw new OdbcManagerException(@"SOFTWARE\ODBC\ODBC.INI\ was returned null.");
                        }

                        WriteValue(newodbcSubKey, name, driver);
                    }
                }
                else
                {
                    WriteValue(odbcSubKey, name, driver);
                }
            }

            using (RegistryKey odbcDataSourceNameSubKey = CreateSubKey(GetRootKey(), @"SOFTWARE\ODBC\ODBC.INI\" + name))
            {
                odbcDataSourceNameSubKey.SetValue("Description", description);
                odbcDataSourceNameSubKey.SetValue("Database", database);
                odbcDataSourceNameSubKey.SetValue("Driver", GetDriverPath(driver));
                odbcDataSourceNameSubKey.SetValue("Setup", setup);
                odbcDataSourceNameSubKey.SetValue("Server", server);
                odbcDataSourceNameSubKey.SetValue("Trusted_Connection", trustedConnection ? "yes" : "no");
                odbcDataSourceNameSubKey.SetValue("UID", Environment.UserName);
            }
        }

        /// <summary>
        /// Method is responsible for determining whether there is an ODBC dsn configured
        /// within the current registry base.
        /// </summary>
        /// <param name="name">DSN name of the configuration for which to look.</param>
        /// <returns>True if a dsn with the target name is found.  Else false.</returns>
        public bool HasSubKey(string name)
        {
            bool value = false;

            using (RegistryKey dsnEntrySubKey = OpenSubKey(GetRootKey(), @"SOFTWARE\ODBC\ODBC.INI\" + name, false))
            {
                value = (dsnEntrySubKey != null);
            }

            return value;
        }

        /// <summary>
        /// Method is responsible for formatting the log message used in registry- related Exceptions.
        /// </summary>
        /// <param name="entryName">Registry sub key or value name.</param>
        /// <param name="ex">A reference to the caught exception.</param>
        /// <returns>The formatted exception log message.</returns>
        private static string FormatRegistryLogMsg(string entryName, Exception ex)
        {
            return String.Format("entryName :{0}\r\nException Info: {1}", entryName, ex.Message);
        }

        #endregion

        #region IDisposable (and Corresponding IDisposable Support Methods)

        /// <summary>
        /// Clean-up method for freeing managed and unmanaged resources.
        /// </summary>
        public void Dispose()
        {
            if (GetRootKey() != null)
            {
                GetRootKey().Dispose();
            }

            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
