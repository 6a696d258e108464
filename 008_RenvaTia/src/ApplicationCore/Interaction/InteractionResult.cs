namespace RenvaTia.ApplicationCore.Interaction
{
    /// <summary>
    /// Result of an interaction.
    /// </summary>
    public enum InteractionResult
    {
        /// <summary>
        /// None is 0, so a result that was never set is neither confirmed nor declined.
        /// </summary>
        None = 0,

        Confirmed,

        Declined
    }
}
