using System.Configuration;
using RenvaTia.ApplicationCore;

namespace RenvaTia.Shipping.Carriers.Postal.WebTools
{
    /// <summary>
    /// Settings for calling the USPS Web Tools: the user ID and password and the endpoints come from the
    /// application settings (UspsWebToolsUserId, UspsWebToolsPassword, UspsWebToolsUrl (Url), UspsWebToolsTestUrl;
    /// a stand-in on 127.0.0.1 is reached through them), the test server choice from the user's settings
    /// </summary>
    public static class PostalWebToolsSettings
    {
        /// <summary>
        /// Should the test server be used
        /// </summary>
        public static bool GetUseTestServer() => AppContextAccessor.GetSettings().GetValue("UspsWebToolsUseTestServer", false);

        /// <summary>
        /// Set whether the test server should be used
        /// </summary>
        public static void SetUseTestServer(bool useTestServer) => AppContextAccessor.GetSettings().SetValue("UspsWebToolsUseTestServer", useTestServer);

        /// <summary>
        /// The Web Tools user ID
        /// </summary>
        public static string GetUsername() => ConfigurationManager.AppSettings["UspsWebToolsUserId"] ?? string.Empty;

        /// <summary>
        /// The Web Tools password
        /// </summary>
        public static string GetPassword() => ConfigurationManager.AppSettings["UspsWebToolsPassword"] ?? string.Empty;

        /// <summary>
        /// The production endpoint: the application setting UspsWebToolsUrl
        /// </summary>
        public static string Url { get; set; } = ConfigurationManager.AppSettings["UspsWebToolsUrl"];

        /// <summary>
        /// The Web Tools endpoint (test or production)
        /// </summary>
        public static string GetEndpoint() =>
            (GetUseTestServer() ? ConfigurationManager.AppSettings["UspsWebToolsTestUrl"] : Url)
            ?? "http://127.0.0.1/ShippingAPI.dll";

        /// <summary>
        /// The endpoint to which an API name is appended
        /// </summary>
        public static string GetServerUrl() => GetEndpoint() + "?API=";

        /// <summary>
        /// The endpoint to which a label API name is appended
        /// </summary>
        public static string GetWebToolsUrl() => GetServerUrl();

        /// <summary>
        /// The CertifiedRate attribute of label requests
        /// </summary>
        public static string GetCertifiedRate() => AppContextAccessor.GetSettings().GetValue("UspsWebToolsCertifiedRate", string.Empty);

        /// <summary>
        /// The SingleHeightDefault attribute of label requests
        /// </summary>
        public static string GetSingleHeightDefault() => AppContextAccessor.GetSettings().GetValue("UspsWebToolsSingleHeightDefault", string.Empty);

        /// <summary>
        /// The country code as the Web Tools take it
        /// </summary>
        public static string GetCountryCode(string countryCode) => (countryCode ?? string.Empty).Trim().ToUpperInvariant();
    }
}
