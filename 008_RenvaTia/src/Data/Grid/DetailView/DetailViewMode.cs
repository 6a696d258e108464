namespace RenvaTia.Data.Grid.DetailView
{
    /// <summary>
    /// How the detail view under each grid row is laid out
    /// </summary>
    public enum DetailViewMode
    {
        Grid,
        Tree,
        Outline
    }
}
