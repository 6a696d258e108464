namespace RenvaTia.Filters
{
    /// <summary>
    /// What a filter node is for (FilterNodeEntity.Purpose). A search node is 2: the filter edit dialog saves
    /// no grid settings for it, and the node edit dialog treats it apart.
    /// </summary>
    public enum FilterNodePurpose
    {
        Normal = 0,
        General = Normal,
        Pending = 1,
        Search = 2
    }
}
