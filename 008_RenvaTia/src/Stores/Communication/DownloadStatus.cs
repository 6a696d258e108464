/*
 * Four download outcomes, each paired with a Description label and an EnumImage name.
 */
using System.ComponentModel;
using System.Reflection;
using Selteza.Shared.Utility;

namespace RenvaTia.Stores.Communication
{
    /// <summary>
    /// Status of a download
    /// </summary>
    [Obfuscation(Feature = "PreserveLiteralValues", Exclude = false, StripAfterObfuscation = false)]
    public enum DownloadStatus
    {
        /// <summary>
        /// Values are implicit, so Succeeded is 0 through InProgress at 3, and inserting or
        /// reordering members shifts every later value.
        /// </summary>
        [Description("Success")]
        [EnumImage("check16")]
        Succeeded,

        [Description("Cancel")]
        [EnumImage("cancel16")]
        Cancelled,

        [Description("Error")]
        [EnumImage("error16")]
        Failed,

        [Description("Downloading")]
        [EnumImage("nav_down_green16")]
        InProgress
    }
}
