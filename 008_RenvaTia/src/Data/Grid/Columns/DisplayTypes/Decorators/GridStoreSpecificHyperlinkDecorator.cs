using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Grid.Columns.DisplayTypes.Decorators
{
    /// <summary>
    /// Links an item's cell to its page on the row's store, for store types that give one; no store type of this
    /// version gives a page for an order or item (StoreTypeBase has no such member), so the cell stays as shown
    /// </summary>
    public class GridStoreSpecificHyperlinkDecorator : GridColumnDecorator
    {
        /// <summary>
        /// The cell as shown so far
        /// </summary>
        public override FormattedCell Decorate(EntityBase2 entity, object value, FormattedCell cell)
        {
            return cell;
        }
    }
}
