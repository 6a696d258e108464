namespace RenvaTia.Actions.Triggers
{
    /// <summary>
    /// Which downloads of an order fire an OrderDownloadedTrigger
    /// </summary>
    public enum OrderDownloadedRestriction
    {
        /// <summary>
        /// Every download of the order
        /// </summary>
        None = 0,

        /// <summary>
        /// Only the first download of the order
        /// </summary>
        OnlyInitial = 1
    }
}
