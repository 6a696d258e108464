using System;
using Selteza.Shared.Utility;

namespace RenvaTia.ApplicationCore
{
    /// <summary>
    /// Checks for and starts updates of RenvaTia (UpdateChecker)
    /// </summary>
    public interface AdministrationService
    {
        /// <summary>
        /// Determine if there is an update needed for the application, and start it if so; a failure means none was
        /// started
        /// </summary>
        OperationResult CheckForUpdates();

        /// <summary>
        /// Updates RenvaTia to the requested version
        /// </summary>
        OperationResult StartUpdate(Version latest);

        /// <summary>
        /// Start watching the update of RenvaTia, closing the window when it is done
        /// </summary>
        void StartUpdateMonitor(IRenvaTiaWindow parentForm);
    }
}
