/*
 * Turns the current store's region and an AmazonMwsApiCall value into the parts of an MWS request.
 * These parts are the host name, proxy endpoint, API version, marketplace id, request path, action
 * name and response XML namespace. Region-dependent members read Client.Region on every access, so
 * a store must be set before they are used, either through the constructor or SetStore, and a
 * later SetStore changes their results. The host and endpoint take an active credential-store
 * override first, but only when it is not reset and not blank. GetNamespace is built from
 * BuildRequestUrl and BuildRequestBody, so the versions it embeds match those methods.
 */
using System;
using System.Xml.Linq;
using Selteza.Shared.ComponentRegistration;
using RenvaTia.ApplicationCore;
using RenvaTia.ApplicationCore.Licensing.WebClientEnvironments;

namespace RenvaTia.Stores.Platforms.Amazon.Mws
{
    /// <summary>
    /// Generic factory to interface with Amazon to create objects to make standardized requests
    /// </summary>
    [ComponentRegistration(ComponentLifetime.Transient)]
    public class AmazonMwsApiClient : IAmazonMwsRequestBuilder
    {
        /// <summary>
        /// Namespace root with no trailing slash. BuildRequestBody supplies the leading slash, so
        /// appending its path gives the root followed by, for example, /Orders/2013-09-01.
        /// </summary>
        private static readonly string MarketplaceWebServiceNamespace = "http://ws.amazon.com/doc";
        private readonly ICredentialStore environmnetIdentifiers;
        private readonly WebClientEnvironment webClientEnvironmentFactory;
        /// <summary>
        /// Not readonly because SetStore replaces it after construction. Client exposes whatever
        /// was set last, including null.
        /// </summary>
        private AmazonOrder accountSettings;

        /// <summary>
        /// Constructor
        /// </summary>
        public AmazonMwsApiClient(AmazonOrder accountSettings,
            ICredentialStore environmnetIdentifiers, WebClientEnvironment webClientEnvironmentFactory)
        {
            this.environmnetIdentifiers = environmnetIdentifiers;
            this.webClientEnvironmentFactory = webClientEnvironmentFactory;
            // Routed through SetStore so that construction and later store changes assign the
            // field the same way.
            SetStore(accountSettings);
        }

        /// <summary>
        /// Account settings to use
        /// </summary>
        public AmazonOrder Client => accountSettings;

        /// <summary>
        /// Set the account settings to use
        /// </summary>
        public void SetStore(AmazonOrder store)
        {
            accountSettings = store;
        }

        /// <summary>
        /// The Domain name the service is hosted from
        /// </summary>
        public string ServiceName
        {
            get
            {
                // An active override wins only when it is not reset to default and its value is
                // non-blank; otherwise control falls through to the region switch below.
                if (environmnetIdentifiers.IsOverridden())
                {
                    var isResetToDefault = environmnetIdentifiers.Overrides.IsOverrideResetToDefault("AmazonDomainName", true);
                    var overrideDomainName = environmnetIdentifiers.Overrides.ValueWithOverrideApplied("AmazonDomainName", string.Empty);
                    if (!isResetToDefault && !string.IsNullOrWhiteSpace(overrideDomainName))
                    {
                        return overrideDomainName;
                    }
                }

                // Region strings must match exactly, case included, and any unlisted region maps
                // to ws.amazon.com. For example, Region "Canada" gives ws.amazon.ca. A null Client
                // throws NullReferenceException here.
                switch (Client.Region)
                {
                    case "Germany":
                        return "ws.amazon.de";
                    case "United_Kingdom":
                        return "ws.amazon.co.uk";
                    case "Canada":
                        return "ws.amazon.ca";
                    default:
                        return "ws.amazon.com";
                }
            }
        }

