using System;
using System.Windows.Forms;

namespace RenvaTia.Data.Grid.Columns.DisplayTypes.Editors
{
    /// <summary>
    /// Base of the panels where the user sets how a column of a display type shows its values
    /// </summary>
    public class GridColumnDisplayEditor : UserControl
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public GridColumnDisplayEditor(GridColumnDisplayType displayType)
        {
            DisplayType = displayType;
        }

        /// <summary>
        /// The display type being edited
        /// </summary>
        public GridColumnDisplayType DisplayType { get; }

        /// <summary>
        /// Raised when the user changed a setting of the display type
        /// </summary>
        public event EventHandler ValueChanged;

        /// <summary>
        /// Tell listeners a setting of the display type changed
        /// </summary>
        protected void OnValueChanged()
        {
            ValueChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
