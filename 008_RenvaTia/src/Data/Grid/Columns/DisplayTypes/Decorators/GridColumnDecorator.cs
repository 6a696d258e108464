using SD.LLBLGen.Pro.ORMSupportClasses;

namespace RenvaTia.Data.Grid.Columns.DisplayTypes.Decorators
{
    /// <summary>
    /// Changes how a display type shows a row's value (GridColumnDisplayType.Decorate adds it to the type)
    /// </summary>
    public abstract class GridColumnDecorator
    {
        /// <summary>
        /// The cell as shown after this decorator, given the row's entity, the value the type read from it and the cell as shown so far
        /// </summary>
        public abstract FormattedCell Decorate(EntityBase2 entity, object value, FormattedCell cell);
    }
}
