using System;
using System.IO;
using System.Windows.Forms;
using Selteza.Shared;
using Selteza.Shared.AutoUpdate;
using Selteza.Shared.Utility;
using RenvaTia.ApplicationCore;
using RenvaTia.ApplicationCore.Licensing.TangoRequests;
using RenvaTia.ApplicationCore.Settings;
using RenvaTia.Data.Connection;
using RenvaTia.Properties;
using RenvaTia.Stores;
using RenvaTia.Users;
using RenvaTia.Users.Security;

namespace RenvaTia.Data.Administration
{
    /// <summary>
    /// Checks for and starts updates of RenvaTia
    /// </summary>
    [Selteza.Shared.ComponentRegistration.ComponentRegistration]
    public class UpdateChecker : AdministrationService
    {
        private readonly string updateFilePath;
        private AutoUpdateService autoUpdateClient;
        private readonly IIdentifiable securityContext;
        private readonly UpdateManager updateManager;
        private readonly ConnectionManager connectionMonitor;
        private readonly LicenseRequestBase tangoWebClient;
        private readonly Func<string, AutoUpdateService> autoUpdateClientFactory;

        /// <summary>
        /// Constructor
        /// </summary>
        [Selteza.Shared.ComponentRegistration.ComponentConstructor]
        public UpdateChecker(IIdentifiable securityContext, UpdateManager updateManager,
            ConnectionManager connectionMonitor,
            LicenseRequestBase tangoWebClient, Func<string, AutoUpdateService> autoUpdateClientFactory,
            IDisplayable directory)
        {
            this.securityContext = securityContext;
            this.updateManager = updateManager;
            this.connectionMonitor = connectionMonitor;
            this.tangoWebClient = tangoWebClient;
            this.autoUpdateClientFactory = autoUpdateClientFactory;

            updateFilePath = Path.Combine(directory.Title, "renvatiainstallall.txt");
        }

        /// <summary>
        /// Determine if there is an update needed for the application, and start it if so.
        /// </summary>
        public OperationResult CheckForUpdates()
        {
            OperationResult updateNeededCheckResult = UpdateNeeded();

            // No updates needed.  We're done.
            if (updateNeededCheckResult.Failure)
            {
                return updateNeededCheckResult;
            }

            if (connectionMonitor.AuthenticationMode.IsValid() && !AppContextAccessor.IsDebug &&
                !connectionMonitor.AuthenticationMode.IsLocalDb)
            {
                OrderLoader.InitializeCaching();
                StoreLookup.RefreshStores(UserPermissionChecker.GetInstance());
                UserState.Initialize();
                Result2<TangoVersionResponse> latestVersionResult = tangoWebClient.GetLatestRenvaTiaVersion();
                if (latestVersionResult.Success)
                {
                    Version latestVersion = latestVersionResult.Value.Version();
                    if (latestVersion > typeof(UpdateChecker).Assembly.GetName().Version)
                    {
                        return StartUpdate(latestVersion);
                    }
                }
            }

            // Do the version check
            if (VersionInfo.GetRequiredSchemaVersion() > VersionInfo.GetDatabaseVersion() && !connectionMonitor.AuthenticationMode.IsLocalDb)
            {
                return StartUpdate(VersionInfo.GetRequiredSchemaVersion());
            }

            return OperationResult.FromError(string.Empty);
        }

        /// <summary>
        /// Is an update check possible right now?
        /// </summary>
        private OperationResult UpdateNeeded()
        {
            if (!connectionMonitor.IsConfigured())
            {
                return OperationResult.FromError(string.Empty);
            }

            // If we've done it before, clear it out because the message is old and they already saw it (or there were write permission issues)
            if (File.Exists(updateFilePath))
            {
                try
                {
                    File.Delete(updateFilePath);
                }
                catch (IOException)
                {
                }

                return OperationResult.FromError("Local cleanup done");
            }

            // If it's not a standard installed version of RenvaTia, we fail silently
            if (ApplicationPreferences.IsDisplayAsReleaseSet)
            {
                return OperationResult.FromError("Internal version of RenvaTia");
            }

            // If we've come this far, and don't need to update anything, don't show any UI.
            return OperationResult.FromSuccess();
        }

        /// <summary>
        /// Updates RenvaTia to the requested version
        /// </summary>
        public OperationResult StartUpdate(Version latest)
        {
            try
            {
                File.WriteAllText(updateFilePath, latest.ToString());
            }
            catch (Exception)
            {
                return OperationResult.FromError(Resources.StartRenvaTiaUpdateError + updateFilePath +
                    Resources.StartRenvaTiaUpdateError2);
            }

            OperationResult result = autoUpdateClientFactory(securityContext.Identifier.ToString()).Update(latest.ToString());
            if (result.IsSuccess)
            {
                updateManager.RegisterInstallation(securityContext.Identifier.ToString("D"));
            }
            else
            {
                try
                {
                    File.Delete(updateFilePath);
                }
                catch (Exception)
                {
                }
            }

            return result;
        }

        /// <summary>
        /// Start watching the update of the renvatia application
        /// </summary>
        /// <param name="parentForm"></param>
        public void StartUpdateMonitor(IRenvaTiaWindow parentForm)
        {
            autoUpdateClient = autoUpdateClientFactory(securityContext.Identifier.ToString() + Resources.UIProgressDialog_frm);
            autoUpdateClient.SetCompletedCallback(message => CheckCompleted(message, parentForm));

            autoUpdateClient.Update();
        }

        /// <summary>
        /// Determines whether the message means the update is done and if the parent form should be closed
        /// </summary>
        private void CheckCompleted(string message, IRenvaTiaWindow parentForm)
        {
            if (!message.StartsWith(Resources.UIProgressDialog_Updating_messages)) return;

            if (!parentForm.IsLoaded())
            {
                if (parentForm.InvokeRequired)
                {
                    parentForm.BeginInvoke(new MethodInvoker(parentForm.Close));
                }
                else
                {
                    parentForm.Close();
                }
            }
            else
            {
                System.Timers.Timer timer = new System.Timers.Timer();
                timer.Elapsed += (o, args) =>
                {
                    if (!parentForm.IsLoaded())
                    {
                        if (parentForm.InvokeRequired)
                        {
                            parentForm.BeginInvoke(new MethodInvoker(parentForm.Close));
                        }
                        else
                        {
                            parentForm.Close();
                        }
                    }
                };
                timer.Interval = 2000;
                timer.Start();
            }
        }
    }
}
