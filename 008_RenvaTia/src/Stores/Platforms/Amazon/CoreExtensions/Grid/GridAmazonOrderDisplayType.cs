using RenvaTia.Data.Grid.Columns.DisplayTypes;

namespace RenvaTia.Stores.Platforms.Amazon.CoreExtensions.Grid
{
    /// <summary>
    /// Display type for the Amazon order ID of an order, with the store's icon
    /// </summary>
    public class GridAmazonOrderDisplayType : GridOrderNumberDisplayType
    {
    }
}
