using RenvaTia.Data.Grid.Columns.DisplayTypes;

namespace RenvaTia.Stores.Platforms.Ebay.CoreExtensions.Grid
{
    /// <summary>
    /// Display type for the eBay user ID of an order's buyer
    /// </summary>
    public class GridEbayBuyerIDDisplayType : GridTextDisplayType
    {
    }
}
