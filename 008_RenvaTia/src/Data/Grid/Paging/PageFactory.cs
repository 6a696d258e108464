namespace RenvaTia.Data.Grid.Paging
{
    /// <summary>
    /// Creates pages for a given projection
    /// </summary>
    public struct PageFactory
    {
        readonly int projectionIndex;

        /// <summary>
        /// Constructor
        /// </summary>
        public PageFactory(int projectionIndex)
        {
            this.projectionIndex = projectionIndex;
        }

        /// <summary>
        /// Create the page for the given key
        /// </summary>
        public Page2 CreatePage(int primaryKey)
        {
            return new Page2(projectionIndex, primaryKey);
        }
    }
}
