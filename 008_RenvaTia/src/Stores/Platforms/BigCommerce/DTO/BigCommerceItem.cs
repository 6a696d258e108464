/*
 * Pairs a BigCommerce order product id with a quantity.
 */
namespace RenvaTia.Stores.Platforms.BigCommerce.DTO
{
    public class BigCommerceItem
    {
        public int order_product_id { get; set; }
        public int quantity { get; set; }
    }
}
