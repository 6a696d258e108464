using System;
using System.Reflection;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Utility;

namespace RenvaTia.Data.Administration
{
    /// <summary>
    /// Component wrapper for static version information
    /// </summary>
    [ComponentRegistration(ComponentLifetime.SelfAndServices)]
    public class AppVersionProvider : VersionProviderBase, IVersionLookup
    {
        /// <summary>
        /// Get the current version of RenvaTia
        /// </summary>
        public Version GetRequiredVersion()
        {
            return VersionInfo.InstalledVersion;
        }

        /// <summary>
        /// Get the latest version of RenvaTia
        /// </summary>
        public Version GetInstalledVersion()
        {
            return VersionInfo.OriginalInstalledVersion;
        }

        /// <summary>
        /// The name of the program's assembly, with its version
        /// </summary>
        public AssemblyName GetAssemblyVersion() => typeof(VersionInfo).Assembly.GetName();
    }
}
