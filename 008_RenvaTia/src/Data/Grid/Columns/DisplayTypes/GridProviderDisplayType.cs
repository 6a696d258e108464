using RenvaTia.Shipping;

namespace RenvaTia.Data.Grid.Columns.DisplayTypes
{
    /// <summary>
    /// Display type for a shipment's provider (its ShipmentTypeCode), shown by the provider's description
    /// </summary>
    public class GridProviderDisplayType : GridEnumDisplayType<ShipmentTypeCode>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public GridProviderDisplayType(EnumSortMethod sortMethod)
            : base(sortMethod)
        {
        }
    }
}
