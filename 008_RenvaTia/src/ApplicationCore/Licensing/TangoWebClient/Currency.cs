namespace RenvaTia.ApplicationCore.Licensing.TangoWebClient
{
    /// <summary>
    /// How the program shows money amounts
    /// </summary>
    public static class Currency
    {
        /// <summary>
        /// An amount in the local currency with two decimals
        /// </summary>
        public const string CurrencyFormatStringTwoDecimals = "C2";
    }
}
