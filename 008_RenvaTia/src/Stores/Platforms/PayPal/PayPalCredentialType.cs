namespace RenvaTia.Stores.Platforms.PayPal
{
    /// <summary>
    /// How the program signs in to the PayPal API (the store's LogonType field): an API signature or an API certificate
    /// </summary>
    public enum PayPalCredentialType
    {
        /// <summary>
        /// API user name, password and signature
        /// </summary>
        Signature = 0,

        /// <summary>
        /// API user name, password and a certificate file
        /// </summary>
        Certificate = 1
    }
}
