/*
 * Handles the "update" command line option by scheduling an update to run when the process exits.
 * It first checks application preferences, then initializes the connection manager and stops
 * unless a configured database exists that needs no upgrade. It then loads settings and
 * initializes caches and the user session, and builds an UpdateWindowData from the configured day
 * and hour plus the customer id. That data is serialized to JSON and handed to an
 * AutoUpdateService resolved in a short-lived Autofac scope. Any exception after the preference
 * check is logged and swallowed, and the method runs synchronously, always returning a completed
 * task.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Autofac;
using Selteza.Shared.AutoUpdate;
using log4net;
using Newtonsoft.Json;
using RenvaTia.ApplicationCore.Interaction;
using RenvaTia.ApplicationCore.Licensing;
using RenvaTia.ApplicationCore.Settings;
using RenvaTia.Data;
using RenvaTia.Data.Administration;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores;
using RenvaTia.Users;
using RenvaTia.Users.Security;

namespace RenvaTia.ApplicationCore.CommandLineOptions
{
    /// <summary>
    /// Command line option for "/update"
    /// </summary>
    public class AutoUpdateStartupTask : InteractionBase
    {
        static readonly ILog log = LogManager.GetLogger(typeof(AutoUpdateStartupTask));

        /// <summary>
        /// Name of the command line option
        /// </summary>
        public override string CommandName => "update";

        /// <summary>
        /// Execute the command
        /// </summary>
        public override Task ExecuteAsync(List<string> commandArguments)
        {
            log.Info("Entered UpdateOptionExecutor.Execute");

            // The preference check sits outside the try block, so an exception thrown here reaches
            // the caller instead of being logged.
            if (!IsAutoUpdateEnabled())
            {
                return Task.CompletedTask;
            }

            try
            {
                log.Info("Is correctly configured");
                // Initialize must come before HasValidSqlSession, because that check reads the
                // active instance the manager provides.
                ConnectionManager3.Initialize();
                if (!HasValidSqlSession())
                {
                    return Task.CompletedTask;
                }

                DataInitializer.CheckForChangesNeeded();
                log.Info("Has valid sql session");
                ConfigurationEntity configuration = DataInitializer.GetSettings();

                EnsureAdministratorLoaded();
                log.Info("EnsureAdministratorLoaded done");
                string licenseKey = InsurancePolicyProvider.GetTangoCustomerId();

                // The JSON built from this object carries the update day, the update hour and the
                // customer id.
                UpdateWindowData updateWindowData = new UpdateWindowData
                {
                    AutoUpdateDayOfWeek = configuration.AutoUpdateDayOfWeek,
                    AutoUpdateHourOfDay = configuration.AutoUpdateHourOfDay,
                    TangoCustomerId = licenseKey
                };
                // Disposing the scope right after ScheduleUpdateOnExit releases the services that
                // were resolved for this one call.
                using (ILifetimeScope lifetimeScope = ApplicationContainer.BeginScope())
                {
                    string argumentsJson = JsonConvert.SerializeObject(updateWindowData);
                    log.InfoFormat("Passing arguments {0} to Updater", argumentsJson);
                    // The TypedParameter supplies the instance id string for the AutoUpdateService
                    // constructor parameter of type string.
                    lifetimeScope.Resolve<AutoUpdateService>(new TypedParameter(typeof(string), InstanceIdentity.GetInstanceId().ToString()))
                        .ScheduleUpdateOnExit(argumentsJson);
                    log.Info("Updater Scheduled");
                }
            }
            catch (Exception ex)
            {
                // Failures are only logged, so the caller never learns whether the update was
                // scheduled.
                log.Error("Starting the updater process", ex);
            }

            log.Info("Leaving UpdateOptionExecutor.Execute");
            return Task.CompletedTask;
        }

        /// <summary>
        /// Runs three initializations in a fixed order: order caching, the store lookup with the
        /// permission checker instance, and then the current user session.
        /// </summary>
        private static void EnsureAdministratorLoaded()
        {
            OrderLoader.InitializeCaching();
            StoreLookup.InitializeForCurrentDatabase(UserPermissionChecker.GetInstance());
            UserSession2.InitializeForCurrentSession();
        }

        /// <summary>
        /// Check whether we have a valid Sql session
        /// </summary>
        private bool HasValidSqlSession()
        {
            // where no database is set up GetActiveInstance is null (as DatabaseCheckTask reads it)
            if (ConnectionManager3.GetActiveInstance()?.IsConfigured() != true)
            {
                // The comparison with true treats a null instance and an unconfigured instance
                // alike.
                log.Info("Has not valid Sql Session");
                return false;
            }

            // If the DB isn't complete
            if (VersionInfo.IsUpgradeRequired())
            {
                // A database that needs a schema upgrade also blocks scheduling, and the caller
                // returns quietly.
                log.Info("Database is not complete, needs upgrade");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Determines whether /update can be run
        /// </summary>
        public bool IsAutoUpdateEnabled()
        {
            // Either condition alone disables auto update, and the release display flag is checked
            // first.
            if (ApplicationPreferences.IsDisplayAsReleaseSet)
            {
                log.Info("Not configured correctly, IsDisplayAsReleaseSet is set");
                return false;
            }

            if (!ApplicationPreferences.IsAutoUpdateAllowed())
            {
                log.Info("Not configured correctly, permissions don't allow");
                return false;
            }

            return true;
        }
    }
}
