using System.Threading;
using System.Threading.Tasks;

namespace RenvaTia.Shipping.Tracking;

/// <summary>
/// Updates tracking
/// </summary>
public interface ITrackingUpdater
{
    /// <summary>
    /// Update tracking
    /// </summary>
    Task UpdateAsync(CancellationToken cancellationToken);

    /// <summary>
    /// Reconcile tracking
    /// </summary>
    Task ReconcileAsync(CancellationToken cancellationToken);
}
