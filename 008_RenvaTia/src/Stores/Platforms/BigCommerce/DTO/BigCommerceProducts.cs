/*
 * Holds the url and resource text for BigCommerce product data.
 */
namespace RenvaTia.Stores.Platforms.BigCommerce.DTO
{
    public class BigCommerceProducts
    {
        public string url { get; set; }
        public string resource { get; set; }
    }
}
