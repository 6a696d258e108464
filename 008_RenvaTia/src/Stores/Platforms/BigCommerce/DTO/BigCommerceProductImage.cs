/*
 * Holds a BigCommerce product id with its image and thumbnail text.
 */
namespace RenvaTia.Stores.Platforms.BigCommerce.DTO
{
    public class BigCommerceProductImage
    {
        public int ProductID { get; set; }

        public string Image { get; set; }

        public string Thumbnail { get; set; }
    }
}
