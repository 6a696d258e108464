namespace RenvaTia.Filters
{
    /// <summary>
    /// The state of a filter node's content and count, as kept in FilterNodeContent.Status
    /// </summary>
    public enum FilterNodeStatus : short
    {
        Ready = 0,
        Loading = 1,
        LoadingContent = 2,
        Actual = 3
    }
}
