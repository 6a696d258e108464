namespace RenvaTia.Shipping.Carriers.UPS.WorldShip
{
    /// <summary>
    /// Types of statuses for a worldship entity
    /// </summary>
    public enum WorldShipStatusType
    {
        /// <summary>
        /// No status
        /// </summary>
        None = 0,
        
        /// <summary>
        /// Exported to worldship
        /// </summary>
        Exported = 1,

        /// <summary>
        /// Completed from worldship
        /// </summary>
        Completed = 2,

        /// <summary>
        /// Voided from worldship
        /// </summary>
        Voided = 3
    }
}
