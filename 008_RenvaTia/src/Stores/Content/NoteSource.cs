using System.ComponentModel;
using System.Reflection;

namespace RenvaTia.Stores.Content
{
    /// <summary>
    /// Enum for note source
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true, StripAfterObfuscation = false)]
    public enum NoteSource
    {
        /// <summary>
        /// Created by a RenvaTia user
        /// </summary>
        [Description("Manual")]
        RenvaTiaUser,

        /// <summary>
        /// Downloaded from an online store
        /// </summary>
        [Description("Downloaded")]
        Downloaded,

        /// <summary>
        /// Generated when orders are combined
        /// </summary>
        [Description("Combined Order")]
        CombinedOrder
    }
}
