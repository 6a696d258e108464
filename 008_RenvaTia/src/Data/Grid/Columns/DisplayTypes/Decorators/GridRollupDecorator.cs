using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using RenvaTia.Data.Grid.Columns.ValueProviders;

namespace RenvaTia.Data.Grid.Columns.DisplayTypes.Decorators
{
    /// <summary>
    /// How a rolled up value (one value standing for all items of a row) is read when the row has several items
    /// </summary>
    public enum GridRollupStrategy
    {
        /// <summary>
        /// The value is one item's: a row of several items shows it as several
        /// </summary>
        ShowMultiple,

        /// <summary>
        /// The value is the items' common value, or null when they differ
        /// </summary>
        SameValueOrNull
    }

    /// <summary>
    /// Shows a rolled up value of a row with several items (counted by the rollup count field) as several
    /// </summary>
    public class GridRollupDecorator : GridColumnDecorator
    {
        readonly EntityField2 rollupCountField;
        readonly GridRollupStrategy strategy;

        /// <summary>
        /// Constructor
        /// </summary>
        public GridRollupDecorator(EntityField2 rollupCountField, GridRollupStrategy strategy = GridRollupStrategy.ShowMultiple)
        {
            this.rollupCountField = rollupCountField;
            this.strategy = strategy;
        }

        /// <summary>
        /// The text shown for several items, formatted with their count
        /// </summary>
        public string MultipleVariedFormat { get; set; } = "(Multiple)";

        /// <summary>
        /// Whether the type's image stays shown for several items
        /// </summary>
        public bool ShowMultiImage { get; set; }

        /// <summary>
        /// The cell as is for a row of one item (or of items with a common value); else the several-items text
        /// </summary>
        public override FormattedCell Decorate(EntityBase2 entity, object value, FormattedCell cell)
        {
            object count = entity == null ? null : FieldValueReader.ReadValue(entity, rollupCountField);

            if (count == null || Convert.ToInt64(count) <= 1 || (strategy == GridRollupStrategy.SameValueOrNull && value != null))
            {
                return cell;
            }

            return new FormattedCell(string.Format(MultipleVariedFormat, count), cell.ForeColor, ShowMultiImage ? cell.Image : null);
        }
    }
}
