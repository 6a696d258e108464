using System.Configuration;
using RenvaTia.ApplicationCore;

namespace RenvaTia.Shipping.Carriers.Postal.Endicia.Express1
{
    /// <summary>
    /// Settings for connecting to Express1
    /// </summary>
    internal static class Express1Enablement
    {
        /// <summary>
        /// Express1 Endicia Web Service URL - Production Server
        /// </summary>
        public const string ProductionUrl = "https://service.express1.com/Services/EwsLabelService.svc";

        /// <summary>
        /// Express1 Endicia Web Service URL - Test Server
        /// </summary>
        public const string TestUrl = "https://www.express1dev.com/Services/EwsLabelService.svc";

        /// <summary>
        /// The requester ID of Express1's label server calls (application setting Express1EndiciaRequesterId)
        /// </summary>
        public static string RequesterId => ConfigurationManager.AppSettings["Express1EndiciaRequesterId"] ?? string.Empty;

        /// <summary>
        /// Whether Express1 for Endicia is in use: an Express1 account is set up
        /// </summary>
        public static bool IsEnabled() => EndiciaAccountLoader.ResellerAccounts.Count > 0;

        /// <summary>
        /// Which URL to use for making SOAP calls.
        /// </summary>
        public static string GetServiceUrl()
        {
            return IsTestMode ? TestUrl : ProductionUrl;
        }

        /// <summary>
        /// Should the test server be used for making SOAP calls.
        /// </summary>
        public static bool IsTestMode
        {
            get { return AppContextAccessor.GetSettings().GetValue("UseEndiciaExpress1DevTestServer", false); }
        }

        /// <summary>
        /// Set to true to use Express1's test api server for making SOAP calls.
        /// </summary>
        public static void SetTestMode(bool useTestServer)
        {
            AppContextAccessor.GetSettings().SetValue("UseEndiciaExpress1DevTestServer", useTestServer);
        }
    }
}
