namespace Selteza.Shared.AutoUpdate
{
    /// <summary>
    /// The program's side of an update: the status shown while one runs, and the installation it registers
    /// </summary>
    public interface UpdateManager
    {
        /// <summary>
        /// Show the status of the running update
        /// </summary>
        void SetStatus(string message);

        /// <summary>
        /// Register the installation of the given instance with the update server
        /// </summary>
        void RegisterInstallation(string instanceId);
    }
}
