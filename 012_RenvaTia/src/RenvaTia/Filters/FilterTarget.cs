namespace RenvaTia.Filters
{
    /// <summary>
    /// The kind of entity a filter selects.
    /// </summary>
    public enum FilterTarget
    {
        Orders,
        Customers,
        Items,
        Shipments
    }
}
