namespace Selteza.Shared.Net
{
    /// <summary>
    /// A log entry of one call to an outside service, to which the web-service proxies hand the raw request and response
    /// </summary>
    public interface ApiLogEntry
    {
        /// <summary>
        /// Log the raw request sent to the service
        /// </summary>
        void LogRequest(string request);

        /// <summary>
        /// Log the raw response the service sent back
        /// </summary>
        void LogResponse(string response);
    }
}
