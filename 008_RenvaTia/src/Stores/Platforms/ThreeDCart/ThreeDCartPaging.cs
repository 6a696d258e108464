/*
 * Fixed page sizes for 3dcart order and product requests.
 */
namespace RenvaTia.Stores.Platforms.ThreeDCart
{
    public static class ThreeDCartPaging
    {
        /// <summary>
        /// Orders are fetched ten per page.
        /// </summary>
        public const int OrderPageSize = 10;
        public const int ProductPageSize = 7;
    }
}
