using System;

namespace RenvaTia.ApplicationCore.Enums
{
    /// <summary>
    /// Flags enum to indicate which options should be enabled
    /// </summary>
    [Flags]
    public enum OptionFlags
    {
        /// <summary>
        /// None
        /// </summary>
        None2 = 0,

        /// <summary>
        /// Values are powers of two so they combine: Primary | Secondary is 3, and None2 (0) means
        /// neither is set.
        /// </summary>
        Primary = 1,

        Secondary = 2,
    }
}
