using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using log4net;
using Microsoft.Win32;
using Selteza.Shared.Win32;

namespace RenvaTia.Data.Administration.SqlServerSetup
{
    /// <summary>
    /// Stand-in for the host's firewall (a facility of the machine): lets a SQL Server program through the
    /// Windows firewall with the host's own tool (netsh); SqlServerConfigurator calls it only when
    /// PlatformInfo.IsFirewallEnabled reports the firewall on
    /// </summary>
    public static class WindowsFirewall
    {
        static readonly ILog log = LogManager.GetLogger(typeof(WindowsFirewall));

        /// <summary>
        /// Let the server program of each LocalDB version installed under the given LocalMachine key through
        /// (its sqlservr.exe stands next to the version's InstanceAPIPath); nothing when LocalDB is not installed
        /// </summary>
        public static void CheckLocalDbStatus(string installedVersionsKey)
        {
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(installedVersionsKey))
            {
                if (key == null)
                {
                    return;
                }

                foreach (string version in key.GetSubKeyNames())
                {
                    using (RegistryKey versionKey = key.OpenSubKey(version))
                    {
                        string apiPath = versionKey?.GetValue("InstanceAPIPath") as string;

                        if (!string.IsNullOrEmpty(apiPath))
                        {
                            CheckSqlStatus(Path.Combine(Path.GetDirectoryName(apiPath), "sqlservr.exe"), "LocalDB " + version);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Let the given SQL Server program through the firewall under the given name
        /// </summary>
        public static void CheckSqlStatus(string programPath, string name)
        {
            ProcessStartInfo startInfo = new ProcessStartInfo("netsh",
                string.Format("advfirewall firewall add rule name=\"SQL Server ({0})\" dir=in action=allow program=\"{1}\" enable=yes", name, programPath))
            {
                CreateNoWindow = true,
                UseShellExecute = false
            };

            try
            {
                using (Process process = Process.Start(startInfo))
                {
                    process.WaitForExit();
                    log.InfoFormat("Firewall rule for {0} ({1}) exited with code {2}", name, programPath, process.ExitCode);

                    if (process.ExitCode != 0)
                    {
                        throw new WindowsFirewallException(new Win32Exception(process.ExitCode));
                    }
                }
            }
            catch (Win32Exception ex)
            {
                throw new WindowsFirewallException(ex);
            }
        }
    }
}
