using System.ComponentModel;

namespace RenvaTia.ApplicationCore.Services
{
    /// <summary>
    /// The state of a RenvaTia service on a computer, as ServiceStatusExtensions.GetServiceStatus works it out from the
    /// service's start, stop and check-in times
    /// </summary>
    public enum ServiceStatus
    {
        /// <summary>
        /// Started and checking in
        /// </summary>
        [Description("Running")]
        Running = 0,

        /// <summary>
        /// Started, but no check-in within ServiceControl.StaleTimeout
        /// </summary>
        [Description("Not Responding")]
        NotResponding = 1,

        /// <summary>
        /// Stopped after it was last started
        /// </summary>
        [Description("Stopped")]
        Stopped = 2,

        /// <summary>
        /// Never started on the computer
        /// </summary>
        [Description("Never Started")]
        NeverStarted = 3
    }
}
