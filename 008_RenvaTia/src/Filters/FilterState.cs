namespace RenvaTia.Filters
{
    /// <summary>
    /// Whether a filter is in use (FilterEntity.State; the program reads State 0 as disabled: struck out, not counted)
    /// </summary>
    public enum FilterState
    {
        Disabled = 0,
        Enabled = 1
    }
}
