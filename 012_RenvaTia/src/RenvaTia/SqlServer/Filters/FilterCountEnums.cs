namespace RenvaTia.SqlServer.Filters
{
    /// <summary>
    /// Calculation state of a filter count: waiting to be calculated, or requested now (0 and 2, as the counts table stores them).
    /// </summary>
    public enum FilterCountStatus
    {
        PreUpdate = 0,
        Updating = 2
    }

    /// <summary>
    /// The kind of content a filter node holds.
    /// </summary>
    public enum FilterContentType
    {
        Count
    }
}
