/*
 * Lists scale capacities. Each member carries a Weight figure and a Description.
 */
using System.ComponentModel;
using System.Reflection;
using Selteza.Shared.Utility;

namespace Selteza.Shared.IO.Hardware
{
    /// <summary>
    /// Capacity of a scale
    /// </summary>
    [Obfuscation(Feature = "PreserveLiteralValues", Exclude = false, StripAfterObfuscation = false)]
    public enum ScaleCapacity
    {
        [Description("100L")]
        [Weight(100)]
        Capacity100 = 0,

        [Weight(110)]
        [Description("110")]
        Capacity110 = 1,

        [Weight(125)]
        [Description("125")]
        Capacity125 = 2,

        [Description("150")]
        [Weight(150)]
        Capacity150 = 3,

        [Description("225")]
        [Weight(225)]
        Capacity225 = 4,

        /// <summary>
        /// Capacity75 has enum value 5 although its Weight is the smallest, so ordering by enum
        /// value does not order by capacity. Compare Weight figures instead.
        /// </summary>
        [Weight(75)]
        [Description("75")]
        Capacity75 = 5
    }
}
