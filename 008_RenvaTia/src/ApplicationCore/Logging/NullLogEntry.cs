namespace RenvaTia.ApplicationCore.Logging
{
    /// <summary>
    /// The log entry LoggerFactory hands out when its kind of call is not logged: it keeps nothing
    /// </summary>
    public class NullLogEntry : Selteza.Shared.Net.ApiLogEntry
    {
        /// <summary>
        /// Nothing is logged
        /// </summary>
        public void LogRequest(string request)
        {
        }

        /// <summary>
        /// Nothing is logged
        /// </summary>
        public void LogResponse(string response)
        {
        }
    }
}
