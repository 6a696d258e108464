namespace RenvaTia.ApplicationCore.Interaction
{
    /// <summary>
    /// How an interaction is displayed.
    /// </summary>
    public enum InteractionMode
    {
        /// <summary>
        /// Modal is 0, so an unset mode displays modally.
        /// </summary>
        Modal,

        Modeless,

        Inline
    }
}
