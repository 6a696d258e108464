using Selteza.Shared.Metrics;

namespace RenvaTia.Stores.Services
{
    /// <summary>
    /// The stores' metrics provider, as StoreServicesModule registers it; no caller asks anything of it
    /// </summary>
    public class StoreMetricsReporter : IMetricsProvider
    {
    }
}