        /// <summary>
        /// The Amazon proxy URI
        /// </summary>
        public Uri ServiceEndpoint
        {
            get
            {
                // No separator is inserted, so ProxyUrl needs its own trailing slash for "Amazon"
                // to become a separate path segment: a ProxyUrl ending in /proxy/ yields
                // /proxy/Amazon.
                string amazonProxyUrl = $"{webClientEnvironmentFactory.ProxyUrl}Amazon";

                if (environmnetIdentifiers.IsOverridden())
                {
                    var isResetToDefault = environmnetIdentifiers.Overrides.IsOverrideResetToDefault("AmazonProxyUri", true);
                    var overrideProxyUrl = environmnetIdentifiers.Overrides.ValueWithOverrideApplied("AmazonProxyUri", string.Empty);
                    if (!isResetToDefault && !string.IsNullOrWhiteSpace(overrideProxyUrl))
                    {
                        amazonProxyUrl = overrideProxyUrl;
                    }
                }

                // new Uri throws UriFormatException if the chosen string, from either the proxy
                // setting or the override, is not a valid absolute URI.
                return new Uri(amazonProxyUrl);
            }
        }

        /// <summary>
        /// Gets the API version for the store's region
        /// </summary>
        public string ApiVersion
        {
            get
            {
                if (!HasUserSpecificMwsId)
                {
                    return "2013-09-01";
                }

                return "2013-09-01";
            }
        }

        /// <summary>
        /// Gets the marketplace id for the store's region
        /// </summary>
        public string MarketplaceId
        {
            get
            {
                // True for Germany, United_Kingdom and Canada, the same three regions that get
                // their own host in ServiceName; every other region gets the default id.
                if (!HasUserSpecificMwsId)
                {
                    return "MARKETPLACE_ID_DEFAULT";
                }

                return "MARKETPLACE_ID_REGIONAL";
            }
        }

        /// <summary>
        /// Whether the store is in one of the regions served by a regional host
        /// </summary>
        private bool HasUserSpecificMwsId =>
            Client.Region == "Germany" ||
            Client.Region == "United_Kingdom" ||
            Client.Region == "Canada";

        /// <summary>
        /// Gets the version part used for the given API call
        /// </summary>
        public string BuildRequestUrl(AmazonMwsApiCall apiCall)
        {
            // Calls in the same API section share one version, and BuildRequestBody pairs each
            // section name with this value to form the path.
            switch (apiCall)
            {
                case AmazonMwsApiCall.ListOrders:
                case AmazonMwsApiCall.ListOrderItems:
                case AmazonMwsApiCall.GetServiceStatus:
                case AmazonMwsApiCall.ListOrdersByNextToken:
                case AmazonMwsApiCall.ListOrderItemsByNextToken:
                    return "2013-09-01";
                case AmazonMwsApiCall.SubmitFeed:
                    return "2009-01-01";
                case AmazonMwsApiCall.ListMarketplaceParticipations:
                case AmazonMwsApiCall.GetAuthToken:
                    return "2011-07-01";
                case AmazonMwsApiCall.GetMatchingProductForId:
                    return "2011-10-01";
                case AmazonMwsApiCall.GetEligibleShippingServices:
                case AmazonMwsApiCall.CreateShipment:
                case AmazonMwsApiCall.CancelShipment:
                    return "2015-06-01";
                default:
                    // Any enum value without a case, including members added to AmazonMwsApiCall
                    // later, fails here. The same failure surfaces through BuildRequestBody and
                    // GetNamespace.
                    throw new InvalidOperationException($"Invalid Amazon API Call '{apiCall}'");
            }
        }

