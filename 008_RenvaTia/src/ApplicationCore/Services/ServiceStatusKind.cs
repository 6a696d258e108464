using System.ComponentModel;

namespace RenvaTia.ApplicationCore.Services
{
    /// <summary>
    /// The kinds of RenvaTia service; the description is the name a service is started by
    /// </summary>
    public enum ServiceStatusKind
    {
        /// <summary>
        /// Runs the scheduled actions and address validation (RenvaTiaWindowsService)
        /// </summary>
        [Description("Scheduler")]
        Scheduler = 0
    }
}
