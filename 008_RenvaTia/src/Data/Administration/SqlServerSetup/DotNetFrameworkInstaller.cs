using System;
using System.Diagnostics;
using System.IO;
using System.Security.Cryptography;
using log4net;
using RenvaTia.ApplicationCore;
using System.Diagnostics.CodeAnalysis;

namespace RenvaTia.Data.Administration.SqlServerSetup
{
    /// <summary>
    /// Rrepresents the .Net Fx 3.5  file that will be downloaded and invoked during setup
    /// </summary>
    [SuppressMessage("CSharp.Analyzers", "CA5350: Do not use insecure cryptographic algorithm SHA1", Justification = "This is what RenvaTia currently uses")]
    public class DotNetFrameworkInstaller
    {
        // logger
        static readonly ILog log = LogManager.GetLogger(typeof(DotNetFrameworkInstaller));

        int exitCode = -1;

        // file name of the .Net Fx 3.5 file client installers
        const string DotNetFxFileName = "dotnetfx35setup.exe";

        // Base64 encoded SHA1 hash of the expected installer
        const string InstallerHash = "INSTALLER_SHA1_HASH";

        public event EventHandler InstallCompleted;

        /// <summary>
        /// Returns whether the .Net installer is already available and intact
        /// </summary>
        public static bool IsInstalled()
        {
            if (!File.Exists(GetInstallerPath()))
            {
                return false;
            }
            else
            {
                // There can be cases where .Net installer exists but it's corrupt.
                // Check hash value to this is not the case.
                return Convert.ToBase64String(SHA1.Create().ComputeHash(File.ReadAllBytes(GetInstallerPath()))) ==
                    InstallerHash;
            }
        }

        /// <summary>
        /// Returns the full path for where the .Net Fx 35 installer ia located in RenvaTia
        /// </summary>
        public static string GetInstallerPath() => Path.Combine(AppDataPaths.GetAppDataBackupFolder(), DotNetFxFileName);

        /// <summary>
        /// The url the .Net Fx 35 installer is downloaded from
        /// </summary>
        public static Uri GetDownloadUri() => new Uri("https://downloads.example/dotnetfx35setup.exe");

        /// <summary>
        /// Run the file
        /// </summary>
        public void Run()
        {
            const string arguments = "/q:a /c:\"install /qb\" /c:\"install.exe /qb\"";
            log.InfoFormat(".Net args: {0}", arguments);

            Process process = new Process();
            process.StartInfo = new ProcessStartInfo(GetInstallerPath(), arguments);

            process.EnableRaisingEvents = true;
            process.Exited += new EventHandler(OnSetupFinished);

            process.Start();
        }

        /// <summary>
        /// The .Net installation process has finished
        /// </summary>
        private void OnSetupFinished(object sender, EventArgs e)
        {
            Process process = (Process)sender;
            exitCode = process.ExitCode;

            if (InstallCompleted != null)
            {
                InstallCompleted(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Returns the exit code of the installer
        /// </summary>
        public int GetExitCode()
        {
            return exitCode;
        }

        /// <summary>
        /// Returns a textual description of the relevant error codes
        /// </summary>
        public static string GetErrorMessage(int detailCode)
        {
            if (detailCode == 1602)
            {
                return "The .Net installation is already in progress. Please complete that installation before proceeding.";
            }

            return string.Format("Some error occured during .Net installation (ExitCode={0}).", detailCode);
        }
    }
}
