using Microsoft.ApplicationInsights.Channel;
using Microsoft.ApplicationInsights.Extensibility;

namespace Selteza.Shared.Metrics
{
    /// <summary>
    /// Removes what identifies the user or the machine (user, account, machine name, address) from
    /// telemetry before passing it on
    /// </summary>
    public class TelemetrySanitizer : ITelemetryProcessor
    {
        readonly ITelemetryProcessor next;

        public TelemetrySanitizer(ITelemetryProcessor next)
        {
            this.next = next;
        }

        public void Process(ITelemetry item)
        {
            item.Context.User.Id = null;
            item.Context.User.AccountId = null;
            item.Context.User.AuthenticatedUserId = null;
            item.Context.Cloud.RoleInstance = null;
            item.Context.Location.Ip = "0.0.0.0";

            next.Process(item);
        }
    }
}
