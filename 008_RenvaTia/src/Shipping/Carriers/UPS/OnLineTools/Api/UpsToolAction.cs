namespace RenvaTia.Shipping.Carriers.UPS.OnLineTools.Api
{
    /// <summary>
    /// Actions of the UPS tools
    /// </summary>
    public enum UpsToolAction
    {
        /// <summary>
        /// First action
        /// </summary>
        First = 0,

        /// <summary>
        /// Second action
        /// </summary>
        Second = 1,

        /// <summary>
        /// Third action
        /// </summary>
        Third = 2,

        /// <summary>
        /// Fourth action
        /// </summary>
        Fourth = 3
    }
}
