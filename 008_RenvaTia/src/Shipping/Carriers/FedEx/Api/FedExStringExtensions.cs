namespace RenvaTia.Shipping.Carriers.FedEx.Api
{
    /// <summary>
    /// Text as the FedEx replies give it
    /// </summary>
    public static class FedExStringExtensions
    {
        /// <summary>
        /// The text, or null where it is empty or only white space
        /// </summary>
        public static string NormalizeNullWhiteSpace(this string value) => string.IsNullOrWhiteSpace(value) ? null : value;
    }
}
