namespace RenvaTia.Data.Grid.Paging
{
    /// <summary>
    /// Handles a click on a row of a paged grid, given the row's cursor
    /// </summary>
    public delegate void ElementClickDispatcher(object sender, PagingEventArgs e);
}
