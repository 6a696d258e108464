using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Selteza.Shared.Messaging.Logging
{
    /// <summary>
    /// Receives log entries
    /// </summary>
    public interface ILogSink
    {
        /// <summary>
        /// Set the json converters used when serializing
        /// </summary>
        void SetJsonConverters(Func<IEnumerable<JsonConverter>> converters);

        /// <summary>
        /// Log an entry
        /// </summary>
        void Log(ILogEntry entry);

        /// <summary>
        /// Log a message
        /// </summary>
        void LogMessage<T>(T message, string key) where T : IMessage;
    }
}
