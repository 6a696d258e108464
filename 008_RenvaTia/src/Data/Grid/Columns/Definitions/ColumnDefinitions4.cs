using System;
using RenvaTia.Data.Grid.Columns.DisplayTypes;
using RenvaTia.Data.Model.HelperClasses;

namespace RenvaTia.Data.Grid.Columns.Definitions
{
    /// <summary>
    /// The columns of the notes grid
    /// </summary>
    public static class ColumnDefinitions4
    {
        /// <summary>
        /// Creates the columns the notes grid can show
        /// </summary>
        public static GridColumnCollection CreateColumns()
        {
            return new GridColumnCollection
            {
                new GridColumn2("Note.Edited", true, new GridDateDisplayType { TimeDisplayFormat = TimeDisplayFormat.Standard }, "Date", DateTime.UtcNow, NoteFields.Edited),
                new GridColumn2("Note.Text", true, new GridTextDisplayType(), "Note", "Customer called about the order.", NoteFields.Text),
            };
        }
    }
}
