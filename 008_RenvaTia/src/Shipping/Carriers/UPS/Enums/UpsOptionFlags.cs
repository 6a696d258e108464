using System;

namespace RenvaTia.Shipping.Carriers.UPS.Enums
{
    /// <summary>
    /// Flags for UPS options
    /// </summary>
    [Flags]
    public enum UpsOptionFlags
    {
        /// <summary>
        /// No option
        /// </summary>
        None = 0,

        /// <summary>
        /// First option
        /// </summary>
        OptionOne = 1,

        /// <summary>
        /// Second option
        /// </summary>
        OptionTwo = 2,

        /// <summary>
        /// Third option
        /// </summary>
        OptionFour = 4
    }
}
