/*
 * Runs a command-line database update: it initializes the connection manager, fails if the active
 * instance is not configured, reads the installed version and, only when an update is required,
 * backs up the database and then installs or upgrades it. A failed backup is logged, and the
 * update is skipped. Any exception is logged, turned into a process exit code and sent to the
 * error reporter. Metrics for the install and backup steps are always reported in the finally
 * block, followed by a flush and a five-second pause.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Reactive;
using System.Threading.Tasks;
using Autofac;
using Selteza.Shared.AutoUpdate;
using Selteza.Shared.Data;
using Selteza.Shared.Metrics;
using Selteza.Shared.Utility;
using log4net;
using RenvaTia.ApplicationCore.Interaction;
using RenvaTia.ApplicationCore.Licensing;
using RenvaTia.Common.Threading;
using RenvaTia.Data;
using RenvaTia.Data.Administration;
using RenvaTia.Data.Connection;

namespace RenvaTia.ApplicationCore.CommandLineOptions
{
    /// <summary>
    /// Command line option that updates the database to the current version
    /// </summary>
    public partial class DatabaseUpdateCommand : InteractionBase
    {
        /// <summary>
        /// Updater whose status text is set before the upgrade starts and again when it fails.
        /// </summary>
        private UpdateManager autoUpdater;
        private Version installedVersion;
        /// <summary>
        /// Shared progress result: it is filled by the upgrade, passed to the exception handler and
        /// rendered into the metrics session.
        /// </summary>
        private ServiceResult<Unit> databaseInstallProgress;
        /// <summary>
        /// Stays null when no update is required or when an exception occurs before the backup, so
        /// ReportMetrics checks it before rendering.
        /// </summary>
        private ServiceResult<OperationResult> backupProgress;
        private AzureErrorReporter crashSession;

        /// <summary>
        /// Constructor
        /// </summary>
        public DatabaseUpdateCommand()
        {
            autoUpdater = new UpdateService();
            // Starts as an empty Version so HandleException has a value to report if an exception
            // occurs before the installed version is read.
            installedVersion = new Version();
            databaseInstallProgress = new ServiceResult<Unit>("Install.Database.Task");

            crashSession = new AzureErrorReporter();
        }

        /// <summary>
        /// Name of the command
        /// </summary>
        public override string CommandName => "";

        /// <summary>
        /// Backs up and updates the database when an update is required
        /// </summary>
        public override Task ExecuteAsync(List<string> args)
        {
            log.Info("");

            try
            {
                ConnectionManager3.Initialize();

                if (!ConnectionManager3.GetActiveInstance().IsConfigured())
                {
                    // An unconfigured instance raises an exception, which sends control to
                    // HandleException and skips the backup and update.
                    throw new Exception("");
                }

                // Registers a callback rather than a value, so the customer id is only resolved
                // when telemetry asks for it.
                TelemetryReporter.SetUserIdProvider(GetTangoCustomerId);
                crashSession.InitializeReportContext();

                installedVersion = VersionInfo.GetInstalledVersion();
                log.Info(string.Format("", installedVersion));

                if (!VersionInfo.IsUpdateRequired())
                {
                    log.Info("");
                }
                else
                {
                    log.Info("");

                    DatabaseBackupService backupService = new DatabaseBackupService();
                    backupProgress = BackupDatabase(backupService);

                    // The update only runs when the backup succeeded, so the database is never
                    // upgraded without a completed backup.
                    if (backupProgress.Value.IsSuccess)
                    {
                        autoUpdater.SetStatus("");
                        OrderLoader.InitializeCaching();
                        RunDatabaseUpdater(backupService, databaseInstallProgress);
                    }
                    else
                    {
                        log.Error("" + backupProgress.Value.Message);
                    }
                }

                PostExecute();
            }
            catch (Exception ex)
            {
                // Passing installedVersion here means the report contains the version read so far,
                // or the empty default if it had not been read yet.
                HandleException(databaseInstallProgress, ex, crashSession, installedVersion);
            }
            finally
            {
                // Runs in finally, so metrics are reported on success, on a skipped update and
                // after a handled exception.
                ReportMetrics(databaseInstallProgress, backupProgress);
            }

            return Task.CompletedTask;
        }

        /// <summary>
        /// Returns the Tango customer ID
        /// </summary>
        private string GetTangoCustomerId()
        {
            // Resolves the provider from a short-lived scope, and the using block disposes the
            // scope as soon as the id is returned.
            using (ILifetimeScope scope = ApplicationContainer.BeginScope())
            {
                return scope.Resolve<CustomerIdProvider>().GetTangoCustomerId();
            }
        }

        /// <summary>
        /// Make any last minute changes
        /// </summary>
        private static void PostExecute()
        {
            if (!ConnectionManager3.GetActiveInstance().IsConfigured())
            {
                log.Info("Configuring SQL Server Agent");
                SqlLogWriter.ConfigureSqlAgent(ConnectionManager3.GetActiveInstance().AuthenticationMode.UserAccount, ConnectionManager3.GetActiveInstance().AuthenticationMode.InstanceName);
            }
        }

        /// <summary>
        /// Handles the exception that was thrown
        /// </summary>
        private static void HandleException(ServiceResult<Unit> progressItem, Exception ex, AzureErrorReporter crashSession, Version installedVersion)
        {
            ConnectionErrors.LogException(progressItem, ex);

            log.Error("An Exception occurred during install", ex);

            // A SqlException passes its own error number out as the process exit code, and any
            // other exception gives -1, so callers can tell SQL failures apart.
            if (ex is SqlException sqlException)
            {
                Environment.ExitCode = sqlException.Number;
            }
            else
            {
                Environment.ExitCode = -1;
            }

            crashSession.ReportError(installedVersion.ToString(), ex);
        }

        /// <summary>
        /// Configures and runs the database updater
        /// </summary>
        private ServiceResult<Unit> RunDatabaseUpdater(DatabaseBackupService backupService, ServiceResult<Unit> updatingDatabase)
        {
            try
            {
                // The upgrade runs as a timed telemetry event, and its progress is written into
                // the same result object that the caller later reports.
                updatingDatabase.RunTimedEvent(TelemetricEventType.UpgradeDatabase, () => VersionInfo.InstallOrUpgradeDatabase(new ProgressTracker(), updatingDatabase, false));
            }
            catch (Exception ex)
            {
                log.Error("Unable to update database", ex);

                autoUpdater.SetStatus("");
                // After a failed upgrade this calls RunBackupAndClearPools as a timed event, and
                // then the original exception is rethrown to ExecuteAsync.
                updatingDatabase.RunTimedEvent("", () => backupService.RunBackupAndClearPools());
                throw;
            }

            return updatingDatabase;
        }

        /// <summary>
        /// Report any metrics and pause for 5 seconds so they have time to report
        /// </summary>
        private void ReportMetrics(ServiceResult<Unit> updatingDatabase, ServiceResult<OperationResult> backupTelemetry)
        {
            // Retries are only attempted while the active instance is configured.
            if (ConnectionManager3.GetActiveInstance().IsConfigured())
            {
                ConnectionErrors.ExecuteWithRetry(updatingDatabase);
            }

            // Report metrics
            using (IMetricsSession scope = new DownloadMetrics("Install.Database.Task"))
            {
                scope.AddProperty("Install.Database.Status", "Attempted");
                scope.AddProperty("Install.Database.User", Environment.MachineName);

                updatingDatabase.Render(scope);

                if (backupTelemetry != null)
                {
                    backupTelemetry.Render(scope);
                }
            }

            // Flushes pending telemetry before the fixed five-second sleep, which gives the
            // reports time to be sent before the process ends.
            TelemetryReporter.Flush();

            // Just to be sure
            System.Threading.Thread.Sleep(5000);
        }

        private static readonly ILog log = LogManager.GetLogger(typeof(DatabaseUpdateCommand));
    }
}
