/*
 * Decides after logon whether to add a release-notes tile to the dashboard by comparing three
 * versions: the required version from the version provider, an application version read once from
 * a file in the common data folder, and the user's last-seen release-notes version. A newer file
 * version than the required version adds an upgrade tile. Otherwise, a required version newer than
 * the user's setting saves the new version to the settings and adds a welcome tile. The comparison
 * runs on a worker task, and each tile is added on the synchronizer's thread.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Reactive;
using System.Threading.Tasks;
using Selteza.Shared.AutoUpdate;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Utility;
using log4net;
using RenvaTia.Data;
using RenvaTia.Data.Administration;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Properties;
using RenvaTia.Users;

namespace RenvaTia.ApplicationCore.Dashboard.Content
{
    /// <summary>
    /// Dashboard content loader for the release notes dashboard items
    /// </summary>
    // Registered also as the IDashboardContentLoader the main window asks the container for after logon
    [ComponentRegistration(ComponentLifetime.SelfAndServices)]
    public class ReleaseNotesDashboard : IDashboardContentLoader
    {
        private readonly UserSession userSession;
        private readonly DashboardPanelBase dashboardBase;
        private readonly ILog log;
        private readonly VersionProviderBase databaseIdentifier;
        /// <summary>
        /// Used only to convert the current time into the timestamp shown in the upgrade tile's
        /// caption.
        /// </summary>
        private readonly SettingsProvider dateTimeProvider;

        /// <summary>
        /// Constructor
        /// </summary>
        public ReleaseNotesDashboard(UserSession userSession,
            DashboardPanelBase dashboardBase,
            VersionProviderBase databaseIdentifier,
            SettingsProvider dateTimeProvider,
            Func<Type, ILog> logFactory)
        {
            this.dateTimeProvider = dateTimeProvider;
            this.databaseIdentifier = databaseIdentifier;
            this.userSession = userSession;
            this.dashboardBase = dashboardBase;
            log = logFactory(GetType());
        }

        /// <summary>
        /// Check if we need to show a release notes dashboard item and load it
        /// </summary>
        public Task<Unit> LoadContentAsync(ISynchronizeInvoke synchronizer, IUserSettingsEntity settings)
        {
            return Task.Run(() =>
            {
                Version persistedVersion = databaseIdentifier.GetRequiredVersion();
                // Reading also deletes the file, so one written file yields at most one upgrade
                // tile; with no file the result is 0.0 and this branch is skipped.
                Version applicationVersion = LoadLastApplicationVersionSeen();
                Version userSettingVersion = settings.LastReleaseNotesSeenVersion;

                // Example: file 2.1 and required 2.0 show the upgrade tile and leave the user
                // setting untouched; the else keeps both tiles from appearing together.
                if (applicationVersion > persistedVersion)
                {
                    DateTime lastMigrationApplied = dateTimeProvider.ConvertTimestamp(DateTime.Now);
                    // Invoke makes the synchronizer's thread run ShowUpgrade and waits for it,
                    // because the dashboard panel is changed there.
                    synchronizer.Invoke(new Action<DateTime>(ShowUpgrade), new object[] { lastMigrationApplied });
                }
                else if (persistedVersion > userSettingVersion)
                {
                    // Saving before showing means the welcome appears once per required version:
                    // with required 3.0 and user 2.5, 3.0 is stored, and on the next logon 3.0 >
                    // 3.0 is false.
                    userSession.UpdateUserSettings(s => s.LastReleaseNotesSeenVersion = persistedVersion);
                    synchronizer.Invoke(new Action(ShowWelcomeMessage), null);
                }

                return Unit.Default;
            });
        }

        /// <summary>
        /// Get the application version that was saved to disk, removing the file once read
        /// </summary>
        private Version LoadLastApplicationVersionSeen()
        {
            // 0.0 is returned when the file is absent or reading fails; if the delete fails after
            // a successful read, the version already read is still returned.
            Version version = new Version();

            try
            {
                string versionFile = Path.Combine(AppDataPaths.GetCommonDataRoot(), "ApplicationVersionSeen.json");

                if (File.Exists(versionFile))
                {
                    version = Serialization.Deserialize<AssemblyLink>(File.ReadAllText(versionFile)).VersionSetting;
                    File.Delete(versionFile);
                }
            }
            catch (Exception ex)
            {
                log.Error(nameof(LoadLastApplicationVersionSeen), ex);
            }

            return version;
        }

        /// <summary>
        /// Show the upgrade message
        /// </summary>
        private void ShowUpgrade(DateTime lastMigrationApplied)
        {
            // The "Upgrade" and "Welcome" arguments give the two tiles distinct identifiers from
            // the same format string.
            dashboardBase.AddWidget(string.Format(Resources.WelcomeDashboardItemProviderReleaseNotesDashboardItemIdentifierFormat, "Upgrade"), new DashboardPlacement
            {
                Content = DashboardTileKind.Shipments,
                Title = Resources.ReleaseNotes,
                Caption = Resources.WelcomeDashboardItemProviderWelcome + lastMigrationApplied.ToString(Resources.ReleaseNotesViewModelHeaderFormat),
                IsVisible = false
            });
        }

        /// <summary>
        /// Show the welcome message
        /// </summary>
        private void ShowWelcomeMessage()
        {
            dashboardBase.AddWidget(string.Format(Resources.WelcomeDashboardItemProviderReleaseNotesDashboardItemIdentifierFormat, "Welcome"), new DashboardPlacement
            {
                Content = DashboardTileKind.Custom,
                Title = Resources.WelcomeDashboardItemProviderWelcome,
                IsVisible = false
            });
        }
    }
}
