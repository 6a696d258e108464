namespace Selteza.Shared.Net
{
    /// <summary>
    /// Handler for response events
    /// </summary>
    public delegate void ResponseEventHandler(object sender, ResponseEventArgs e);
}
