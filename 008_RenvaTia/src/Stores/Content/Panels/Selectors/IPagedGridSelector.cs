namespace RenvaTia.Stores.Content.Panels.Selectors
{
    /// <summary>
    /// The grid selector that made a selection of orders or shipments, carried along with the selection's messages
    /// </summary>
    public interface IPagedGridSelector
    {
    }
}