        /// <summary>
        /// Gets the section and version path for the given API call
        /// </summary>
        public string BuildRequestBody(AmazonMwsApiCall apiCall)
        {
            var section = string.Empty;
            var version = string.Empty;

            switch (apiCall)
            {
                case AmazonMwsApiCall.ListOrders:
                case AmazonMwsApiCall.ListOrderItems:
                case AmazonMwsApiCall.GetServiceStatus:
                case AmazonMwsApiCall.ListOrdersByNextToken:
                case AmazonMwsApiCall.ListOrderItemsByNextToken:
                    section = "Orders";
                    version = BuildRequestUrl(apiCall);
                    break;
                // SubmitFeed keeps both parts empty, so the result below collapses to "/".
                case AmazonMwsApiCall.SubmitFeed:
                    break;
                case AmazonMwsApiCall.ListMarketplaceParticipations:
                case AmazonMwsApiCall.GetAuthToken:
                    section = "Sellers";
                    version = BuildRequestUrl(apiCall);
                    break;
                case AmazonMwsApiCall.GetMatchingProductForId:
                    section = "Products";
                    version = BuildRequestUrl(apiCall);
                    break;
                case AmazonMwsApiCall.GetEligibleShippingServices:
                case AmazonMwsApiCall.CreateShipment:
                case AmazonMwsApiCall.CancelShipment:
                    section = "MerchantFulfillment";
                    version = BuildRequestUrl(apiCall);
                    break;
                default:
                    throw new InvalidOperationException($"Invalid Amazon API Call '{apiCall}'");
            }

            // Replace removes the doubled slash produced when section and version are empty: "/" +
            // "" + "/" + "" gives "//", which becomes "/". For ListOrders the result is
            // "/Orders/2013-09-01".
            return ("/" + section + "/" + version).Replace("//", "/");
        }

        /// <summary>
        /// Gets the action name for the given API call
        /// </summary>
        public string BuildRequestHeader(AmazonMwsApiCall apiCall)
        {
            // Action names equal the enum member names; keep the two in step when adding a call.
            switch (apiCall)
            {
                case AmazonMwsApiCall.GetServiceStatus:
                    return "GetServiceStatus";
                case AmazonMwsApiCall.ListOrderItems:
                    return "ListOrderItems";
                case AmazonMwsApiCall.ListOrderItemsByNextToken:
                    return "ListOrderItemsByNextToken";
                case AmazonMwsApiCall.ListOrders:
                    return "ListOrders";
                case AmazonMwsApiCall.ListOrdersByNextToken:
                    return "ListOrdersByNextToken";
                case AmazonMwsApiCall.SubmitFeed:
                    return "SubmitFeed";
                case AmazonMwsApiCall.ListMarketplaceParticipations:
                    return "ListMarketplaceParticipations";
                case AmazonMwsApiCall.GetMatchingProductForId:
                    return "GetMatchingProductForId";
                case AmazonMwsApiCall.GetAuthToken:
                    return "GetAuthToken";
                case AmazonMwsApiCall.GetEligibleShippingServices:
                    return "GetEligibleShippingServices";
                case AmazonMwsApiCall.CreateShipment:
                    return "CreateShipment";
                case AmazonMwsApiCall.CancelShipment:
                    return "CancelShipment";
                default:
                    throw new InvalidOperationException($"Invalid Amazon API Call '{apiCall}'");
            }
        }

        /// <summary>
        /// Create the XmlNamespace used for a given API Call
        /// </summary>
        public XNamespace GetNamespace(AmazonMwsApiCall apiCall)
        {
            string namespaceUri = string.Empty;

            // SubmitFeed and GetMatchingProductForId skip the section path. SubmitFeed gets the
            // doc root plus "2009-01-01/" with a trailing slash, and GetMatchingProductForId gets
            // the root plus "2011-10-01" without one. Every other call gets the root plus the
            // BuildRequestBody path, such as "/Sellers/2011-07-01" for GetAuthToken.
            if (apiCall.Equals(AmazonMwsApiCall.SubmitFeed))
            {
                namespaceUri = "http://ws.amazon.com/doc/" + BuildRequestUrl(apiCall) + "/";
            }
            else if (apiCall.Equals(AmazonMwsApiCall.GetMatchingProductForId))
            {
                namespaceUri = "http://ws.amazon.com/doc/" + BuildRequestUrl(apiCall);
            }
            else
            {
                namespaceUri = MarketplaceWebServiceNamespace + BuildRequestBody(apiCall);
            }

            // The string converts implicitly to XNamespace, so any change to its text, even a
            // trailing slash, changes which response elements a namespace lookup matches.
            return namespaceUri;
        }
    }
}
