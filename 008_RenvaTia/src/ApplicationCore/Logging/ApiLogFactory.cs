namespace RenvaTia.ApplicationCore.Logging
{
    /// <summary>
    /// Factory for creating API loggers
    /// </summary>
    public interface ApiLogFactory
    {
        /// <summary>
        /// Create an api logger
        /// </summary>
        Selteza.Shared.Net.ApiLogEntry CreateApiLogger(ApiLogSource logSource, string requestType, ApiLogAction logAction);
    }
}
