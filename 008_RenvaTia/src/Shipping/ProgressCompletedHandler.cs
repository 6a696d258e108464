namespace RenvaTia.Shipping
{
    /// <summary>
    /// Event handler tracking when shipments have been processed before.
    /// </summary>
    public delegate void ProgressCompletedHandler(object sender, ShipmentLoadResult e);
}
