using System;
using RenvaTia.Users;

namespace RenvaTia.Data.Grid.Columns.DisplayTypes
{
    /// <summary>
    /// Display type for the key of a computer, shown by the computer's name
    /// </summary>
    public class GridComputerDisplayType : GridColumnDisplayType
    {
        /// <summary>
        /// The name of the computer; empty for no computer
        /// </summary>
        protected override string GetDisplayText(object value)
        {
            if (value == null)
            {
                return string.Empty;
            }

            if (value is string)
            {
                return (string) value;
            }

            return ComputerCache.FindById(Convert.ToInt64(value))?.Name ?? string.Empty;
        }
    }
}
