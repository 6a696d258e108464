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
}
