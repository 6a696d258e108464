using System;
using log4net;

namespace RenvaTia.Stores.Platforms.MarketplaceAdvisor.AppDomainHelpers
{
    /// <summary>
    /// log4net logger that can be used across app domains
    /// </summary>
    public class RemoteLog4netLogger : MarshalByRefObject
    {
        // Log
        private readonly ILog log;

        /// <summary>
        /// Constructor
        /// </summary>
        public RemoteLog4netLogger(Type type)
        {
            log = LogManager.GetLogger(type);
        }

        /// <summary>
        /// Warn about a message
        /// </summary>
        public void LogWarning(string message, params object[] args)
        {
            log.WarnFormat(message, args);
        }

        /// <summary>
        /// Log the message
        /// </summary>
        public void LogInfo(string message, params object[] args)
        {
            log.InfoFormat(message, args);
        }

        /// <summary>
        /// Create the API log entry
        /// </summary>
        public RemoteApiLogger CreateLogger(string logName)
        {
            return new RemoteApiLogger(logName);
        }
    }
}
