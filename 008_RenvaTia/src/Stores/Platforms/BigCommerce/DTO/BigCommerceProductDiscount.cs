/*
 * Pairs a BigCommerce discount id, kept as text, with a decimal amount.
 */
namespace RenvaTia.Stores.Platforms.BigCommerce.DTO
{
    public class BigCommerceProductDiscount
    {
        public string id { get; set; }
        public decimal amount { get; set; }
    }
}
