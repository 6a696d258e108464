/*
 * Holds the url and resource text for BigCommerce coupon data.
 */
namespace RenvaTia.Stores.Platforms.BigCommerce.DTO
{
    public class BigCommerceCoupons
    {
        public string url { get; set; }
        public string resource { get; set; }
    }
}
