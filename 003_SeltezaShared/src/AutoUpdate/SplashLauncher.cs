using System;
using System.Diagnostics;
using System.IO;
using System.IO.Pipes;
using System.Linq;
using System.Reflection;
using System.Security.Principal;
using System.Text;
using Selteza.Shared.ComponentRegistration;
using log4net;

namespace Selteza.Shared.AutoUpdate
{
    /// <summary>
    /// An un-unit-testable class that handles updating/communicating with the splash screen
    /// </summary>
    [ComponentRegistrationAttribute(ComponentKind.Keyboard)]
    public class SplashLauncher : ISplashScreenManager
    {
        private const string SplashScreenName = "RenvaTia.SplashScreen";
        
        private static readonly ILog log = LogManager.GetLogger(typeof(SplashLauncher));

        /// <summary>
        /// Send the given message to the splash screen.
        /// </summary>
        public void SendSplashMessage(string message)
        {
            log.Info("Attempting to send splash screen message: " + message);

            using (NamedPipeClientStream pipeClient = new NamedPipeClientStream(".", "RenvaTia.SplashScreen", PipeDirection.Out))
            {
                try
                {
                    // Attempt to connect to the pipe for 100 MS
                    pipeClient.Connect(100);

                    // Write the message
                    byte[] buffer = System.Text.Encoding.UTF8.GetBytes(message);
                    pipeClient.Write(buffer, 0, buffer.Length);
                }
                catch (Exception ex)
                {
                    log.Warn("Failed to send message to splash screen: " + ex.Message);
                }
            }
        }

        /// <summary>
        /// Kill all instances of splash screen
        /// </summary>
        public void KillSplashProcesses()
        {
            const string errorMessage = "Failed to kill splash screen process.";
            Process[] allSplashes = Process.GetProcessesByName(SplashScreenName);
            foreach (Process process in allSplashes)
            {
                try
                {
                    process?.Kill();
                }
                catch (Exception ex)
                {
                    log.Error(errorMessage, ex);
                }
            }
        }

        /// <summary>
        /// Launch the splash screen
        /// </summary>
        public void LaunchSplashScreen(string renvaTiaAppDataFolder)
        {
            using (Process existingSplashScreen = Process.GetProcessesByName(SplashScreenName).FirstOrDefault())
            {
                if (existingSplashScreen != null)
                {
                    return;
                }
            }

            // Make our current folder the temp RenvaTia splash folder 
            // and update the splash screen from our current location.
            string binaryName = $"{SplashScreenName}.exe"; 
            string finalUpdaterLocation = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "RenvaTia", renvaTiaAppDataFolder,  binaryName);

            TryToCopySplashScreen(binaryName, finalUpdaterLocation);

            WindowsIdentity windowsIdentity = WindowsIdentity.GetCurrent();
            using (windowsIdentity)
            {
                // If we are inside the windows service launch correctly
                if (windowsIdentity.IsSystem)
                {
                    Selteza.Shared.Win32.ProcessRunner.StartAsCurrentUser(finalUpdaterLocation, null, null, true);
                }
                else
                {
                    Process.Start(finalUpdaterLocation);
                }
            }
        }
        
        /// <summary>
        /// Attempt to copy over our binaries to their final location
        /// </summary>
        private static void TryToCopySplashScreen(string binaryName, string finalPath)
        {
            string currentLocation = Path.Combine(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location), binaryName);

            try
            {
                File.Copy(currentLocation, finalPath, true);
            }
            catch (Exception ex)
            {
                log.Error("Failed to copy over " + binaryName, ex);
            }
        }
    }
}
