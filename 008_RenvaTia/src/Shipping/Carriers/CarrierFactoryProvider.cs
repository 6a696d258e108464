namespace RenvaTia.Shipping.Carriers
{
    /// <summary>
    /// The counter rates credentials, which only the program's servers hand out. None are held here, so each one
    /// throws MissingCounterRatesCredentialException, which its callers catch to go on without counter rates.
    /// </summary>
    public class CarrierFactoryProvider : ICarrierTextResources
    {
        /// <summary>
        /// The provider
        /// </summary>
        public static CarrierFactoryProvider Current { get; } = new CarrierFactoryProvider();

        /// <summary>
        /// The provider
        /// </summary>
        public static CarrierFactoryProvider GetProvider() => Current;

        /// <summary>
        /// The provider as text resources
        /// </summary>
        public static ICarrierTextResources GetTextResources() => Current;

        /// <summary>
        /// The provider, as the InsureShip client asks for the text of its web client
        /// </summary>
        public static CarrierFactoryProvider AuthorizeCarrierSchedule() => Current;

        public string ProviderName => Missing();
        public string ServiceLabel => Missing();
        public string AccountLabel => Missing();
        public string SettingsLabel => Missing();
        public string ConnectionLabel => Missing();
        public string HelpText => Missing();
        public string ErrorTitle => Missing();
        public string SuccessMessage => Missing();
        public string WarningMessage => Missing();
        public string PrimaryActionText => Missing();
        public string SecondaryActionText => Missing();
        public string CancelActionText => Missing();
        public string Description => Missing();

        static string Missing() => throw new MissingCounterRatesCredentialException("Counter rates credentials are not available.");
    }
}
