namespace RenvaTia.ApplicationCore.Interaction
{
    /// <summary>
    /// Callback (void method) for an interaction request.
    /// </summary>
    /// <param name="sender">The interaction request.</param>
    public delegate void InteractionCallback(InteractionRequest sender);
}
