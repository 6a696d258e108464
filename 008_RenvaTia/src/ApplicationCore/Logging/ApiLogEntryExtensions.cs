using Selteza.Shared.Net;

namespace RenvaTia.ApplicationCore.Logging
{
    /// <summary>
    /// The logging of http requests and typed responses on the log entries the ApiLogFactory hands out: an entry that
    /// logs (ApiLogEntry) logs them, the entry of a switched off log (NullLogEntry) logs nothing
    /// </summary>
    public static class ApiLogEntryExtensions
    {
        /// <summary>
        /// Log an http request
        /// </summary>
        public static void LogRequest(this Selteza.Shared.Net.ApiLogEntry entry, HttpRequest2 request) =>
            (entry as ApiLogEntry)?.LogRequest(request);

        /// <summary>
        /// Log the response text as a file of the given extension
        /// </summary>
        public static void LogResponse(this Selteza.Shared.Net.ApiLogEntry entry, string response, string extension) =>
            (entry as ApiLogEntry)?.LogResponse(response, extension);
    }
}
