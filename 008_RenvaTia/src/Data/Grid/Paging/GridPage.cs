namespace RenvaTia.Data.Grid.Paging
{
    /// <summary>
    /// The rows a paged grid shows: a pager over entity keys that the grid reads page by page
    /// </summary>
    public interface GridPage
    {
    }
}
