using System.Threading.Tasks;
using RenvaTia.Stores.Platforms.Newegg.Net.Orders.Cancellation.Response;
using RenvaTia.Stores.Platforms.Newegg.Net.Orders.Response;

namespace RenvaTia.Stores.Platforms.Newegg.Net.Orders.Cancellation
{
    /// <summary>
    /// Order cancellation processor
    /// </summary>
    public interface OrderCancellationProcessor
    {
        /// <summary>
        /// Send a message to Newegg to cancel an Order
        /// </summary>
        Task<CancellationResult> SubmitCancellation(Order order, CancellationReason cancellationReason);
    }
}
