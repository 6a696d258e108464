/*
 * Runs an unattended install driven by a JSON config file that sits beside the executable. It
 * reads the settings and installs SQL Server Express when no SQL service is present and no
 * connection string is given. It then connects, builds a fresh database unless the connection
 * string names one, and sets up the license, the administrator account and an optional warehouse
 * link. The steps share inputDto, restoreUsed and databaseExists as instance state. The outcome
 * goes to Environment.ExitCode and autoInstallErrorMessage, and the finally block in InstallAsync
 * writes them back into the same config file, even after a failure.
 */
using Autofac;
using Selteza.Shared.Threading;
using Selteza.Shared.Utility;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SqlClient;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using RenvaTia.ApplicationCore;
using RenvaTia.ApplicationCore.Licensing;
using RenvaTia.ApplicationCore.Licensing.Warehouse;
using RenvaTia.AutoInstall.DTO;
using RenvaTia.Data;
using RenvaTia.Data.Administration;
using RenvaTia.Data.Administration.SqlServerSetup;
using RenvaTia.Data.Administration.SqlServerSetup.SqlInstallationFiles;
using RenvaTia.Data.Connection;
using Selteza.Shared.Data;
using Selteza.Shared.Security;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.Postal.Usps;
using RenvaTia.Shipping.Settings;
using RenvaTia.Users;
using DatabaseMaintenance = RenvaTia.Data.Administration.DatabaseMaintenance;

namespace RenvaTia.AutoInstall
{
    /// <summary>
    /// Auto installer class
    /// </summary>
    public class AutoInstaller
    {
        // Logger
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(AutoInstaller));

        // Config file name
        private const string configFileName = "AutoInstallRenvaTia.config";
        /// <summary>
        /// Set once in InstallAsync; LoadJson reads this path and WriteAutomateToConfig overwrites
        /// the same file.
        /// </summary>
        private string configFile = string.Empty;
        /// <summary>
        /// Set by CreateConnection: true when the connection string names a database.
        /// CreateDatabaseIfNecessary and CreateAndSetEnterpriseAccount then skip their work.
        /// </summary>
        private bool restoreUsed;
        /// <summary>
        /// Becomes true only after the creation script has run, so RemoveDatabaseIfCreated drops a
        /// database only when this run created it.
        /// </summary>
        private bool databaseExists;
        /// <summary>
        /// Holds the message from the most recent SetExitCode call; it is saved into the config
        /// file as AutoInstallErrorMessage.
        /// </summary>
        private string autoInstallErrorMessage = string.Empty;
        /// <summary>
        /// Null until LoadJson succeeds; while it is null, WriteAutomateToConfig writes nothing
        /// back.
        /// </summary>
        private AutoInstallRenvaTiaDto inputDto;

        /// <summary>
        /// Auto install RenvaTia main entry point
        /// </summary>
        public async Task InstallAsync(List<string> args)
        {
            log.Info(EnumDescriptions.GetDescription(AutoInstallerExitCodes.InstallationStarted));
            // Starts from Success so that any later SetExitCode call replaces it; ProcessFailure
            // treats an exit code of 0 as not yet set by any step.
            SetExitCode(AutoInstallerExitCodes.Success);

            try
            {
                // args[0] is later passed as the password for the license, the account and the
                // logon. With no argument the run fails before the config file is read, so the
                // finally block finds inputDto null and leaves the file untouched.
                if (args.Count < 1)
                {
                    SetExitCode(AutoInstallerExitCodes.InstallFailed, EnumDescriptions.GetDescription(AutoInstallerExitCodes.MissingFileName));
                    return;
                }

                // The config file is always looked up in the executable's folder under the fixed
                // name; the arguments never supply its path.
                configFile = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), configFileName);

                // If the AutoInstallRenvaTia file does not exist, return an error
                if (!File.Exists(configFile))
                {
                    SetExitCode(AutoInstallerExitCodes.InstallFailed, configFile + EnumDescriptions.GetDescription(AutoInstallerExitCodes.FileNotFound));
                    return;
                }

                // LoadJson throws on a read or parse failure or a null result; the catch below
                // then records the failure.
                LoadJson();
                string tangoEmail = inputDto.TangoEmail;

                // SQL Express is installed only when both hold: no SQL service is installed and
                // the config gives no connection string. A supplied connection string always means
                // an existing server is used.
                if (!DatabaseMaintenance.IsServiceInstalled() && string.IsNullOrWhiteSpace(inputDto.ConnectionString))
                {
                    AutoInstallerExitCodes sqlInstallationResult = InstallSqlExpress();

                    if (sqlInstallationResult != AutoInstallerExitCodes.Success)
                    {
                        SetExitCode(sqlInstallationResult, EnumDescriptions.GetDescription(AutoInstallerExitCodes.SqlInstallationFailed));
                        return;
                    }
                }

