using System;

namespace Selteza.Shared.Messaging.Logging
{
    /// <summary>
    /// A logging object abstraction
    /// </summary>
    public interface ILogEntry
    {
        /// <summary>
        /// Unique identifier of the entry
        /// </summary>
        Guid EntryId { get; }

        /// <summary>
        /// Identifier of the parent entry
        /// </summary>
        Guid? ParentId { get; }

        /// <summary>
        /// Start of the entry
        /// </summary>
        long StartTicks { get; }

        /// <summary>
        /// End of the entry
        /// </summary>
        long EndTicks { get; }

        /// <summary>
        /// Category of the entry
        /// </summary>
        string Category { get; }
    }
}
