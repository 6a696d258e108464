using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using Selteza.Shared;
using Selteza.Shared.Utility;
using Selteza.Shared.Win32;
using log4net;
using Microsoft.Win32;
using RenvaTia.ApplicationCore;
using RenvaTia.ApplicationCore.Interaction;
using RenvaTia.Data.Connection;

namespace RenvaTia.Data.Administration.SqlServerSetup
{
    /// <summary>
    /// Helper functions for working with and updating the firewall.
    /// </summary>
    public static class SqlServerConfigurator
    {
        // Error accessing LocalDb registry keys
        public const int NotFoundErrorCode = 654321;

        // Error accessing SQL registry keys
        public const int RegistryMissingErrorCode = 765432;

        // Insufficient rights to configure SQL Server
        public const int FirewallDisabledErrorCode = 324987;

        /// <summary>
        /// Elevates RenvaTia to an administrator process to add rights to the SQL Server instance in the firewall
        /// for the current user.
        /// </summary>
        public static void ConfigureSqlServer()
        {
            if (!ConnectionManager3.HasActiveInstance())
            {
                throw new InvalidOperationException(@"SqlSession is not configured.");
            }

            if (!ConnectionManager3.GetActiveInstance().HasSysadminRights())
            {
                throw new WindowsFirewallException(FirewallDisabledErrorCode, GetFirewallExceptionText(FirewallDisabledErrorCode));
            }

            string currentInstance = SqlInstance.GetSecondPathSegment(ConnectionManager3.GetActiveInstance().AuthenticationMode.ServerInstance);

            if (!PlatformInfo.IsRunningUnderDebugger() && !AppContextAccessor.IsElevated())
            {
                try
                {
                    Process process = new Process();
                    process.StartInfo = new ProcessStartInfo(Application.ExecutablePath, string.Format(@"-c {0} ""{1}""", new CommandLineHandler().CommandName, string.IsNullOrEmpty(currentInstance) ? SqlInstance.GetDefaultInstanceName() : currentInstance))
                    {
                        Verb = "runas",
                        WindowStyle = ProcessWindowStyle.Hidden
                    };

                    process.Start();
                    process.WaitForExit();

                    if (process.ExitCode != 0)
                    {
                        throw new WindowsFirewallException(process.ExitCode, GetFirewallExceptionText(process.ExitCode));
                    }
                }
                catch (Win32Exception ex)
                {
                    throw new WindowsFirewallException(ex);
                }
            }
            else
            {
                log.Info("Detected needs to add firewall exceptions, but running under the Visual Studio debugger.");

                ConfigureFirewallForInstance(currentInstance);
            }
        }

        /// <summary>
        /// Enable the given instance in the firewall
        /// </summary>
        public static void ConfigureFirewallForInstance(string instance)
        {
            if (!PlatformInfo.IsFirewallEnabled())
            {
                return;
            }

            // Add the exception for the LocalDB instances
            const string localDbRegKey = @"SOFTWARE\Microsoft\Microsoft SQL Server Local DB\Installed Versions";
            WindowsFirewall.CheckLocalDbStatus(localDbRegKey);

            //
            // Check for the SQLEXPRESS instance (which should always be there)
            //
            const string sqlServerPath1 = @"SOFTWARE\Microsoft\Microsoft SQL Server\Instance Names\SQL";
            RegistryKey key = Registry.LocalMachine.OpenSubKey(sqlServerPath1);

            using (key)
            {
                if (key == null)
                {
                    log.ErrorFormat(@"Cannot find registry key: {0}", sqlServerPath1);
                    throw new WindowsFirewallException(RegistryMissingErrorCode, GetFirewallExceptionText(RegistryMissingErrorCode));
                }

                // Get SQL Server instances
                string sqlServerInstanceDir = (string) key.GetValue("SQLEXPRESS");
                WindowsFirewall.CheckSqlStatus(sqlServerInstanceDir, "SQLEXPRESS");
            }

            //
            // Deal with the local DB instance.  We have to firewall the specific directly (these instances are all a different exe)
            //
            string instanceName;
            try
            {
                instanceName = SqlInstance.GetInstancePath(instance);
            }
            catch (NotFoundException ex)
            {
                log.ErrorFormat("Cannot find registry instance name required for local database {0} {1}.", instance, ex.Message);
                throw new WindowsFirewallException(NotFoundErrorCode, GetFirewallExceptionText(NotFoundErrorCode));
            }

            string localDbRegistryKeyText = string.Format(@"Software\Microsoft\Microsoft SQL Server Local DB\Instances\{0}", instanceName);
            key = null;

            try
            {
                key = Registry.LocalMachine.OpenSubKey(localDbRegistryKeyText);

                // If we are running in 32 bit mode checking for the item in 64 bit mode will not work
                // since the key have been re-directed to Wow6432 - retry w/ that adjustment so it works
                if (key == null && PlatformInfo.Is64BitProcess())
                {
                    key = Registry.LocalMachine.OpenSubKey(localDbRegistryKeyText.Replace("Software", "SOFTWARE\\Wow6432Node"));
                }

                if (key == null)
                {
                    log.ErrorFormat("Cannot find registry key: {0}", localDbRegistryKeyText);
                    throw new WindowsFirewallException(NotFoundErrorCode, GetFirewallExceptionText(NotFoundErrorCode));
                }
                string instanceDirectory = Path.Combine((string) key.GetValue("LocalDBInstalledPath"), "SqlLocalDB.exe");
                WindowsFirewall.CheckSqlStatus(instanceDirectory, $"local instance {(string.IsNullOrEmpty(instance) ? SqlInstance.GetDefaultInstanceName() : instance)}");
            }
            finally
            {
                if (key != null)
                {
                    key.Close();
                }
            }
        }

        /// <summary>
        /// Get the error string for the given firewall exit code
        /// </summary>
        private static string GetFirewallExceptionText(int exitCode)
        {
            if (exitCode == RegistryMissingErrorCode)
            {
                return @"Error accessing SQL Server registry keys.";
            }

            if (exitCode == NotFoundErrorCode)
            {
                return @"Error accessing LocalDb registry keys.";
            }

            if (exitCode == FirewallDisabledErrorCode)
            {
                return @"Error occurred while configuring SQL Server permissions.";
            }

            return $"Unknown error occurred {exitCode}.";
        }

        static readonly ILog log = LogManager.GetLogger(typeof(SqlServerConfigurator));

        /// <summary>
        /// The command line command that performs the elevated tasks
        /// to configure the firewall rights for SQL Server instances.
        /// </summary>
        private class CommandLineHandler : InteractionBase
        {
            public override string CommandName => "configsqlfw";

            public override Task ExecuteAsync(List<string> args)
            {
                if (args.Count != 1)
                {
                    throw new CommandLineCommandArgumentException(CommandName, @"Invalid parameters", @"User had insufficient rights to configure the firewall.");
                }

                try
                {
                    string localDatabaseInstance = args[0];
                    log.InfoFormat("Adding firewall information for '{0}'.", localDatabaseInstance);

                    ConfigureFirewallForInstance(localDatabaseInstance);
                }
                catch (Win32Exception ex)
                {
                    log.Error(@"User had insufficient rights to configure firewall.", ex);
                    Environment.ExitCode = ex.NativeErrorCode;
                }
                catch (WindowsFirewallException ex)
                {
                    log.Error(@"Error opening firewall", ex);
                    Environment.ExitCode = ex.ErrorCode;
                }

                return Task.CompletedTask;
            }
        }
    }
}
