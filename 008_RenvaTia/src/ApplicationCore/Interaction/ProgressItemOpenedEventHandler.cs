namespace RenvaTia.ApplicationCore.Interaction
{
    /// <summary>
    /// Handler for interaction events
    /// </summary>
    public delegate void InteractionEventHandler(object sender, InteractionEventArgs e);
}
