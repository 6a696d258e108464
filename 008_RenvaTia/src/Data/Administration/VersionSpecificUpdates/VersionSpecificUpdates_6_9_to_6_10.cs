using System;
using System.Linq;
using RenvaTia.Actions;
using RenvaTia.Actions.Scheduling;
using RenvaTia.Actions.Triggers;
using RenvaTia.AddressValidation;
using RenvaTia.ApplicationCore.Licensing;
using RenvaTia.Data;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Data.Administration.VersionSpecificUpdates
{
    /// <summary>
    /// Runs a command only when the database reports the matching type
    /// </summary>
    internal class ConditionalCommandUpdate : DatabaseUpdateBase
    {
        /// <summary>
        /// Whether this update should be applied
        /// </summary>
        public bool ShouldApply => true;

        /// <summary>
        /// This ensures that it runs on every version
        /// </summary>
        public Version TargetVersion => new Version(int.MaxValue, int.MaxValue);

        /// <summary>
        /// Run the update
        /// </summary>
        public void Apply()
        {
            string resultString = string.Empty;

            // Check to see if the correct update needs to run by checking the DB type
            ExistingConnectionScope.ExecuteWithCommand((command) =>
            {
                command.CommandText = "";
                resultString = command.ExecuteScalar().ToString();
            });

            
            if (resultString.StartsWith("Netsuite", StringComparison.InvariantCulture))
            {
                ExistingConnectionScope.ExecuteWithCommand((command) =>
                {
                    command.CommandText = "";
                    command.ExecuteNonQuery();
                });
            }
        }
    }

    /// <summary>
    /// Registers an empty license when no customer key has been stored
    /// </summary>
    public class LicenseKeyUpdate : DatabaseUpdateBase
    {
        private readonly SettingsProvider settingsProvider;
        private readonly ILicenseSettingsService licenseSettingsService;

        /// <summary>
        /// Constructor
        /// </summary>
        public LicenseKeyUpdate(SettingsProvider settingsProvider, ILicenseSettingsService licenseSettingsService)
        {
            this.settingsProvider = settingsProvider;
            this.licenseSettingsService = licenseSettingsService;
        }

        /// <summary>
        /// Whether this update should be applied
        /// </summary>
        public bool ShouldApply => true;

        /// <summary>
        /// Version this should run against
        /// </summary>
        public Version TargetVersion => new Version(5, 0, 0, 0);

        /// <summary>
        /// Execute the update
        /// </summary>
        public void Apply()
        {
            settingsProvider.Refresh();

            if (string.IsNullOrEmpty(settingsProvider.Fetch().CustomerKey))
            {
                licenseSettingsService.AttachNew(string.Empty, LicenseSource.WebRegistration);
            }
        }
    }

    /// <summary>
    /// Saves the extra state of scheduled action triggers
    /// </summary>
    public class ActionScheduleUpdate : DatabaseUpdateBase
    {
        /// <summary>
        /// Whether this update should be applied
        /// </summary>
        public bool ShouldApply => true;

        /// <summary>
        /// Version this should run against
        /// </summary>
        public Version TargetVersion => new Version(5, 4, 0, 0);

        /// <summary>
        /// Execute the update
        /// </summary>
        public void Apply()
        {
            // Make sure the actions are loaded
            ActionManager.Initialize();

            // Get all action entities
            var actions = ActionManager.Actions;

            using (DataConnection2 adapter = new DataConnection2())
            {
                foreach(ActionEntity action in actions)
                {
                    // Load the action to get the trigger
                    var trigger = ActionManager.LoadTrigger(action) as ScheduledTrigger;

                    // If it's a scheduled item then save the extra JSON data
                    if (trigger?.Schedule != null)
                    {
                        if (trigger.Schedule.StartDateTimeInUtc >= DateTime.UtcNow || trigger.Schedule.ScheduleType != ActionScheduleType.OneTime)
                        {
                            trigger.SaveExtraState(action, adapter);
                        }
                    }

                    ActionManager.SaveAction(action, adapter);
                }

                adapter.Commit();
            }
        }
    }

    /// <summary>
    /// Disables enabled one-time scheduled actions whose start time has passed and saves the extra state of the others
    /// </summary>
    public class ExpiredScheduleDisableUpdate : DatabaseUpdateBase
    {
        /// <summary>
        /// Whether this update should be applied
        /// </summary>
        public bool ShouldApply => true;

        /// <summary>
        /// Version this should run against
        /// </summary>
        public Version TargetVersion => new Version(4, 5, 0, 0);

        /// <summary>
        /// Execute the update
        /// </summary>
        public void Apply()
        {
            ActionManager.Initialize();

            // Get all enabled scheduled actions
            var actions = ActionManager.Actions;

            var enabledPastTimes = actions
                .Where(x => x.Enabled == true && x.TriggerType == (int)ActionTriggerType.Scheduled);

            using (DataConnection2 adapter = new DataConnection2())
            {
                foreach (ActionEntity action in enabledPastTimes)
                {
                    // Load the action to get the trigger
                    var trigger = ActionManager.LoadTrigger(action) as ScheduledTrigger;

                    // If it's a scheduled item then save the extra JSON data
                    if (trigger?.Schedule != null)
                    {
                        if (trigger.Schedule.StartDateTimeInUtc < DateTime.UtcNow && trigger.Schedule.ScheduleType == ActionScheduleType.OneTime)
                        {
                            // Only ever ran once - disable
                            action.Enabled = false;
                        }
                        // Save extra data
                        else
                        {
                            trigger.SaveExtraState(action, adapter);
                        }
                    }
                    ActionManager.SaveAction(action, adapter);
                }
                adapter.Commit();
            }
        }
    }

    /// <summary>
    /// Sets up address validation on import
    /// </summary>
    public class AddressValidationSetupUpdate : DatabaseUpdateBase
    {
        /// <summary>
        /// Whether this update should be applied
        /// </summary>

        public bool ShouldApply => false;

        /// <summary>
        /// Version this should run against
        /// </summary>
        public Version TargetVersion => new Version(3, 12, 0, 0);

        /// <summary>
        /// Execute the update
        /// </summary>
        public void Apply()
        {
            ExistingConnectionScope.ExecuteWithAdapter(new VersionSpecificUpdate_AddressValidationOnImport().Update);
        }
    }
}
