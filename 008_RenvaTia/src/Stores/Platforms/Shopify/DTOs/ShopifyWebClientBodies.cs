namespace RenvaTia.Stores.Platforms.Shopify.DTOs
{
    // The bodies that Shopify's web client (IShopifyWebClient) sends and receives. No class of the program reads or
    // fills their members, and no web client stands that would: only their names are written out.

    public class ShopifyRestClient { }

    public class ShopifyShopResponse { }

    public class ShopifyOrder { }

    public class ShopifyOrderSearchResponse { }

    public class ShopifyProduct { }

    public class ShopifyFulfillment { }

    public class ShopifyInventoryLevelsResponse { }

    public class ShopifyLocationsResponse { }
}
