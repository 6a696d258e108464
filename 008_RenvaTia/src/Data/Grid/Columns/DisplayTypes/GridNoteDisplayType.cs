using System;

namespace RenvaTia.Data.Grid.Columns.DisplayTypes
{
    /// <summary>
    /// Display type for the number of notes of a row; nothing for none
    /// </summary>
    public class GridNoteDisplayType : GridColumnDisplayType
    {
        /// <summary>
        /// The number of notes; empty for none
        /// </summary>
        protected override string GetDisplayText(object value)
        {
            return value == null || Convert.ToInt32(value) == 0 ? string.Empty : value.ToString();
        }
    }
}
