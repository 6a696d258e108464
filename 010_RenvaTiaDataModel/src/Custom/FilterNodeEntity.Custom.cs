namespace RenvaTia.Data.Model.EntityClasses
{
    /// <summary>
    /// A filter node's filter: the filter its sequence places in the tree
    /// </summary>
    public partial class FilterNodeEntity
    {
        /// <summary>
        /// The filter of the node's sequence
        /// </summary>
        public FilterEntity Filter => FilterSequence.Filter;

        /// <summary>
        /// The ID of the filter of the node's sequence
        /// </summary>
        public long FilterID => FilterSequence.FilterID;
    }
}
