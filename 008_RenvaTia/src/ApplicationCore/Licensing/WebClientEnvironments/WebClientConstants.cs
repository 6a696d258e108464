namespace RenvaTia.ApplicationCore.Licensing.WebClientEnvironments
{
    /// <summary>
    /// Pages of the web client that the store setup links to, relative to the web client's address
    /// </summary>
    public static class WebClientConstants
    {
        /// <summary>
        /// Page where a new account signs up
        /// </summary>
        public const string RelativeControlAccountsSignupPath = "accounts/signup";

        /// <summary>
        /// Page that lists the stores migrated in the past
        /// </summary>
        public const string RelativeMigratedStoresPath = "stores/migrated";
    }
}
