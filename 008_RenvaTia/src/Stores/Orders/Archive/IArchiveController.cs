namespace RenvaTia.Stores.Orders.Archive
{
    /// <summary>
    /// Controls the archive's display in the main window (the container creates it over the window's content panel)
    /// </summary>
    public interface IArchiveController
    {
    }
}
