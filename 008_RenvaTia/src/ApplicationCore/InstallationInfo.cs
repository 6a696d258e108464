using System;

namespace RenvaTia.ApplicationCore
{
    /// <summary>
    /// Provides the application instance id.
    /// </summary>
    public class InstallationInfo : IIdentifiable
    {
        /// <summary>
        /// Gets the identifier.
        /// </summary>
        public Guid Identifier => InstanceIdentity.GetInstanceId();
    }
}
