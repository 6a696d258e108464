using RenvaTia.Data.Grid.Columns.DisplayTypes;

namespace RenvaTia.Stores.Platforms.ProStores.CoreExtensions.Grid
{
    /// <summary>
    /// Display type for the date a ProStores order's payment was authorized
    /// </summary>
    public class ProStoresAuthorizationDisplayType : GridDateDisplayType
    {
    }
}
