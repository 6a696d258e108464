using System.Collections.Generic;
using System.Threading.Tasks;

namespace RenvaTia.ApplicationCore.Interaction
{
    /// <summary>
    /// Processes a batch of items
    /// </summary>
    public abstract class InteractionBase
    {
        /// <summary>
        /// Name of the command on the command line
        /// </summary>
        public abstract string CommandName { get; }

        /// <summary>
        /// Run the command with the arguments that follow it
        /// </summary>
        public abstract Task ExecuteAsync(List<string> options);

        /// <summary>
        /// Items arrive as strings, not as the long keys that commands use elsewhere.
        /// </summary>
        public Task ProcessBatchAsync(List<string> items) => ExecuteAsync(items);
    }
}
