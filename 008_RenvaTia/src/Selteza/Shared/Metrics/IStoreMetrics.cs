using System;
using RenvaTia.Data.Model.EntityClasses;

namespace Selteza.Shared.Metrics
{
	/// <summary>
	/// Metric associated with a store
	/// </summary>
	public interface IStoreMetrics : IMetricsClient, IMetricsSession, IDisposable
	{
		/// <summary>
		/// Save the store id associated with the metric
		/// </summary>
		void RecordStore(StoreEntity store);
	}
}
