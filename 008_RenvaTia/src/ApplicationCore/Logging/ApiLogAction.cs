namespace RenvaTia.ApplicationCore.Logging
{
    /// <summary>
    /// The kind of API call a log entry records (every value its callers name; UpsXmlApi names one 'c')
    /// </summary>
    public enum ApiLogAction
    {
        Default,
        General,
        Other,
        Log,
        GetRates,
        Rating,
        SubmitShipments,
        AddressValidation,
        Translation,
        Json,
        Rest,
        c
    }

    /// <summary>
    /// Whether calls of an API log action are logged
    /// </summary>
    public static class ApiLogActionExtensions
    {
        /// <summary>
        /// API calls are logged while the program writes its session log (LoggingManager sets the folder)
        /// </summary>
        public static bool IsEnabled(this ApiLogAction action) => ApiLogEntry.LogFolder != null;
    }
}
