/*
 * Holds the url and resource text for BigCommerce shipping addresses.
 */
namespace RenvaTia.Stores.Platforms.BigCommerce.DTO
{
    public class BigCommerceShippingAddresses
    {
        public string url { get; set; }
        public string resource { get; set; }
    }
}
