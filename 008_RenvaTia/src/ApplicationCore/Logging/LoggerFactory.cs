using Selteza.Shared.Net;

namespace RenvaTia.ApplicationCore.Logging
{
    /// <summary>
    /// Factory to create an api log entry when enabled and a null object when disabled.
    /// </summary>
    /// <seealso cref="RenvaTia.ApplicationCore.Logging.ApiLogFactory" />
    public class LoggerFactory : ApiLogFactory
    {
        /// <summary>
        /// Creates the specified request type.
        /// </summary>
        public Selteza.Shared.Net.ApiLogEntry CreateApiLogger(ApiLogSource requestType, string comComponentProgId, ApiLogAction logSetting)
        {
            Selteza.Shared.Net.ApiLogEntry log;
            if (logSetting.IsEnabled())
            {
                log = new ApiLogEntry(requestType, comComponentProgId);
            }
            else
            {
                log = new NullLogEntry();
            }

            return log;
        }
    }
}
