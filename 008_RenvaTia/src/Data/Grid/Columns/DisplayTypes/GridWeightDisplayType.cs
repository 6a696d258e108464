using System;
using RenvaTia.UI.Controls;

namespace RenvaTia.Data.Grid.Columns.DisplayTypes
{
    /// <summary>
    /// Display type for weights in pounds, shown in the user's weight format
    /// </summary>
    public class GridWeightDisplayType : GridColumnDisplayType
    {
        /// <summary>
        /// The weight as the user reads weights; empty for no weight
        /// </summary>
        protected override string GetDisplayText(object value)
        {
            return value == null ? string.Empty : WeightFormatter.Instance.FormatWeight(Convert.ToDouble(value));
        }
    }
}
