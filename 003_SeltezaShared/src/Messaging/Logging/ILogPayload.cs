namespace Selteza.Shared.Messaging.Logging
{
    /// <summary>
    /// A log entry with content
    /// </summary>
    internal interface ILogPayload : ILogEntry
    {
        /// <summary>
        /// Content and ContentType are read together. ContentType names the format of Content.
        /// </summary>
        object Content { get; }

        string ContentType { get; }

        object Value { get; }

        string Source { get; }
    }
}
