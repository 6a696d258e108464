namespace RenvaTia.Data.Grid.Columns.DisplayTypes
{
    /// <summary>
    /// Display type for text
    /// </summary>
    public class GridTextDisplayType : GridColumnDisplayType
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public GridTextDisplayType() :
            base()
        {

        }
    }
}
