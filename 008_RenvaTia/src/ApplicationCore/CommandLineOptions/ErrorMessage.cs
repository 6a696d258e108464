namespace RenvaTia.ApplicationCore.CommandLineOptions
{
    /// <summary>
    /// The failures the API start command logs (their texts are not shipped: the names stand for them)
    /// </summary>
    public enum ErrorMessage
    {
        ApiStartError,
        ApiStartErrorGeneric
    }
}
