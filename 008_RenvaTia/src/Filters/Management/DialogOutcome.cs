namespace RenvaTia.Filters.Management
{
    /// <summary>
    /// How a filter dialog ended (FilterEditDialog2)
    /// </summary>
    public enum DialogOutcome
    {
        Success,
        Cancel,
        Failure
    }
}
