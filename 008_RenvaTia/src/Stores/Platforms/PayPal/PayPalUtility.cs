namespace RenvaTia.Stores.Platforms.PayPal
{
    /// <summary>
    /// PayPal addresses the settings screens show
    /// </summary>
    public static class PayPalUtility
    {
        /// <summary>
        /// Where the user finds the account's API credentials: the PayPal site the client talks to (sandbox or live)
        /// </summary>
        public static string GetCredentialsHelpUrl() =>
            PayPalApiClient.IsSandboxEnabled ? "https://www.sandbox.paypal.com/" : "https://www.paypal.com/";
    }
}
