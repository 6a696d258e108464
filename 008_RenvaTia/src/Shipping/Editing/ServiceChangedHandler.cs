namespace RenvaTia.Shipping.Editing
{
    /// <summary>
    /// Handler for receiving notices of a changed selection
    /// </summary>
    public delegate void ServiceChangedHandler(object sender, SelectionEventArgs e);
}
