using System;

namespace Selteza.Shared.AutoUpdate
{
    /// <summary>
    /// The application version last seen, as kept on disk (ApplicationVersionSeen.json in the common data folder)
    /// </summary>
    public class AssemblyLink
    {
        /// <summary>
        /// The version
        /// </summary>
        public Version VersionSetting { get; set; }
    }
}
