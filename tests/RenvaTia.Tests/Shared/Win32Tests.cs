/*
 * Exercises RegistryStore against a fresh key under HKEY_CURRENT_USER. It also checks
 * FirewallRules by capturing, through a log4net MemoryAppender on the root logger, the command
 * ProcessRunner logs before the run itself fails.
 */
using System;
using System.Linq;
using log4net.Appender;
using log4net.Repository.Hierarchy;
using Microsoft.Win32;
using Selteza.Shared.Win32;
using Xunit;

namespace RenvaTia.Tests.Shared
{
    public class Win32Tests
    {
        [Fact]
        public void RegistryStoreKeepsSettingsAndFallsBackToDefaults()
        {
            string baseKey = "Software\\RenvaTiaTests" + Guid.NewGuid().ToString("N");
            // The store's path is relative to HKEY_CURRENT_USER, which is why cleanup deletes it
            // from there.
            var store = new RegistryStore(baseKey);

            try
            {
                store.SetValueInSubKey("Scale", "Port", 5);
                store.SetValueInSubKey("Scale", "Host", "127.0.0.1");
                store.SetValue("Enabled", "True");

                // Values in a named subkey come back with their type, and a bool written as the
                // string True reads as true.
                Assert.Equal(5, store.GetIntInSubKey("Scale", "Port", 0));
                Assert.Equal("127.0.0.1", store.GetStringInSubKey("Scale", "Host", null));
                Assert.True(store.GetBool("Enabled", false));

                // A missing value or a missing subkey gives back the default passed in instead of
                // failing.
                Assert.Equal(7, store.GetIntInSubKey("Scale", "Missing", 7));
                Assert.Equal("none", store.GetStringInSubKey("NoSuchKey", "Host", "none"));
            }
            finally
            {
                Registry.CurrentUser.DeleteSubKeyTree(baseKey, false);
            }
        }

        [Fact]
        public void AddRuleRunsTheFirewallInstallCommand()
        {
            var log = new MemoryAppender();
            var logs = (Hierarchy) log4net.LogManager.GetRepository();
            logs.Root.AddAppender(log);
            // Marking the repository as configured lets the appender receive events.
            logs.Configured = true;

            try
            {
                // No firewall program here, so the run itself fails; the command it would run is logged first
                Assert.Throws<WindowsFirewallException>(() => FirewallRules.AddRule("SQL Server", "1433"));

                // Single fails if no logged command contains the quoted port, or if more than one
                // does.
                string command = log.GetEvents().Where(e => e.LoggerName == typeof(ProcessRunner).FullName)
                    .Select(e => e.RenderedMessage).Single(m => m.Contains("\"1433\""));
                Assert.Equal("Running command 'firewall.cpl,install \"SQL Server\" \"1433\"'", command);
            }
            finally
            {
                // Removing the appender leaves the root logger as it was for later tests.
                logs.Root.RemoveAppender(log);
            }
        }
    }
}
