using System.Reflection;

namespace RenvaTia.Stores.Platforms.Amazon.Mws
{
    /// <summary>
    /// Enumeration of all available API calls
    /// </summary>
    [Obfuscation(Feature = "PreserveLiteralValues", Exclude = false, StripAfterObfuscation = false)]
    public enum AmazonMwsApiCall
    {
        /// <summary>
        /// ListOrders
        /// </summary>
        ListOrders,

        /// <summary>
        /// ListOrderItems
        /// </summary>
        ListOrderItems,

        /// <summary>
        /// Check the service status
        /// </summary>
        GetServiceStatus,

        /// <summary>
        /// ListOrdersByNextToken
        /// </summary>
        ListOrdersByNextToken,

        /// <summary>
        /// ListOrderItemsByNextToken
        /// </summary>
        ListOrderItemsByNextToken,

        /// <summary>
        /// Submit an update to an existing feed
        /// </summary>
        SubmitFeed,

        /// <summary>
        /// Status of a seller's and preferences for marketplaces they can participate in
        /// </summary>
        ListMarketplaceParticipations,

        /// <summary>
        /// Returns a list of products and their attributes, based on search criteria.
        /// </summary>
        GetMatchingProductForId,

        /// <summary>
        /// Receive a temporary auth token from Amazon.
        /// </summary>
        GetAuthToken,

        /// <summary>
        /// Gets the amazon rate list
        /// </summary>
        GetEligibleShippingServices,

        /// <summary>
        /// Gets a rate from amazon and create a label
        /// </summary>
        CreateShipment,

        /// <summary>
        /// Voids the given amazon shipment associated with the given shipping event id
        /// </summary>
        CancelShipment
    }
}
