using System.Reactive;
using System.Threading.Tasks;

namespace RenvaTia.Shipping.Carriers.Amazon.SFP;

/// <summary>
/// Interface for the Amazon SFP service
/// </summary>
public interface ISfpService
{
    /// <summary>
    /// Refreshes the service
    /// </summary>
    Task<Unit> RefreshAsync(bool force = false);

    /// <summary>
    /// Gets or sets a value indicating whether this service is enabled.
    /// </summary>
    bool IsEnabled { get; set; }
}
