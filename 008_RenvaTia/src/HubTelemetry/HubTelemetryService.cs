using Selteza.Shared.ComponentRegistration;
using RenvaTia.ApplicationCore;
using RenvaTia.ApplicationCore.ExecutionMode;
using RenvaTia.ApplicationCore.Licensing;

namespace RenvaTia.HubTelemetry
{
    /// <summary>
    /// Class to handle client "telemetry" that we record for dashboards
    /// </summary>
    [ComponentRegistration(ComponentLifetime.Self)]
    public class HubTelemetryService : ApplicationComponent
    {
        // This contains the instance id for this run of RenvaTia. HandleMode() clears this cached value
        internal static string cachedInstanceId;

        /// <summary>
        /// Gets the instance Id
        /// </summary>
        public static string GetInstanceId
        {
            get
            {
                if (cachedInstanceId == null)
                {
                    cachedInstanceId = new LicenseInfo().GetDatabaseId().ToString("d");
                }

                return cachedInstanceId;
            }
        }

        /// <summary>
        /// Reset the instance Id in case we shut down and restart
        /// </summary>
        public void HandleMode(ExecutionModeEvent executionMode)
        {
            // Set it to null to force a regeneration.
            cachedInstanceId = null;
        }
    }
}
