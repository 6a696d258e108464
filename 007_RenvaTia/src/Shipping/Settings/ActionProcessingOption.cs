namespace RenvaTia.Shipping.Settings
{
    /// <summary>
    /// How a rule's action is processed
    /// </summary>
    public enum ActionProcessingOption
    {
        /// <summary>
        /// The action is started and not waited for
        /// </summary>
        FireAndForget
    }
}
