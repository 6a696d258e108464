using System.Collections.Generic;
using System.Threading.Tasks;

namespace RenvaTia.ApplicationCore.Interaction
{
    /// <summary>
    /// Processes a batch of items
    /// </summary>
    public interface InteractionBase
    {
        /// <summary>
        /// Items arrive as strings, not as the long keys that commands use elsewhere.
        /// </summary>
        Task ProcessBatchAsync(List<string> items);
    }
}
