using RenvaTia.ApplicationCore.Logging;
using System;

namespace RenvaTia.Stores.Platforms.MarketplaceAdvisor.AppDomainHelpers
{
    /// <summary>
    /// API logger that can be used across app domains
    /// </summary>
    public class RemoteApiLogger : MarshalByRefObject, Selteza.Shared.Net.ApiLogEntry
    {
        // Log to send information to
        readonly ApiLogEntry requestLog;

        // Listener for logged requests
        Selteza.Shared.Net.IHttpRequestSubmitter logHttpVariableRecorder;

        /// <summary>
        /// Constructor
        /// </summary>
        public RemoteApiLogger(string logName)
        {
            this.requestLog = new ApiLogEntry(ApiLogSource.MarketplaceAdvisor, logName);
        }

        /// <summary>
        /// Get the listener
        /// </summary>
        public Selteza.Shared.Net.IHttpRequestSubmitter GetListener()
        {
            return logHttpVariableRecorder;
        }

        /// <summary>
        /// Set the listener
        /// </summary>
        public void SetListener(Selteza.Shared.Net.IHttpRequestSubmitter value)
        {
            logHttpVariableRecorder = value;
        }

        /// <summary>
        /// Log a request
        /// </summary> 
        public void LogRequest(string message)
        {
            requestLog.LogRequest(message);
        }

        /// <summary>
        /// Log a request of the given kind
        /// </summary> 
        public void LogRequest(string message, string requestType)
        {
            requestLog.LogRequest(message, requestType);
        }

        /// <summary>
        /// Log a response
        /// </summary> 
        public void LogResponse(string message)
        {
            requestLog.LogResponse(message);
        }
    }
}
