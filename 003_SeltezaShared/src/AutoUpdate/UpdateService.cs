using System;
using System.Net;
using log4net;

namespace Selteza.Shared.AutoUpdate
{
    /// <summary>
    /// Asks the update server for the latest version and passes an update's status to the splash screen. Nothing is
    /// installed here: an update is only ever applied by the server's installer.
    /// </summary>
    public class UpdateService : UpdateManager
    {
        static readonly ILog log = LogManager.GetLogger(typeof(UpdateService));
        readonly ISplashScreenManager splashScreen = new SplashLauncher();

        /// <summary>
        /// Ask the update server for the latest version and log whether it is newer than the running one
        /// </summary>
        public void CheckForUpdate()
        {
            try
            {
                using (WebClient client = new WebClient())
                {
                    Version latest = new Version(client.DownloadString(UpdateRegistration.ServerUrl + "latest").Trim());
                    Version current = UpdateRegistration.CurrentVersion;

                    if (current != null && latest > current)
                    {
                        log.Info($"Version {latest} is available (running {current}).");
                    }
                }
            }
            catch (Exception ex) when (ex is WebException || ex is FormatException || ex is ArgumentException || ex is OverflowException)
            {
                log.Warn("Could not check for an update: " + ex.Message);
            }
        }

        /// <summary>
        /// Show the status of the running update on the splash screen
        /// </summary>
        public void SetStatus(string message) => splashScreen.SendSplashMessage(message);

        /// <summary>
        /// Register the installation of the given instance with the update server
        /// </summary>
        public void RegisterInstallation(string instanceId) => UpdateRegistration.Register(instanceId);
    }
}
