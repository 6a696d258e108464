/*
 * Three ShipSense apply states, each with a Description label; only Applied also names an image
 * through EnumImage.
 */
using System.ComponentModel;
using System.Reflection;
using Selteza.Shared.Utility;

namespace RenvaTia.Shipping.ShipSense
{
    [Obfuscation(Feature = "PreserveLiteralValues", Exclude = false, StripAfterObfuscation = false)]
    public enum ShipSenseApplyState
    {
        [Description("Won't be Applied")]
        NotApplied = 0,

        /// <summary>
        /// The image name is set only on this state.
        /// </summary>
        [EnumImage("check2")]
        [Description("Will be Applied")]
        Applied = 1,

        [Description("Not analyzed")]
        NotAnalyzed = 2
    }
}
