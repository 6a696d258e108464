/*
 * Lists the checkout states a ChannelAdvisor order can have, each with its display text held in a
 * Description attribute.
 */
using System.ComponentModel;
using System.Reflection;

namespace RenvaTia.Stores.Platforms.ChannelAdvisor.Enums
{
    /// <summary>
    /// The checkout status of a ChannelAdvisor order (ChannelAdvisorStatusParser.ParseCheckoutStatus)
    /// </summary>
    [Obfuscation(Feature = "PreserveLiteralValues", Exclude = false, StripAfterObfuscation = false)]
    public enum ChannelAdvisorCheckoutStatus
    {
        /// <summary>
        /// Each value is fixed explicitly, so reordering the members keeps their numbers; NoChange
        /// is 0, the default of the enum.
        /// </summary>
        [Description("")]
        NoChange = 0,

        [Description("Cancelled")]
        Cancelled = 1,

        [Description("Completed")]
        Completed = 2,

        [Description("Completed Offline")]
        CompletedOffline = 3,

        [Description("Not Visited")]
        NotVisited = 4,

        [Description("On Hold")]
        OnHold = 5,

        [Description("Visited")]
        Visited = 6,

        /// <summary>
        /// Unknown stands apart at 99, outside the run from 1 to 6.
        /// </summary>
        [Description("Unknown")]
        Unknown = 99
    }
}
