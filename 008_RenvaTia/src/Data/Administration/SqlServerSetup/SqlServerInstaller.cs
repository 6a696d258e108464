/*
 * Runs SQL Server setup for the application. It picks a LocalDB or Express installer from the
 * configured installation files, checks it by SHA1 checksum, downloads it when that check fails,
 * runs it silently and records the outcome in Environment.ExitCode. The public Relaunch methods
 * start this executable again, hidden and elevated where supported, with command-line arguments.
 * Each one resets the shared exitCode field, and OnProcessExited later stores the child's exit
 * code and raises Exited, so GetExitCode has meaning only after that event. The nested
 * InstallCommand parses and validates an action, resolves an installer from the container and
 * dispatches to install, LocalDB install, upgrade, migration or database-name creation. Migration
 * moves the active database and its archives into another instance and attaches them; upgrade runs
 * the installer's upgrade action, grants sysadmin and restarts the instance's service.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Common;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using System.Management;
using System.Net;
using System.Security.Principal;
using System.ServiceProcess;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Autofac;
using Selteza.Shared;
using Selteza.Shared.Data;
using Selteza.Shared.Utility;
using Selteza.Shared.Win32;
using log4net;
using Microsoft.Win32;
using NDesk.Options;
using RenvaTia.ApplicationCore;
using RenvaTia.ApplicationCore.Interaction;
using RenvaTia.Data.Connection;
using RenvaTia.Stores.Orders.Archive;

namespace RenvaTia.Data.Administration.SqlServerSetup
{
    /// <summary>
    /// Class for working with an instance of Sql Server
    /// </summary>
    [SuppressMessage("CSharp.Analyzers", "CA5350: Do not use insecure cryptographic algorithm SHA1", Justification = "This is what RenvaTia currently uses")]
    public class SqlServerInstaller
    {
        // Logger
        static readonly ILog log = LogManager.GetLogger(typeof(SqlServerInstaller));

        // Action to notify when process has exited
        EventHandler processExited;

        /// <summary>
        /// Used only by IsNetFrameworkInstalled, which refreshes its .NET version list before
        /// reading it.
        /// </summary>
        readonly SetupContext setupContext;

        /// <summary>
        /// Installers offered by the script source, read once in the constructor. Every edition
        /// check and installer lookup below searches this sequence.
        /// </summary>
        readonly IEnumerable<SqlInstallationFiles.InstallationFile> sqlInstallationFiles;

        // Exit code for the last process that was tracked
        int exitCode;

        /// <summary>
        /// Compared only in GetErrorMessage, which returns the same number as text.
        /// </summary>
        const int ERROR_SQL_UPGRADE_REQUIRED = -2068774911;

        // Exit code representing a required reboot
        const int ERROR_SUCCESS_REBOOT_REQUIRED = 3010;
        /// <summary>
        /// Exit code recorded whenever an install, migration, name creation or upgrade fails with
        /// an exception other than Win32Exception.
        /// </summary>
        const int UserProvidedException = -201;
        /// <summary>
        /// Referenced here only by GetErrorMessage.
        /// </summary>
        const int MissingDependencyException = -200;

        /// <summary>
        /// Constructor
        /// </summary>
        public SqlServerInstaller(SqlInstallationFiles.ISqlScriptSource installFiles, SetupContext setupContext)
        {
            // Later calls that refresh and read .NET runtime information need this context.
            this.setupContext = setupContext;
            // The script source is queried only here. A script source added or changed after
            // construction is not seen by this instance.
            sqlInstallationFiles = installFiles.GetInstallationScripts();
        }

        /// <summary>
        /// Add a handler for when a process will exit
        /// </summary>
        public event EventHandler Exited
        {
            // The delegate is kept in processExited so OnProcessExited can raise it after any
            // relaunched child exits. Adding the same handler twice makes it run twice.
            add { processExited = (EventHandler) Delegate.Combine(processExited, value); }
            // Delegate.Remove takes out the last matching registration and leaves the delegate
            // unchanged if the handler was never added.
            remove { processExited = (EventHandler) Delegate.Remove(processExited, value); }
        }

        /// <summary>
        /// Reboot required exit code
        /// </summary>
        public static int GetRebootRequiredCode() => ERROR_SUCCESS_REBOOT_REQUIRED;

        /// <summary>
        /// Is any 2017 installer available
        /// </summary>
        public bool HasSql2017Installer() =>
            sqlInstallationFiles.Any(x => x.Edition == SqlInstallationFiles.SqlServerEditionType.Express2017 || x.Edition == SqlInstallationFiles.SqlServerEditionType.LocalDb2017);

        /// <summary>
        /// Is any 2014 installer available
        /// </summary>
        public bool HasSql2014Installer() =>
            sqlInstallationFiles.Any(x => x.Edition == SqlInstallationFiles.SqlServerEditionType.Express2014 || x.Edition == SqlInstallationFiles.SqlServerEditionType.LocalDb2014);

        /// <summary>
        /// Is the installed .NET runtime below 4.5
        /// </summary>
        public static bool IsFrameworkBelow45()
        {
            // The version of the runtime the process is running on, not a list of installed
            // frameworks.
            Version version = PlatformInfo.GetRuntimeVersion();

            // Any major version above 4 counts as 4.5 or newer whatever its minor number. For
            // example, 5.0 returns false.
            if (version.Major > 4)
            {
                return false;
            }
            // For example, 4.5 and 4.8 return false, while 4.0 falls through and returns true. So
            // do all 3.x and 2.x versions.
            if (version.Major == 4 && version.Minor >= 5)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Is a version of the .NET runtime greater than or equal to 3.5 SP1 and less than 4.0 installed
        /// </summary>
        public bool IsNetFrameworkInstalled()
        {
            // When a 2014 installer (Express or LocalDB) is present, the method reports success
            // without looking at installed runtimes at all.
            if (HasSql2014Installer())
            {
                return true;
            }

            // The lower bound requires build 30729 of 3.5, so plain 3.5.21022 fails while
            // 3.5.30729.1 passes. The exclusive upper bound rejects 4.0 and every later version.
            Version min = new Version(3, 5, 30729, 0);
            Version max = new Version(4, 0, 0, 0);

            // Refreshes the cached list first, so a runtime installed since the context was built
            // is counted.
            setupContext.RefreshDotNetInfo();

            return setupContext.InstalledDotNetVersions.Any(version => version >= min && version < max);
        }

        /// <summary>
        /// Ensure the given installation file can be used
        /// </summary>
        private void EnsureValid(SqlInstallationFiles.InstallationFile installFile)
        {
            // A null file here means the lookup in GetInstallationFile found no entry with a
            // matching edition.
            if (installFile == null)
            {
                throw new InvalidOperationException("No SQL Server installation file is available.");
            }

            // A LocalDB file is accepted only while the source also lists at least one 2017 or
            // 2014 edition of either kind.
            if (installFile.IsLocalDB && !HasSql2017Installer() && !HasSql2014Installer())
            {
                throw new InvalidOperationException("No SQL Server installation file is available.");
            }
        }

        /// <summary>
        /// Get the full path of where the installation file
        /// corresponding to the given SqlServerVersion should be be
        /// </summary>
        public string GetLocalFilePath(SqlInstallationFiles.InstallationFile installFile)
        {
            // Throws InvalidOperationException instead of returning a path for a missing or
            // unusable file.
            EnsureValid(installFile);

            return installFile.LocalFilePath;
        }

        /// <summary>
        /// Get the installation file based on the given type of SQL server edition
        /// (LocalDB/Express)
        /// </summary>
        public SqlInstallationFiles.InstallationFile GetInstallationFile(SqlInstallerFile version)
        {
            SqlInstallationFiles.InstallationFile installFile;

            // Any value other than LocalDB, including SqlServerExpress and SqlServerUpgrade, takes
            // the Express branch below.
            if (version == SqlInstallerFile.LocalDB)
            {
                // FirstOrDefault returns the first entry in the source's order, so a LocalDb2014
                // listed before LocalDb2017 wins. The year is not used to choose.
                installFile = sqlInstallationFiles.FirstOrDefault(x => x.Edition == SqlInstallationFiles.SqlServerEditionType.LocalDb2017 || x.Edition == SqlInstallationFiles.SqlServerEditionType.LocalDb2014);
            }
            else
            {
                // The upgrade action also gets its installer from here, because the else branch
                // matches both Express editions.
                installFile = sqlInstallationFiles.FirstOrDefault(x => x.Edition == SqlInstallationFiles.SqlServerEditionType.Express2017 || x.Edition == SqlInstallationFiles.SqlServerEditionType.Express2014);
            }

            // Throws when no edition matched, so callers never receive null.
            EnsureValid(installFile);

            return installFile;
        }

        /// <summary>
        /// Is the installation file corresponding to the given Sql Server Version
        /// available and valid locally
        /// </summary>
        public bool VerifyChecksum(SqlInstallerFile version)
        {
            // Throws InvalidOperationException when no installer of this kind is configured. A
            // missing entry never yields false.
            SqlInstallationFiles.InstallationFile installFile = GetInstallationFile(version);
            string localFilePath = GetLocalFilePath(installFile);

            // A file that has not been downloaded yet counts as invalid, which makes
            // DownloadInstallationFile fetch it.
            if (!File.Exists(localFilePath))
            {
                return false;
            }

            // Hashing a large installer can take a while, so the wait cursor is shown for the
            // duration. It is reset only on the normal path.
            Cursor.Current = Cursors.WaitCursor;

            // Open the file for reading
            byte[] currentHashValue;

            using (var sha1 = System.Security.Cryptography.SHA1.Create())
            using (FileStream fs = File.OpenRead(localFilePath))
            {
                // Reading from the start is needed so the hash covers the whole file.
                fs.Position = 0;
                currentHashValue = sha1.ComputeHash(fs);
            }

            Cursor.Current = Cursors.Default;

            // Base64 of the 20-byte SHA1 digest is 28 characters. It is compared with the stored
            // checksum using ordinal, case-sensitive string equality, so the stored value must use
            // the same encoding.
            string currentHashValueString = Convert.ToBase64String(currentHashValue);
            return currentHashValueString == installFile.Checksum;
        }

        /// <summary>
        /// Download the installation file corresponding to the given Sql Server
        ///  Version to the local app data directory.
        /// </summary>
        /// <returns>Path to the downloaded file</returns>
        private string DownloadInstallationFile(SqlInstallerFile version)
        {
            SqlInstallationFiles.InstallationFile installFile = GetInstallationFile(version);
            string localFilePath = GetLocalFilePath(installFile);

            // An existing file whose hash matches is reused with no network access.
            if (!VerifyChecksum(version))
            {
                Uri uri = installFile.DownloadUri;
                log.InfoFormat("Downloading the sql server installation file from {0}", uri);

                var downloader = new WebClient();
                // Writes over whatever is at the local path, including a corrupt earlier copy.
                downloader.DownloadFile(uri, localFilePath);

                // The file is hashed again after download. A mismatch throws instead of returning
                // a path to an installer that failed the check.
                if (!VerifyChecksum(version))
                {
                    throw new InvalidOperationException("The downloaded SQL Server installation file is not valid.");
                }
            }

            return localFilePath;
        }

        /// <summary>
        /// Relaunch the application to install the given instance
        /// </summary>
        public void RelaunchWithArguments(string localInstanceName, string logPath)
        {
            log.Info("Starting LocalDB installation.");

            // Resets the shared code so GetExitCode reads 0 until OnProcessExited records this
            // child's result.
            exitCode = 0;
            Process process = new Process();
            // The instance name and log path are wrapped in double quotes so values with spaces
            // stay single arguments. A value containing a double quote would break that.
            process.StartInfo =
                new ProcessStartInfo(Application.ExecutablePath,
                    string.Format("-install -localInstanceName \"{0}\" -logPath \"{1}\"", localInstanceName, logPath));
            process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            // Without EnableRaisingEvents the Process never raises Exited, so OnProcessExited
            // would not run.
            process.EnableRaisingEvents = true;
            process.Exited += new EventHandler(OnProcessExited);
            // The runas verb asks the shell to elevate. Before Vista the child starts with the
            // caller's rights.
            if (PlatformInfo.IsOSVistaOrHigher())
            {
                process.StartInfo.Verb = "runas";
            }

            // Returns as soon as the child starts. The result arrives later through Exited and
            // GetExitCode.
            process.Start();
        }

        /// <summary>
        /// Execute the standard sql server installer for the given instance.
        /// </summary>
        private void InstallSqlServer(string localInstanceName, string logPath)
        {
            // This local hides the exitCode field, so this install never changes what GetExitCode
            // returns in this process.
            int exitCode;
            // Always takes the Express installer, downloading it if the local copy fails its
            // checksum. Download or validation failures propagate before any process starts.
            string installerPath = DownloadInstallationFile(SqlInstallerFile.SqlServerExpress);
            // Passing true selects the /Q switch in GetInstallationArguments.
            string installerArguments = GetInstallationArguments(localInstanceName, logPath, true);

            log.InfoFormat("Starting standard installer at {0}", installerArguments);

            using (Process installer = new Process())
            {
                try
                {
                    installer.StartInfo = new ProcessStartInfo(installerPath, installerArguments);
                    installer.Start();

                    // Blocks the calling thread until setup ends, which can take many minutes.
                    installer.WaitForExit();

                    exitCode = installer.ExitCode;
                    // The firewall is opened for a clean exit and also for the reboot-required
                    // code, because setup has installed the instance in both cases.
                    if (exitCode == 0 || exitCode == GetRebootRequiredCode())
                    {
                        try
                        {
                            // Firewall failures are logged and not counted in the exit code, so a
                            // finished install still reports success.
                            SqlServerConfigurator.ConfigureFirewallForInstance(localInstanceName);
                            log.Info("Granted firewall exceptions.");
                        }
                        catch (Win32Exception ex)
                        {
                            log.Error("Could not grant access to the sql server named pipe through the firewall", ex);
                        }
                        catch (WindowsFirewallException ex)
                        {
                            log.Error("Could not grant access to the sql server named pipe through the firewall", ex);
                        }
                    }
                }
                catch (Win32Exception ex)
                {
                    log.Error("Starting the local db installer process failed.", ex);
                    // Win32Exception.ErrorCode is the exception's HRESULT, unlike NativeErrorCode,
                    // which ExecuteActionAsync records.
                    exitCode = ex.ErrorCode;
                }
                catch (Exception ex)
                {
                    log.Error("An unknown error occurred while trying to start the local db installer process.", ex);
                    exitCode = UserProvidedException;
                }
            }

            log.InfoFormat("Exit code: {0}", exitCode);
            // Environment.ExitCode becomes this process's exit code when it ends. A parent that
            // launched this executable reads it in OnProcessExited.
            Environment.ExitCode = exitCode;
        }

        /// <summary>
        /// Generates an argument string to pass to the sql server
        /// installer for the given instance.
        /// </summary>
        private static string GetInstallationArguments(string localInstanceName, string logPath, bool quiet)
        {
            StringBuilder arguments = new StringBuilder();

            // Each fragment ends with a space so the switches join into one space-separated line.
            // The result keeps a trailing space.
            arguments.AppendFormat(quiet ? "/Q " : "/QUIET ");
            arguments.AppendFormat("/ACTION=Install ");
            arguments.AppendFormat("/FEATURES=SDLCT ");
            // Setup does not run unattended without accepting the license terms on the command
            // line.
            arguments.AppendFormat("/IACCEPTSQLSERVERLICENSETERMS ");
            arguments.AppendFormat("/SECURITYMODE=SQL ");
            // The instance name is not quoted, unlike the temp-db log directory below.
            arguments.AppendFormat("/INSTANCENAME={0} ", localInstanceName);
            arguments.AppendFormat("/SQMREPORTING=0 ");
            arguments.AppendFormat("/INDICATEPROGRESS ");
            arguments.AppendFormat("/SUPPRESSPRIVACYSTATEMENTNOTICE ");
            arguments.AppendFormat("/UPDATEENABLED=0 ");
            arguments.AppendFormat("/HELP=0 ");
            arguments.AppendFormat("/X86=0 ");
            arguments.AppendFormat("/ERRORREPORTING=0 ");
            arguments.AppendFormat("/ENU=true ");
            // Quoting keeps a log path with spaces as one value. For example, C:\Sql Logs becomes
            // /SQLTEMPDBLOGDIR="C:\Sql Logs".
            arguments.AppendFormat("/SQLTEMPDBLOGDIR=\"{0}\" ", logPath);

            return arguments.ToString();
        }

        /// <summary>
        ///  Relaunch the application elevated. Just exiting the main window does not automatically exit
        ///  the process, so this can be synchronous to allow the current UI thread to ensure a valid exit code.
        /// </summary>
        public void RelaunchElevated(bool synchronous = false)
        {
            log.Info("Starting standard base sql server express installation.");

            // Reset so a caller polling GetExitCode sees 0 until this child has exited.
            exitCode = 0;
            Process process = new Process();
            process.StartInfo =
                new ProcessStartInfo(Application.ExecutablePath,
                    "-install");
            process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            process.EnableRaisingEvents = true;
            process.Exited += new EventHandler(OnProcessExited);
            if (PlatformInfo.IsOSVistaOrHigher())
            {
                process.StartInfo.Verb = "runas";
            }

            // Process.Start throws Win32Exception when the child cannot be started, for example if
            // elevation is refused. Each Relaunch method lets that propagate to the caller.
            process.Start();

            if (synchronous)
            {
                // Waits at most 300000 ms (five minutes). On timeout it returns with the child
                // still running, and WaitForExit's result is ignored.
                process.WaitForExit((int) TimeSpan.FromMinutes(5).TotalMilliseconds);
            }
        }

        /// <summary>
        /// Execute the LocalDB installer. This is
        /// long running and should be used asycrhonously
        /// </summary>
        private void InstallLocalDb()
        {
            // Local result, separate from the exitCode field.
            int exitCode;
            // Resolves and, if needed, downloads the LocalDB installer. An invalid download throws
            // before the try below, so that failure does not set Environment.ExitCode here.
            string installerPath = DownloadInstallationFile(SqlInstallerFile.LocalDB);
            string installerArguments = "-quiet -upgrade -actionUninstall -no_tls";

            log.InfoFormat("Starting express installer at: {0}", installerArguments);

            using (Process installer = new Process())
            {
                try
                {
                    installer.StartInfo = new ProcessStartInfo(installerPath, installerArguments);
                    installer.Start();

                    // Blocks until the installer ends.
                    installer.WaitForExit();

                    exitCode = installer.ExitCode;
                }
                catch (Win32Exception ex)
                {
                    log.Error("Starting the base sql server express installer process failed.", ex);
                    exitCode = ex.ErrorCode;
                }
                catch (Exception ex)
                {
                    log.Error("An unknown error occurred while trying to start the base sql server express installer process.", ex);
                    exitCode = UserProvidedException;
                }

                log.InfoFormat("Exit code: {0}", exitCode);
                // Set inside the using block, on success and on failure alike, so the process
                // reports the installer's own code or the error code chosen above.
                Environment.ExitCode = exitCode;
            }
        }

        /// <summary>
        /// Relaunch the application for a new instance name and return that name
        /// </summary>
        public string RelaunchWithInstanceName()
        {
            log.Info("Starting upgrade sql server express installation.");

            exitCode = 0;

            // The name is chosen in this process before the child starts, so the caller learns it
            // without waiting for the child to exit.
            string instanceName = GetNewInstanceName();

            Process process = new Process();
            // The chosen instance name is passed as the -logPath value.
            process.StartInfo = new ProcessStartInfo(Application.ExecutablePath, string.Format("-upgradeExpress -logPath \"{0}\"", instanceName));
            process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            process.EnableRaisingEvents = true;
            process.Exited += new EventHandler(OnProcessExited);
            if (PlatformInfo.IsOSVistaOrHigher())
            {
                process.StartInfo.Verb = "runas";
            }

            process.Start();

            // Returned immediately. The child may still be running or may later fail.
            return instanceName;
        }

        /// <summary>
        /// Move the current database and its archives to the given instance
        /// </summary>
        private async Task MigrateDatabasesAsync(string instanceName)
        {
            int errorCode = 0;

            try
            {
                // May run the full Express install synchronously, which blocks for the whole
                // setup, when the target instance does not exist yet.
                EnsureInstanceInstalled(instanceName);

                ConnectionManager3 sourceConnection = ConnectionManager3.GetActiveInstance();
                // The active connection's server instance must match the fallback name, ignoring
                // case. Any other source stops migration before files are touched.
                if (!sourceConnection.AuthenticationMode.ServerInstance.Equals(SqlInstance.GetFallbackInstanceName(), StringComparison.InvariantCultureIgnoreCase))
                {
                    throw new InvalidOperationException("Only databases on the local instance can be migrated.");
                }

                IEnumerable<RecordItem> archives = Enumerable.Empty<RecordItem>();
                using (ILifetimeScope scope = ApplicationContainer.BeginScope())
                {
                    // ConfigureAwait(false) lets the rest of the migration continue on a
                    // thread-pool thread.
                    IEnumerable<RecordItem> databases = await scope.Resolve<IArchiveDatabaseCatalog>().GetDatabasesAsync().ConfigureAwait(false);
                    // Materialized while the scope is alive, so the list stays usable after the
                    // scope and its resolved catalog are disposed.
                    archives = databases.ToList();
                }

                // Instance names are machine-qualified. For example, machine PC01 and instance
                // RenvaTia1 give PC01\RenvaTia1.
                string serverInstance = Environment.MachineName + @"\" + instanceName;
                ConnectionInfo targetInfo = SqlInstance.FindWorkingConnection(serverInstance, null);
                ConnectionManager3 targetConnection = new ConnectionManager3(targetInfo);

                // The main database gets a new unique name on the installed instance. If that step
                // fails it returns null, and MigrateDatabase then skips the main database while
                // archives still proceed.
                string databaseName = await GetInstanceNameAsync(sourceConnection.AuthenticationMode.DatabaseName).ConfigureAwait(false);
                MigrateDatabase(sourceConnection, targetConnection, targetInfo, databaseName);

                // Archives keep their own names on the target. Each move happens in turn, so a
                // failure partway leaves earlier databases already moved and attached.
                foreach (string archiveName in archives.Select(x => x.Name))
                {
                    // A new manager is built from the previous one for each archive, and only its
                    // database name is then changed to point at that archive.
                    sourceConnection = new ConnectionManager3(sourceConnection);
                    sourceConnection.AuthenticationMode.DatabaseName = archiveName;
                    MigrateDatabase(sourceConnection, targetConnection, targetInfo, archiveName);
                }
            }
            catch (Win32Exception ex)
            {
                log.Error("Migrating the databases failed.", ex);
                errorCode = ex.ErrorCode;
            }
            catch (Exception ex)
            {
                log.Error("An unknown error occurred while migrating the databases.", ex);
                errorCode = UserProvidedException;
            }

            // Only one exit code survives: 0 when everything completed, otherwise the code from
            // the exception that stopped migration.
            Environment.ExitCode = errorCode;
        }

        /// <summary>
        /// Move a single database to the target instance
        /// </summary>
        private void MigrateDatabase(ConnectionManager3 source, ConnectionManager3 target, ConnectionInfo targetInfo, string databaseName)
        {
            // A null name comes from a failed GetInstanceNameAsync. Returning here leaves the
            // source files where they are.
            if (databaseName == null)
            {
                return;
            }

            log.Info("Migrating database.");

            // File locations are read from the source before any move, because the moves below
            // need the original paths.
            DatabaseFileInfo databaseInfo = ReadDatabaseInfo(source);
            (string dataFile, string logFile) = MoveDatabaseFiles(target, databaseName, databaseInfo);

            log.InfoFormat("Moved the files of database {0}.", databaseInfo.Name);

            // The target login's user name becomes the owner of the attached database.
            AttachDatabase(target, databaseName, dataFile, logFile, targetInfo.Username);
        }

        /// <summary>
        /// Install the given instance if it is not already installed
        /// </summary>
        private void EnsureInstanceInstalled(string instanceName)
        {
            // Installs only when the instance is absent, so calling migration again for an
            // existing instance skips setup.
            if (!SqlInstance.IsInstanceInstalled(instanceName))
            {
                // Runs setup in this process and blocks until it ends. Its result goes only to
                // Environment.ExitCode; it does not throw for a failed installer.
                InstallSqlServer(instanceName, SqlInstance.GetLocalDbInstanceName());

                // CreateSubKey opens the key or creates it. Writing under HKEY_LOCAL_MACHINE needs
                // administrative rights.
                using (RegistryKey key = Registry.LocalMachine.CreateSubKey(@"Software\RenvaTia\SqlServer"))
                {
                    key.SetValue("InstanceName", instanceName);
                }
            }
        }

        /// <summary>
        /// Read the file information of the source database
        /// </summary>
        private DatabaseFileInfo ReadDatabaseInfo(ConnectionManager3 source)
        {
            using (DbConnection connection = source.CreateConnection())
            {
                // The connection is disposed as soon as the file information has been read.
                return DatabaseMaintenance.ReadDatabaseFileInfo(source.AuthenticationMode.DatabaseName, connection);
            }
        }

        /// <summary>
        /// Move the database files into the data directory of the target instance
        /// </summary>
        private (string DataFile, string LogFile) MoveDatabaseFiles(ConnectionManager3 target, string databaseName, DatabaseFileInfo databaseInfo)
        {
            string directory;

            using (DbConnection connection = target.CreateConnection())
            {
                // The text returned for the target connection is used as the directory into which
                // both files are moved.
                directory = SqlLogWriter.DescribeConnection(connection);
            }

            // A unique base name keeps existing files in the directory from being overwritten. For
            // example, database Shop with unique name Shop2 gives Shop2.mdf and Shop2_log.ldf.
            string fileName = DatabaseMaintenance.GetUniqueFileName(directory, databaseName);
            string dataFile = Path.Combine(directory, fileName + ".mdf");
            string logFile = Path.Combine(directory, fileName + "_log.ldf");

            // File.Move throws if the destination exists or the source cannot be moved.
            File.Move(databaseInfo.DataFile, dataFile);
            // The data file moves first. If this move fails, the data file is already at its new
            // path and the log file is still at the old one.
            File.Move(databaseInfo.LogFile, logFile);

            return (dataFile, logFile);
        }

        /// <summary>
        /// Attach the moved database files to the target instance
        /// </summary>
        private void AttachDatabase(ConnectionManager3 target, string databaseName, string dataFile, string logFile, string userName)
        {
            using (DbConnection connection = target.CreateConnection())
            {
                // Brackets in the name are doubled and single quotes in paths are doubled. For
                // example, database a]b becomes [a]]b] and a path with O'Neil becomes O''Neil
                // inside the N'...' literal.
                string sql = "CREATE DATABASE [" + databaseName.Replace("]", "]]") +
                    "] ON (FILENAME = N'" + dataFile.Replace("'", "''") +
                    "'), (FILENAME = N'" + logFile.Replace("'", "''") +
                    "') FOR ATTACH";

                log.Info("Attaching database: " + sql);

                // Attaching registers the moved files as a database on the target instance under
                // the given name.
                DbCommandHelper.ExecuteNonQuery(connection, sql);
                // Runs only after the attach succeeds, on the same connection.
                SqlLogWriter.SetDatabaseOwner(connection, databaseName, userName);
            }
        }

        /// <summary>
        /// Get a name for a new instance
        /// </summary>
        private string GetNewInstanceName()
        {
            string installedInstance = SqlInstance.FindInstalledInstance();

            // The fallback name means no dedicated instance was found, so a new name must be
            // picked.
            if (installedInstance == SqlInstance.GetFallbackInstanceName())
            {
                string baseName = "RenvaTia";
                string instanceName = baseName;
                int index = 1;

                // Tries RenvaTia, then RenvaTia1, RenvaTia2 and so on, returning the first name
                // not already installed.
                while (SqlInstance.IsInstanceInstalled(instanceName))
                {
                    instanceName = string.Format("{0}{1}", baseName, index++);
                }

                return instanceName;
            }

            // Otherwise an existing instance is reused, with SqlInstance.GetSecondPathSegment
            // applied to its name.
            return SqlInstance.GetSecondPathSegment(installedInstance);
        }

        /// <summary>
        /// Relaunch the application to repair the installation
        /// </summary>
        public void RelaunchWithRepair()
        {
            log.Info("Starting repair installation.");

            exitCode = 0;
            Process process = new Process();
            // Launches with -standardUninstall, hidden, and elevated where supported, like the
            // other relaunch methods.
            process.StartInfo = new ProcessStartInfo(Application.ExecutablePath, "-standardUninstall");
            process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            process.EnableRaisingEvents = true;
            process.Exited += new EventHandler(OnProcessExited);
            if (PlatformInfo.IsOSVistaOrHigher())
            {
                process.StartInfo.Verb = "runas";
            }

            process.Start();
        }

        /// <summary>
        /// Create a unique database name on the installed instance and register it
        /// </summary>
        private async Task<string> GetInstanceNameAsync(string databaseName = "RenvaTia")
        {
            int errorCode = 0;

            try
            {
                // Finding only the fallback instance counts as no instance installed. The throw is
                // caught below, so the method returns null instead.
                if (SqlInstance.FindInstalledInstance() == SqlInstance.GetFallbackInstanceName())
                {
                    throw new InvalidOperationException("No SQL Server instance is installed.");
                }

                // FindInstalledInstance is called again here, and a working connection is then
                // located for the installed instance.
                ConnectionManager3 connectionManager = new ConnectionManager3(SqlInstance.FindWorkingConnection(SqlInstance.FindInstalledInstance(), null));

                using (DbConnection connection = connectionManager.CreateConnection())
                {
                    // Produces a database name not yet used on that server, based on databaseName.
                    string uniqueName = await DatabaseMaintenance.GenerateUniqueNameAsync(connection, databaseName).ConfigureAwait(false);

                    using (RegistryKey key = Registry.LocalMachine.CreateSubKey(@"Software\RenvaTia\Databases"))
                    {
                        // The value name is the instance id as a GUID in braced B format, such as
                        // {00000000-0000-0000-0000-000000000000}. One entry is kept per id, and a
                        // later call overwrites it.
                        key.SetValue(InstanceIdentity.GetInstanceId().ToString("B"), uniqueName);
                    }

                    // Returning here leaves Environment.ExitCode unchanged, so success does not
                    // reset an earlier error code.
                    return uniqueName;
                }
            }
            catch (Win32Exception ex)
            {
                log.Error("Creating the database name failed.", ex);
                errorCode = ex.ErrorCode;
            }
            catch (Exception ex)
            {
                log.Error("An unknown error occurred while creating the database name.", ex);
                errorCode = UserProvidedException;
            }

            // Failure is reported two ways: the exit code is set and null is returned, which
            // MigrateDatabase treats as nothing to migrate.
            Environment.ExitCode = errorCode;
            return null;
        }

        /// <summary>
        /// Start the upgrade installer process.
        /// </summary>
        public void RelaunchForUpgrade()
        {
            log.Info("Starting upgrade installation.");

            exitCode = 0;

            Process process = new Process();
            // Unlike RelaunchWithInstanceName, no instance name is passed. The child decides what
            // to upgrade.
            process.StartInfo = new ProcessStartInfo(Application.ExecutablePath, "-upgrade");
            process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            process.EnableRaisingEvents = true;
            process.Exited += new EventHandler(OnProcessExited);
            if (PlatformInfo.IsOSVistaOrHigher())
            {
                process.StartInfo.Verb = "runas";
            }

            process.Start();
        }

        /// <summary>
        /// Run the upgrade installer, recording any failure in the exit code
        /// </summary>
        private static void RunUpgrade(string installerPath, ConnectionManager3 connection)
        {
            try
            {
                // Exceptions from the upgrade, service restart or WMI calls all end up as an exit
                // code instead of propagating.
                UpgradeSqlServerExpress(installerPath, connection);
            }
            catch (Win32Exception ex)
            {
                log.Error("Starting the base sql server express installer process failed.", ex);
                // HRESULT of the Win32Exception, the same property InstallSqlServer uses.
                Environment.ExitCode = ex.ErrorCode;
            }
            catch (Exception ex)
            {
                log.Error("An unknown error occurred while trying to start the base sql server express installer process.", ex);
                Environment.ExitCode = UserProvidedException;
            }
        }

        /// <summary>
        /// Execute the upgrade sql express installer. This is
        /// long running and should be used asycrhonously
        /// </summary>
        private static void UpgradeSqlServerExpress(string installerPath, ConnectionManager3 connection)
        {
            // The instance name comes from the active connection's server instance. The installer
            // counts as 64-bit when its file name contains x64 in any case, for example
            // setup_X64.exe.
            string installerArguments = GetUpgradeInstallationArguments(
                SqlInstance.GetSecondPathSegment(connection.AuthenticationMode.ServerInstance),
                StringUtility.Contains(Path.GetFileName(installerPath), "x64", StringComparison.InvariantCultureIgnoreCase));

            log.InfoFormat("Starting express installer upgrade at: {0}", installerArguments);

            using (Process installer = new Process())
            {
                installer.StartInfo = new ProcessStartInfo(installerPath, installerArguments);
                installer.Start();

                installer.WaitForExit();

                // Any non-zero code, including the reboot-required code, stops here. No rights are
                // granted and no restart happens.
                if (installer.ExitCode != 0)
                {
                    log.ErrorFormat("Exit code: {0}", installer.ExitCode);
                    Environment.ExitCode = installer.ExitCode;
                    return;
                }

                log.Info("Base SQL Server 2017 installation has completed successfully.");
                // Waits up to 15 seconds for the upgraded server to accept connections. The method
                // continues even if it never does.
                CommonSqlExpress_WaitForServerToRestart(connection, TimeSpan.FromSeconds(15));

                // Single quotes are doubled because the name is placed inside a quoted T-SQL
                // literal below.
                string userName = WindowsIdentity.GetCurrent().Name.Replace("'", "''");

                try
                {
                    using (DbConnection localDbConnection = connection.CreateConnection())
                    {
                        try
                        {
                            log.InfoFormat("Granting {0} Windows Sysdamin rights.", WindowsIdentity.GetCurrent().Name);
                            // A SqlException from this first grant is only logged, so the second
                            // attempt below still runs.
                            DbCommandHelper.ExecuteNonQuery(localDbConnection, string.Format("exec sp_addsrvrolemember '{0}', 'sysadmin'", userName));
                        }
                        catch (SqlException ex)
                        {
                            log.Warn("Could not grant sa rights to the database. " + ex.Message);
                        }

                        log.Info("Granting sysadmin rights.");
                        // A SqlException from this grant is caught by the outer handler and logged
                        // as a warning.
                        DbCommandHelper.ExecuteNonQuery(localDbConnection, string.Format("exec sp_addsrvrolemember '{0}', 'sysadmin'", userName));
                    }
                }
                catch (SqlException ex)
                {
                    log.Warn("Could not grant sysadmin rights.", ex);
                }
            }

            // Runs after the rights grants, which are attempted on every successful upgrade
            // whatever their outcome.
            CommonSqlExpress_StopstartRenvaTiaSqlServer(connection);
        }

        /// <summary>
        /// Reset the startup parameters and restart the sql server service
        /// </summary>
        private static void CommonSqlExpress_StopstartRenvaTiaSqlServer(ConnectionManager3 connection)
        {
            // An empty name means the default instance, which selects its service name below.
            string instanceName = SqlInstance.GetSecondPathSegment(connection.AuthenticationMode.ServerInstance);

            // Opens the ServerSettings class in the ComputerManagement14 WMI namespace. A machine
            // without that namespace makes the calls below throw.
            ManagementClass managementClass = new ManagementClass(
                new ManagementScope(@"root\Microsoft\SqlServer\ComputerManagement14"),
                new ManagementPath(@"ServerSettings"),
                null);

            // Loads the class definition before its instances are enumerated.
            managementClass.Get();

            foreach (ManagementObject instance in managementClass.GetInstances())
            {
                // Loads each instance's current properties before PropertyName is read.
                instance.Get();

                // Lower-cased so the comparison below ignores the case used by the provider.
                string serviceName = ((string) instance.GetPropertyValue("PropertyName")).ToLowerInvariant();

                // Only these two setting names get SetPropertyValue, with no arguments passed.
                if (serviceName == "sqlbrowserstartupparam" || serviceName == "sqlsvcstartupparameters")
                {
                    log.InfoFormat("Stopping {0} for upgrade", serviceName);
                    instance.InvokeMethod("SetPropertyValue", null);
                }
            }

            // Named instances run under the MSSQL$<name> service, so instance SHOP maps to
            // MSSQL$SHOP. The default instance uses SqlInstance.GetDefaultInstanceName.
            string instancePath = string.IsNullOrEmpty(instanceName)
                ? SqlInstance.GetDefaultInstanceName()
                : string.Format("MSSQL${0}", instanceName);

            log.InfoFormat("Starting instance {0}", instancePath);

            ServiceController serviceController2 = new ServiceController(instancePath);

            // ServiceController.Stop throws if the service is not running or cannot be stopped,
            // and the restart below then does not happen.
            serviceController2.Stop();
            // WaitForStatus throws a timeout exception when the state is not reached within 10
            // seconds. RunUpgrade records that as an error code.
            serviceController2.WaitForStatus(ServiceControllerStatus.Stopped, TimeSpan.FromSeconds(10));
            log.InfoFormat("Status: {0}", serviceController2.Status);

            log.InfoFormat("Restarting {0}", instancePath);
            // Starting the service applies any setting changes made above.
            serviceController2.Start();
            serviceController2.WaitForStatus(ServiceControllerStatus.Running, TimeSpan.FromSeconds(10));
            log.InfoFormat("Status: {0}", serviceController2.Status);

            // The method returns once the server accepts a connection or 15 seconds pass,
            // whichever comes first.
            CommonSqlExpress_WaitForServerToRestart(connection, TimeSpan.FromSeconds(15));
        }

        /// <summary>
        /// Give the sql server the amount of time to restart
        /// </summary>
        private static void CommonSqlExpress_WaitForServerToRestart(ConnectionManager3 connection, TimeSpan timeOut)
        {
            // Times the whole wait, so time spent on slow connection attempts counts toward
            // timeOut.
            Stopwatch stopwatch = Stopwatch.StartNew();

            // With a 15-second limit and 2-second sleeps, this makes about eight attempts at most.
            // It returns quietly when time runs out, without reporting failure.
            while (stopwatch.Elapsed < timeOut)
            {
                try
                {
                    // A connection created without a SqlException counts as the server being
                    // reachable. Any other exception type propagates out of the loop.
                    using (DbConnection localDbConnection = connection.CreateConnection())
                    {
                        log.Info("Connection established with the server.");
                    }
                }
                catch (SqlException ex)
                {
                    log.WarnFormat("Could not connect to the sql server yet.  The error reported is {0}", ex.Message);

                    // Give the installer time to execute against the server.
                    System.Threading.Thread.Sleep(TimeSpan.FromSeconds(2));
                    // Retries only while time remains. The check happens at the top of the loop,
                    // after the sleep.
                    continue;
                }

                // Leaves on the first success without waiting out the rest of the timeout.
                return;
            }
        }

        /// <summary>
        /// Get the arguments to pass to the installer for upgrade
        /// </summary>
        private static string GetUpgradeInstallationArguments(string instanceName, bool isX64Installer)
        {
            // Null or empty means the default instance.
            if (string.IsNullOrEmpty(instanceName))
            {
                instanceName = SqlInstance.GetDefaultInstanceName();
            }

            StringBuilder arguments = new StringBuilder();

            arguments.AppendFormat("/Q ");
            arguments.AppendFormat("/ACTION=Upgrade ");
            // Only the SQL feature is named for the upgrade.
            arguments.AppendFormat("/FEATURES=SQL ");
            arguments.AppendFormat("/IACCEPTSQLSERVERLICENSETERMS ");
            arguments.AppendFormat("/UPDATEENABLED=0 ");
            arguments.AppendFormat("/INSTANCENAME={0} ", instanceName);

            // The browser service is disabled only when this process runs under WoW64 and the
            // installer file name marks it as 64-bit. Both checks are always evaluated.
            if (PlatformInfo.IsWoW64() & isX64Installer)
            {
                arguments.AppendFormat("/BROWSERSVCSTARTUPTYPE=Disabled ");
            }

            return arguments.ToString();
        }

        /// <summary>
        /// Runs on a thread-pool thread when a relaunched child exits. It stores that child's exit
        /// code in the shared field and then notifies Exited subscribers.
        /// </summary>
        private void OnProcessExited(object sender, EventArgs e)
        {
            Process process = (Process) sender;

            // Overwrites whatever code an earlier child left. With several relaunches in flight,
            // the one that exits last wins.
            exitCode = process.ExitCode;

            // Subscribers get this installer as sender, not the Process, so they read the result
            // through GetExitCode.
            processExited?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Get the exit code of the process
        /// </summary>
        public int GetExitCode() => exitCode;

        /// <summary>
        /// Get a description of the given exit code.
        /// </summary>
        public static string GetErrorMessage(int exitCode)
        {
            // Codes are checked in order and each returns its own number as text, except that 1223
            // and -2147467259 return the same text as 1602.
            if (exitCode == 1706)
            {
                return "1706";
            }
            if (exitCode == 1602 || exitCode == 1223 || exitCode == -2147467259)
            {
                return "1602";
            }
            if (exitCode == UserProvidedException)
            {
                return "-201";
            }
            if (exitCode == MissingDependencyException)
            {
                return "-200";
            }
            // Checked before the upgrade-required code, so any code this accepts returns "3010".
            if (IsUnrecognizedError(exitCode))
            {
                return "3010";
            }
            if (exitCode == ERROR_SQL_UPGRADE_REQUIRED)
            {
                return "-2068774911";
            }

            // For example, exit code 5 returns "Unknown error code: 5".
            return string.Format("Unknown error code: {0}", exitCode);
        }

        /// <summary>
        /// Check the given exit code against the known installed state
        /// </summary>
        public static bool IsUnrecognizedError(int exitCode)
        {
            // The reboot-required code returns false before any text comparison.
            if (exitCode == GetRebootRequiredCode())
            {
                return false;
            }

            // Formats the code as decimal text and compares its ending, ignoring case, with a
            // fixed phrase.
            return string.Format("{0}", exitCode).EndsWith("has already been installed and does not have to be upgraded", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Launch SQL Server Install tools
        /// </summary>
        private class InstallCommand : InteractionBase
        {
            /// <summary>
            /// Name of the support command
            /// </summary>
            public override string CommandName => "setup_sqlDatabase";

            /// <summary>
            /// Execute the command
            /// </summary>
            public override async Task ExecuteAsync(List<string> commandArguments)
            {
                // Each option stays null unless it appears on the command line.
                string action = null;
                string localInstanceName = null;
                string logPath = null;

                // Options take the form name=value. The <> entry receives any argument that
                // matches no option and rejects it with an error.
                OptionSet options = new OptionSet()
                {
                    { "action=", x => action = x },
                    { "localInstanceName=", x => localInstanceName = x },
                    { "logPath=", x => logPath = x },
                    { "<>", x => { throw new CommandLineCommandArgumentException(CommandName, x, "Invalid argument"); } },
                };

                // Parsing throws on the first unrecognized argument, before any action runs.
                options.Parse(commandArguments);

                // An action is required, whatever the other options say.
                if (string.IsNullOrEmpty(action))
                {
                    throw new CommandLineCommandArgumentException(CommandName, "action", "An action must be specified.");
                }

                // The scope supplies the SqlServerInstaller and is disposed when the action
                // completes or throws.
                using (ILifetimeScope scope = ApplicationContainer.BeginScope())
                {
                    // ConfigureAwait(true) resumes on the caller's context, so disposing the scope
                    // happens there.
                    await ExecuteActionAsync(action, localInstanceName, logPath, scope).ConfigureAwait(true);
                }
            }

            /// <summary>
            /// Execute the requested action
            /// </summary>
            private async Task ExecuteActionAsync(string action, string localInstanceName, string logPath, ILifetimeScope scope)
            {
                // Validation comes first, so bad arguments throw before connection setup or any
                // installer work.
                EnsureProperArgumentsProvided(action, localInstanceName, logPath);
                // Must run before GetActiveInstance is used by the upgrade and migrate actions.
                ConnectionManager3.Initialize();
                SqlServerInstaller installer = scope.Resolve<SqlServerInstaller>();

                try
                {
                    if (action == "upgrade")
                    {
                        log.Info("Starting upgrade installation.");
                        // The upgrade resolves to the Express installer file, since
                        // GetInstallationFile treats every non-LocalDB value as Express.
                        SqlInstallationFiles.InstallationFile installationFile = installer.GetInstallationFile(SqlInstallerFile.SqlServerUpgrade);
                        // Uses the local file path as it stands. This action does not download or
                        // verify the checksum.
                        RunUpgrade(installer.GetLocalFilePath(installationFile), ConnectionManager3.GetActiveInstance());
                    }
                    else if (action == "install")
                    {
                        log.InfoFormat("Installing instance {0}.", localInstanceName);
                        // Blocks until setup finishes; the result is left in Environment.ExitCode.
                        installer.InstallSqlServer(localInstanceName, logPath);
                    }
                    else if (action == "installLocalDb")
                    {
                        log.Info("Starting LocalDB installation.");
                        installer.InstallLocalDb();
                    }
                    else if (action == "migrate")
                    {
                        log.InfoFormat("Migrating databases to instance {0}.", localInstanceName);
                        await installer.MigrateDatabasesAsync(localInstanceName).ConfigureAwait(true);
                    }
                    else if (action == "createDatabase")
                    {
                        log.Info("Creating database name.");
                        // Only the registry entry and exit code matter here; the returned name is
                        // discarded.
                        await installer.GetInstanceNameAsync("RenvaTia").ConfigureAwait(true);
                    }
                    else
                    {
                        throw new CommandLineCommandArgumentException(CommandName, "action", string.Format("Unknown action '{0}'.", action));
                    }
                }
                catch (Win32Exception ex)
                {
                    log.Error("Starting the sql server installer process failed.", ex);
                    // NativeErrorCode is the Win32 error number. Exceptions of other types
                    // propagate to the caller.
                    Environment.ExitCode = ex.NativeErrorCode;
                }
            }

            /// <summary>
            /// Ensure the proper arguments were provided
            /// </summary>
            private void EnsureProperArgumentsProvided(string action, string localInstanceName, string logPath)
            {
                // upgrade accepts no instance name or log path; supplying either one throws.
                if (action == "upgrade")
                {
                    if (localInstanceName != null || logPath != null)
                    {
                        throw new CommandLineCommandArgumentException(CommandName, "action", "The upgrade action takes no other arguments.");
                    }
                }
                else if (action == "install")
                {
                    // install needs both an instance name and a log path. The instance name is
                    // checked first, so a call missing both reports it.
                    if (localInstanceName == null)
                    {
                        throw new CommandLineCommandArgumentException(CommandName, "localInstanceName", "An instance name is required.");
                    }
                    if (logPath == null)
                    {
                        throw new CommandLineCommandArgumentException(CommandName, "logPath", "A log path is required.");
                    }
                }
                else if (action == "migrate")
                {
                    // migrate needs only the instance name; a log path, if given, is ignored.
                    if (localInstanceName == null)
                    {
                        throw new CommandLineCommandArgumentException(CommandName, "localInstanceName", "An instance name is required.");
                    }
                }
                else if (action != "installLocalDb" && action != "createDatabase")
                {
                    // installLocalDb and createDatabase accept any extra options and ignore them.
                    // Every other action name is rejected here.
                    throw new CommandLineCommandArgumentException(CommandName, "action", string.Format("Unknown action '{0}'.", action));
                }
            }
        }
    }
}
