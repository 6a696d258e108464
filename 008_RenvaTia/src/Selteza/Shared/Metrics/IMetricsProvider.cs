namespace Selteza.Shared.Metrics
{
	/// <summary>
	/// Provides metrics, as StoreServicesModule registers it (StoreMetricsReporter); no caller asks anything of it
	/// </summary>
	public interface IMetricsProvider
	{
	}
}
