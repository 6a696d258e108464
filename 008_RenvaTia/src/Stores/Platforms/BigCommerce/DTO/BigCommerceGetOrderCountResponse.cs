/*
 * Holds the count returned for a BigCommerce order count request.
 */
namespace RenvaTia.Stores.Platforms.BigCommerce.DTO
{
    public class BigCommerceGetOrderCountResponse
    {
        public int count { get; set; }
    }
}