                // CreateConnection returns null after it has set its own exit code and message;
                // the call below replaces that message with the SQL installation failure text.
                ConnectionManager3 sqlConnection = CreateConnection();

                if (sqlConnection == null)
                {
                    SetExitCode(AutoInstallerExitCodes.InstallFailed, EnumDescriptions.GetDescription(AutoInstallerExitCodes.SqlInstallationFailed));
                    return;
                }

                // Create database, if needed
                CreateDatabaseIfNecessary(sqlConnection);

                // The manager is disconnected here because CreateAndSetEnterpriseAccount opens its
                // own ConnectionScope on the same manager.
                sqlConnection.Disconnect();

                // Creates an account, then sets it as the enterprise account
                await CreateAndSetEnterpriseAccount(sqlConnection, tangoEmail, args[0]).ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                // Exceptions from any step end here. ProcessFailure keeps an exit code that an
                // earlier step has already set.
                ProcessFailure(ex);
            }
            finally
            {
                // Write out the config file
                WriteAutomateToConfig();
            }
        }

        /// <summary>
        /// Load from the config file
        /// </summary>
        private void LoadJson()
        {
            string value;
            try
            {
                // A read or parse error is logged and rethrown unchanged, so InstallAsync's catch
                // sees the original exception.
                value = File.ReadAllText(configFile);
                inputDto = JsonConvert.DeserializeObject<AutoInstallRenvaTiaDto>(value);
            }
            catch (Exception ex)
            {
                log.Error(EnumDescriptions.GetDescription(AutoInstallerExitCodes.GettingConfigurationValuesFailed), ex);
                throw;
            }

            // Json.NET can yield null, for example for a file holding only the JSON literal null;
            // that case fails the install with the config path in the message.
            if (inputDto == null)
            {
                string message = configFile + EnumDescriptions.GetDescription(AutoInstallerExitCodes.CreateRenvaTiaDatabaseFailed);
                log.Error(EnumDescriptions.GetDescription(AutoInstallerExitCodes.CreateRenvaTiaDatabaseFailed) + message);
                SetExitCode(AutoInstallerExitCodes.InstallFailed, message);

                // Throwing stops InstallAsync. Since inputDto stays null, the config file is not
                // rewritten.
                throw new ArgumentException(message);
            }
        }

        /// <summary>
        /// Create the connection
        /// </summary>
        private ConnectionManager3 CreateConnection()
        {
            string username = string.Empty;
            string password = string.Empty;
            string database = string.Empty;
            string server = string.Empty;
            bool isIntegratedSecurity;
            // Only the masked form of the connection string reaches the log.
            log.Info("Configuration File ConnectionString = " + MaskPassword(inputDto.ConnectionString));

            // With no connection string, the local Express instance is used with Windows
            // authentication, restoreUsed is false and the database gets the default name below.
            if (string.IsNullOrWhiteSpace(inputDto.ConnectionString))
            {
                // the local Express server is the instance the program installs
                server = SqlInstance.Instance2017;
                isIntegratedSecurity = true;
                restoreUsed = false;
            }
            else
            {
                // A malformed connection string makes the builder throw; the exception reaches
                // InstallAsync's catch.
                SqlConnectionStringBuilder connectionBuilder = new SqlConnectionStringBuilder(inputDto.ConnectionString);
                server = connectionBuilder.DataSource;
                database = connectionBuilder.InitialCatalog;
                username = connectionBuilder.UserID;
                password = GetDecryptedPassword(connectionBuilder);
                // Integrated security is chosen for Active Directory integrated authentication or
                // when the user name or the password is blank. For example, "Server=x;User ID=sa"
                // with no password connects with Windows authentication.
                isIntegratedSecurity = connectionBuilder.Authentication == SqlAuthenticationMethod.ActiveDirectoryIntegrated ||
                    (string.IsNullOrWhiteSpace(username) || string.IsNullOrWhiteSpace(password));
                // Naming an initial catalog marks the run as using an existing database, which
                // turns off database creation and account setup.
                restoreUsed = !string.IsNullOrWhiteSpace(database);
            }

            ConnectionManager3.Initialize();

            ConnectionInfo connectionInfo;
            // When a connection manager is already active, its authentication mode seeds the new
            // connection info before the fields below overwrite server, user, password and auth
            // type.
            if (ConnectionManager3.HasActiveInstance())
            {
                log.Info("Existing connection information copied from current database session.");
                connectionInfo = new ConnectionInfo(ConnectionManager3.GetActiveInstance().AuthenticationMode);
            }
            else
            {
                log.Info("No existing connection info available; starting with fresh info.");
                connectionInfo = new ConnectionInfo();
            }

            connectionInfo.ServerInstance = server;
            connectionInfo.UserContext(username);
            connectionInfo.Password = password;
            connectionInfo.WindowsAuth = isIntegratedSecurity;

            // With no catalog given, the database name defaults to "RenvaTia".
            connectionInfo.DatabaseName = string.IsNullOrWhiteSpace(database) ? "RenvaTia" : database;

            ConnectionManager3 sqlConnection = new ConnectionManager3(connectionInfo);
            // If the connection cannot be opened, the failure message names the server and the
            // catalog, which is empty when none was given, and null is returned.
            if (!sqlConnection.IsOpen())
            {
                SetExitCode(AutoInstallerExitCodes.InstallFailed, EnumDescriptions.GetDescription(AutoInstallerExitCodes.ConnectingToDatabaseFailed) + server + EnumDescriptions.GetDescription(AutoInstallerExitCodes.SqlCatalog) + database + EnumDescriptions.GetDescription(AutoInstallerExitCodes.SetSqlInstanceFailed));
                return null;
            }

            return sqlConnection;
        }

        /// <summary>
        /// Get the connection string with any password hidden, for logging
        /// </summary>
        private static string MaskPassword(string connectionString)
        {
            try
            {
                // A null input is treated as an empty string. Any parse failure returns an empty
                // string, so this logging helper does not throw.
                SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder(connectionString ?? string.Empty);
                if (!string.IsNullOrEmpty(builder.Password))
                {
                    // Only a non-empty password is replaced; other keys stay visible in the log.
                    builder.Password = "*****";
                }

                return builder.ConnectionString;
            }
            catch (Exception)
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Decrypt the password
        /// </summary>
        /// <param name="connectionBuilder"></param>
        /// <returns></returns>
        private string GetDecryptedPassword(SqlConnectionStringBuilder connectionBuilder)
        {
            // The stored password is decrypted using the user ID. When that gives a blank result,
            // the stored value is used unchanged.
            string password = PasswordEncryptor.Decrypt(connectionBuilder.Password, connectionBuilder.UserID);
            if (string.IsNullOrWhiteSpace(password))
            {
                password = connectionBuilder.Password;
            }

            return password;
        }

        /// <summary>
        /// Set values in the json doc
        /// </summary>
        private void WriteAutomateToConfig()
        {
            // Write out the config file
            try
            {
                // inputDto is null when the argument was missing or loading failed; then there is
                // nothing to write back.
                if (inputDto == null)
                {
                    return;
                }

                log.Info("AutoInstallErrorMessage = " + autoInstallErrorMessage);
                inputDto.AutoInstallErrorMessage = autoInstallErrorMessage;
                // The whole DTO is serialized and overwrites the original file, so the file keeps
                // its settings plus the latest error message.
                string value = JsonConvert.SerializeObject(inputDto);
                File.WriteAllText(configFile, value);
            }
            catch (Exception ex)
            {
                // This runs from the finally block, so a write failure replaces whatever exit code
                // the install had reached with Unknown.
                SetExitCode(AutoInstallerExitCodes.Unknown, EnumDescriptions.GetDescription(AutoInstallerExitCodes.SettingValuesInConfigurationFileFailed) + ex.Message);
                log.Error(ex);
            }
        }

        /// <summary>
        /// Install SQL Server Express
        /// </summary>
        private static AutoInstallerExitCodes InstallSqlExpress()
        {
            log.Info(EnumDescriptions.GetDescription(AutoInstallerExitCodes.InstallingSqlExpress));

            // The SQL installer's dependencies come from a child scope that is disposed when this
            // method returns.
            using (ILifetimeScope lifetimeScope = ApplicationContainer.BeginScope())
            {
                // Initialize SQL
                ISqlScriptSource sqlInstallationFilesBuilder = lifetimeScope.Resolve<ISqlScriptSource>();
                SetupContext ui = lifetimeScope.Resolve<SetupContext>();
                SqlServerInstaller sqlInstaller = new SqlServerInstaller(sqlInstallationFilesBuilder, ui);

                sqlInstaller.RelaunchElevated(true);
                log.Info($"{EnumDescriptions.GetDescription(AutoInstallerExitCodes.InstalledSqlExpress)}{sqlInstaller.GetExitCode()}");
                // The installer's exit code is reduced to two results: 0 maps to Success and any
                // other value to InstallFailed.
                return sqlInstaller.GetExitCode() == 0 ? AutoInstallerExitCodes.Success : AutoInstallerExitCodes.InstallFailed;
            } // End lifetime scope
        }

        /// <summary>
        /// Create the database if it has to
        /// </summary>
        private void CreateDatabaseIfNecessary(ConnectionManager3 sqlConnection)
        {
            log.Info(EnumDescriptions.GetDescription(AutoInstallerExitCodes.EnsuringDatabaseExists));
            // A named database is used as it stands and is never removed or recreated.
            if (restoreUsed)
            {
                log.Info(EnumDescriptions.GetDescription(AutoInstallerExitCodes.RestoringExistingDatabase) + sqlConnection.AuthenticationMode.DatabaseName);
                return;
            }

            // The database name is cleared so the next connections carry no database name while
            // RemoveDatabase and the creation script run.
            sqlConnection.AuthenticationMode.DatabaseName = string.Empty;
            try
            {
                using (DbConnection con = sqlConnection.CreateConnection())
                {
                    log.Info(EnumDescriptions.GetDescription(AutoInstallerExitCodes.RemovingDatabase));
                    // Each step gets its own connection: RemoveDatabase runs on the first, and a
                    // second one is opened for the creation script.
                    SqlLogWriter.RemoveDatabase(con);
                }

                using (DbConnection con = sqlConnection.CreateConnection())
                {
                    log.Info(EnumDescriptions.GetDescription(AutoInstallerExitCodes.CreatingSdDatabase));
                    DatabaseMaintenance.ApplyScriptWithDefaultPath(DatabaseMaintenance.GetRegisteredInstanceName(), con);
                    // The registered instance name becomes the target database for later
                    // connections. databaseExists is set only after the script ran, so a rollback
                    // does not drop a database that was never created.
                    sqlConnection.AuthenticationMode.DatabaseName = DatabaseMaintenance.GetRegisteredInstanceName();
                    databaseExists = true;
                }

                log.Info(EnumDescriptions.GetDescription(AutoInstallerExitCodes.ClearingSqlPools));
                // Pools are cleared so pooled connections made before the database existed are not
                // reused for schema setup.
                SqlConnection.ClearAllPools();

                using (ConnectionScope scope = new ConnectionScope(sqlConnection))
                {
                    log.Info(EnumDescriptions.GetDescription(AutoInstallerExitCodes.InitializingSchema));
                    DatabaseMaintenance.InstallDatabase();
                }
            }
            catch (Exception ex)
            {
                // The failure is recorded, any database created here is rolled back, and the
                // exception is rethrown to InstallAsync, whose ProcessFailure keeps the code set
                // here.
                ProcessFailure(ex);
                RemoveDatabaseIfCreated(sqlConnection);

                throw;
            }
        }

        /// <summary>
        /// Delete the database if it was created
        /// </summary>
        private void RemoveDatabaseIfCreated(ConnectionManager3 sqlConnection)
        {
            log.Info(EnumDescriptions.GetDescription(AutoInstallerExitCodes.RemovingDatabaseClause) + databaseExists);
            // Nothing is dropped unless this run created the database.
            if (!databaseExists)
            {
                log.Info(EnumDescriptions.GetDescription(AutoInstallerExitCodes.DatabaseDoesNotExist));
                return;
            }

            // Remove the database since it was created.
            try
            {
                log.Info(EnumDescriptions.GetDescription(AutoInstallerExitCodes.RemovingDatabase));
                // A SqlException here sets InstallFailed and is rethrown, leaving databaseExists
                // true and the database name unchanged.
                DatabaseMaintenance.ChangeDatabaseName(sqlConnection, DatabaseMaintenance.GetRegisteredInstanceName());
            }
            catch (SqlException ex)
            {
                SetExitCode(AutoInstallerExitCodes.InstallFailed, EnumDescriptions.GetDescription(AutoInstallerExitCodes.RemovingDatabase) + ex.Message);
                ProcessFailure(ex);
                throw;
            }

            // The state is reset only after a successful removal.
            sqlConnection.AuthenticationMode.DatabaseName = string.Empty;
            databaseExists = false;
        }

        /// <summary>
        /// Set Application Exit Code
        /// </summary>
        private void SetExitCode(AutoInstallerExitCodes exitCode, string message = "")
        {
            log.Info(exitCode.ToString() + message);
            // Each call overwrites both the process exit code and the stored message, so the last
            // call wins; the default empty message clears an earlier one.
            Environment.ExitCode = (int) exitCode;
            autoInstallErrorMessage = message;
        }

        /// <summary>
        /// Process a failure
        /// </summary>
        private void ProcessFailure(Exception ex)
        {
            log.Error(ex);

            // Check the exit code to see if it is set by a specific action, 
            // if not (launched class may set the code in specific cases) set default and error message
            if (Environment.ExitCode == 0)
            {
                SetExitCode(AutoInstallerExitCodes.Unknown, ex.Message);
            }
        }

        /// <summary>
        /// Create an enterprise account
        /// </summary>
        private async Task CreateAndSetEnterpriseAccount(ConnectionManager3 sqlConnection, string tangoEmail, string password)
        {
            log.Info(EnumDescriptions.GetDescription(AutoInstallerExitCodes.CreatingAdministratorAccount));
            // With an existing database, no license, account or warehouse setup is done.
            if (restoreUsed)
            {
                log.Info(EnumDescriptions.GetDescription(AutoInstallerExitCodes.RestoringExistingDatabase) + sqlConnection.AuthenticationMode.DatabaseName);
                return;
            }

            // The ConnectionScope runs the resolved services against the installer's connection,
            // and the lifetime scope disposes them when the method ends.
            using (ConnectionScope scope = new ConnectionScope(sqlConnection))
            using (ILifetimeScope lifetimeScope = ApplicationContainer.BeginScope())
            {
                UspsAccountSetup uspsAccountSetup = lifetimeScope.Resolve<UspsAccountSetup>();
                ShippingSettingsManager2 shippingSettings = lifetimeScope.Resolve<ShippingSettingsManager2>();
                ILicenseFactory licenseFactory = lifetimeScope.Resolve<ILicenseFactory>();
                UserAccountService userAccountService = lifetimeScope.Resolve<UserAccountService>();
                SettingsProvider settings = lifetimeScope.Resolve<SettingsProvider>();

                // Don't deal with Usps.
                uspsAccountSetup.DisableEndiciaScanFormSummaryReporting();
                shippingSettings.ResetSettings();

                log.Info(EnumDescriptions.GetDescription(AutoInstallerExitCodes.AcceptingEula));
                // License, account and logon all use the config's email and the password from
                // args[0], in this order: license, then user authentication, then session logon.
                licenseFactory.CreateLicense(tangoEmail, password);

                log.Info(EnumDescriptions.GetDescription(AutoInstallerExitCodes.CreatingAdministratorAccount));
                userAccountService.AuthenticateUser(tangoEmail, password, true);

                log.Info(EnumDescriptions.GetDescription(AutoInstallerExitCodes.ActivatingPortal));
                UserSession2.TryLogon(tangoEmail, password, true);

                // Only link the warehouse when one was given and this installation
                // isn't already connected to a warehouse.
                if (!string.IsNullOrWhiteSpace(inputDto.Warehouse.ID) &&
                    string.IsNullOrWhiteSpace(inputDto.Warehouse.Details?.RenvaTiaDatabaseId) &&
                    string.IsNullOrWhiteSpace(settings.GetConfiguration().WarehouseID))
                {
                    log.Info(EnumDescriptions.GetDescription(AutoInstallerExitCodes.ActivatingWarehouse));
                    WarehouseAccountService warehouseService = lifetimeScope.Resolve<WarehouseAccountService>();
                    // Only the warehouse lookup can fail this method with InstallFailed. The
                    // license, account and logon done above are not undone.
                    OperationResult result = await warehouseService.GetWarehouseAccount(inputDto.Warehouse.ID).ConfigureAwait(false);

                    if (result.Failure)
                    {
                        // We'll only fail the installation if the warehouse call fails. The eula/admin account/portal
                        // account are required to be able to connect.
                        SetExitCode(AutoInstallerExitCodes.InstallFailed, EnumDescriptions.GetDescription(AutoInstallerExitCodes.ActivatingWarehouseFailed) + result.Message);
                        return;
                    }

                    // UpdateWarehouseID is passed as a callback that fills the warehouse fields on
                    // the stored configuration.
                    settings.UpdateConfiguration(UpdateWarehouseID);
                }
            }
        }

        /// <summary>
        /// Sets the warehoue ID on the given configuration entity
        /// </summary>
        private void UpdateWarehouseID(ConfigurationEntity configuration)
        {
            configuration.WarehouseID = inputDto.Warehouse.ID;
            // When Details is absent, the warehouse name is set to null while the ID is still
            // stored.
            configuration.WarehouseName = inputDto.Warehouse.Details?.Name;
        }
    }
}
