using System;
using System.Configuration;
using Selteza.Shared.Security;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Api;

namespace RenvaTia.Shipping.Carriers.FedEx.Api.Environment
{
    /// <summary>
    /// Where the FedEx web services are and the credentials they are called with, read from the FedEx environment's
    /// shipping settings: the user credential FedEx registered (FedExUsername, FedExPassword), the parent credential
    /// and the endpoints from the application settings (FedExParentKey, FedExParentPassword, FedExEndpointUrl,
    /// FedExTestEndpointUrl; a stand-in on 127.0.0.1 is reached through them)
    /// </summary>
    public class FedExEndpointUrl
    {
        private readonly Func<ShippingSettingsEntity> settings;
        private readonly Func<bool> useTestSettings;

        /// <summary>
        /// Constructor, for an environment
        /// </summary>
        public FedExEndpointUrl(FedExEnvironment environment)
        {
            settings = environment.GetShippingSettings;
            useTestSettings = () => environment.UseTestSettings;
        }

        /// <summary>
        /// Constructor, for a shipment type's API settings
        /// </summary>
        public FedExEndpointUrl(IShipmentTypeApi shipmentTypeApi)
        {
            settings = shipmentTypeApi.GetShippingSettings;
            useTestSettings = () => shipmentTypeApi.UseTestSettings;
        }

        /// <summary>
        /// The production endpoint of the FedEx web services
        /// </summary>
        public static string ProductionUrl { get; set; } =
            ConfigurationManager.AppSettings["FedExEndpointUrl"] ?? "https://127.0.0.1:443/web-services";

        /// <summary>
        /// The test endpoint of the FedEx web services
        /// </summary>
        public static string TestUrl { get; set; } =
            ConfigurationManager.AppSettings["FedExTestEndpointUrl"] ?? "https://127.0.0.1:443/web-services";

        /// <summary>
        /// The page that tracks a package, with {0} for its tracking number
        /// </summary>
        public string TrackUrl => ConfigurationManager.AppSettings["FedExTrackUrl"] ?? "https://127.0.0.1:443/track?trackingnumber={0}";

        /// <summary>
        /// The page that tracks a freight shipment, with {0} for its tracking number
        /// </summary>
        public string FreightTrackUrl => ConfigurationManager.AppSettings["FedExFreightTrackUrl"] ?? "https://127.0.0.1:443/freight/track?trackingnumber={0}";

        /// <summary>
        /// The parent credential's key
        /// </summary>
        public string Key => ConfigurationManager.AppSettings["FedExParentKey"] ?? string.Empty;

        /// <summary>
        /// The parent credential's password
        /// </summary>
        public string Password => ConfigurationManager.AppSettings["FedExParentPassword"] ?? string.Empty;

        /// <summary>
        /// The product id FedEx issued for the client
        /// </summary>
        public string ClientProductId => ConfigurationManager.AppSettings["FedExClientProductId"] ?? string.Empty;

        /// <summary>
        /// The product version FedEx issued for the client
        /// </summary>
        public string ClientProductVersion => ConfigurationManager.AppSettings["FedExClientProductVersion"] ?? string.Empty;

        /// <summary>
        /// The user credential's key, as FedEx registered it
        /// </summary>
        public string AccountKey => settings().FedExUsername;

        /// <summary>
        /// The user credential's password, as FedEx registered it (stored encrypted)
        /// </summary>
        public string AccountPassword
        {
            get
            {
                string encrypted = settings().FedExPassword;
                return string.IsNullOrEmpty(encrypted) ? encrypted : PasswordEncryptor.Decrypt(encrypted, "FedExPassword");
            }
        }

        /// <summary>
        /// The endpoint the calls go to
        /// </summary>
        public string GetEndpointUrl() => useTestSettings() ? TestUrl : ProductionUrl;

        /// <summary>
        /// The currency of a shipment's amounts: that of the country of the account it ships with
        /// </summary>
        public static string GetCurrencyCode(IShipmentEntity shipment, Func<IFedExAccountEntity> accountRetriever)
        {
            string countryCode = accountRetriever()?.CountryCode ?? shipment.OriginCountryCode;
            return string.Equals(countryCode, "CA", StringComparison.OrdinalIgnoreCase) ? "CAD" : "USD";
        }
    }
}
