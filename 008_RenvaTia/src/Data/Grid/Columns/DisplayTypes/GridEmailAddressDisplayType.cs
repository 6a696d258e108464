namespace RenvaTia.Data.Grid.Columns.DisplayTypes
{
    /// <summary>
    /// Display type for email addresses (a list of them, as stored)
    /// </summary>
    public class GridEmailAddressDisplayType : GridTextDisplayType
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public GridEmailAddressDisplayType()
        {
            PreviewInputType = GridPreviewInputTypes.Text;
        }
    }
}
