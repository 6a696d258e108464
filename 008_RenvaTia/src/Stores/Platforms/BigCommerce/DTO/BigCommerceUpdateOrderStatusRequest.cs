/*
 * Carries the status id sent to change a BigCommerce order status.
 */
namespace RenvaTia.Stores.Platforms.BigCommerce.DTO
{
    public class BigCommerceUpdateOrderStatusRequest
    {
        public int status_id { get; set; }
    }
}
