using System;

namespace RenvaTia.Main
{
    /// <summary>
    /// Class that represents the state of a DataGrid's DataGridColumnStyle.
    /// </summary>
    [Serializable()]
    public class DataGridColumnState
    {
        /// <summary>
        /// Public fields hold the column's saved header, mapping, visibility and width.
        /// </summary>
        public string HeaderText;
        public string MappingName;
        public bool Visible;
        public int Width;
    }
}
