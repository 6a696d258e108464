using System;
using System.Collections.Generic;
using Microsoft.Win32;
using Selteza.Shared.ComponentRegistration;

namespace RenvaTia.Data.Administration.SqlServerSetup
{
    /// <summary>
    /// What the SQL Server setup knows of the machine: the .NET Framework versions installed
    /// </summary>
    [ComponentRegistration(ComponentLifetime.Self)]
    public class SetupContext
    {
        /// <summary>
        /// The installed .NET Framework versions, as of the last RefreshDotNetInfo
        /// </summary>
        public List<Version> InstalledDotNetVersions { get; } = new List<Version>();

        /// <summary>
        /// Read the installed .NET Framework versions from the registry
        /// </summary>
        public void RefreshDotNetInfo()
        {
            InstalledDotNetVersions.Clear();

            using (RegistryKey ndp = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\NET Framework Setup\NDP"))
            {
                if (ndp == null)
                {
                    return;
                }

                foreach (string name in ndp.GetSubKeyNames())
                {
                    using (RegistryKey key = ndp.OpenSubKey(name))
                    {
                        AddVersion(key?.GetValue("Version") as string);
                        AddVersion(key?.OpenSubKey("Full")?.GetValue("Version") as string);
                    }
                }
            }
        }

        /// <summary>
        /// Add the version if it parses
        /// </summary>
        private void AddVersion(string text)
        {
            if (Version.TryParse(text, out Version version))
            {
                InstalledDotNetVersions.Add(version);
            }
        }
    }
}
