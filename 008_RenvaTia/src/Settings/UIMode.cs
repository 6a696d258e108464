namespace RenvaTia.Settings
{
    /// <summary>
    /// The main window's modes: the batch grid of orders, scan-to-ship order lookup, and products.
    /// Other versions name the batch mode Normal or Classic and the order lookup mode Simple.
    /// </summary>
    public enum UIMode
    {
        Invalid = -1,
        Batch = 0,
        OrderLookup = 1,
        Products = 2,

        Default = Batch,
        Normal = Batch,
        Classic = Batch,
        Simple = OrderLookup
    }
}
