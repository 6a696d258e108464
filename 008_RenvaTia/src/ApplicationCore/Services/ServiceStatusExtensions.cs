using System;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.ApplicationCore.Services
{
    /// <summary>
    /// Extension methods for service status entities
    /// </summary>
    public static class ServiceStatusExtensions
    {
        /// <summary>
        /// Get the current state for the given service
        /// </summary>
        public static ServiceStatus GetServiceStatus(this ServiceStatusEntity serviceStatus)
        {
            if (serviceStatus == null)
            {
                throw new ArgumentNullException(nameof(serviceStatus));
            }

            // If it's never been started it's never been started
            if (serviceStatus.LastStartDateTime == null)
            {
                return ServiceStatus.NeverStarted;
            }

            // If they've explicitly programmed it to stop after being started before than this is how we
            // know its done being a thing.
            if (serviceStatus.LastStopDateTime != null && serviceStatus.LastStopDateTime > serviceStatus.LastStartDateTime)
            {
                return ServiceStatus.Stopped;
            }

            // If we haven't recieved an update in a while, then the service is not responding
            if (serviceStatus.LastCheckInDateTime == null || serviceStatus.LastCheckInDateTime.Value <= DateTime.UtcNow.Add(-ServiceControl.StaleTimeout))
            {
                return ServiceStatus.NotResponding;
            }

            // Otherwise, it's running
            return ServiceStatus.Running;
        }
    }
}
