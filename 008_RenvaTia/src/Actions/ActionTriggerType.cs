namespace RenvaTia.Actions
{
    /// <summary>
    /// What starts an action (ActionEntity.TriggerType)
    /// </summary>
    public enum ActionTriggerType
    {
        /// <summary>
        /// Nothing starts it (a new action before its trigger is chosen)
        /// </summary>
        None = 0,

        /// <summary>
        /// An order is downloaded
        /// </summary>
        OrderDownloaded = 1,

        /// <summary>
        /// The user runs it
        /// </summary>
        UserInitiated = 2,

        /// <summary>
        /// Its schedule comes due
        /// </summary>
        Scheduled = 3,

        /// <summary>
        /// A shipment is processed and its label is to be printed
        /// </summary>
        ShippingAutoPrint = 4,

        /// <summary>
        /// Shipments are imported
        /// </summary>
        ShipmentsImported = 5
    }
}
