namespace RenvaTia.Data.Grid.Paging
{
    /// <summary>
    /// A row of a paged grid, as events about it see it: the key of its entity, if the row has one loaded
    /// </summary>
    public interface PageCursor
    {
        /// <summary>
        /// The key of the row's entity; null where the row has none
        /// </summary>
        long? EntityID { get; }
    }
}
