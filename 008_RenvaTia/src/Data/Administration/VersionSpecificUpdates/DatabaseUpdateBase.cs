using Selteza.Shared.ComponentRegistration;

namespace RenvaTia.Data.Administration.VersionSpecificUpdates
{
    /// <summary>
    /// Interface for checking if a version specific change needs to run
    /// </summary>
    [ComponentRegistrarF]
    public interface DatabaseUpdateBase
    {
        /// <summary>
        /// Checks if the version specific changes need run
        /// </summary>
        void Apply();
    }
}
