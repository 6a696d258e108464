namespace RenvaTia.Shipping.Carriers.FedEx.Api.Environment
{
    /// <summary>
    /// FedEx settings state kept for the running program (shared by every FedExAccountRepository)
    /// </summary>
    public static class FedExSettingsState
    {
        /// <summary>
        /// Whether a FedEx account setup is pending
        /// </summary>
        public static bool HasAccountSetupPending { get; set; }
    }
}
