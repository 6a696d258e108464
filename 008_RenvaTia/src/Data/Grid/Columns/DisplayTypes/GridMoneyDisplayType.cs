namespace RenvaTia.Data.Grid.Columns.DisplayTypes
{
    /// <summary>
    /// Display type for amounts of money, shown as currency
    /// </summary>
    public class GridMoneyDisplayType : GridColumnDisplayType
    {
        /// <summary>
        /// The amount as currency; empty for no amount
        /// </summary>
        protected override string GetDisplayText(object value)
        {
            return value == null ? string.Empty : string.Format("{0:C}", value);
        }
    }
}
