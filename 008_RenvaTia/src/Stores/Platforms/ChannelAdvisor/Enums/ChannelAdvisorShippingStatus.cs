/*
 * Lists the shipping states a ChannelAdvisor order can have, with the display text held in each
 * Description attribute.
 */
using System.ComponentModel;
using System.Reflection;

namespace RenvaTia.Stores.Platforms.ChannelAdvisor.Enums
{
    /// <summary>
    /// The shipping status of a ChannelAdvisor order (ChannelAdvisorStatusParser.ParseShippingStatus)
    /// </summary>
    [Obfuscation(Feature = "PreserveLiteralValues", Exclude = false, StripAfterObfuscation = false)]
    public enum ChannelAdvisorShippingStatus
    {
        /// <summary>
        /// NoChange is 0, the value an uninitialized variable of this enum holds.
        /// </summary>
        [Description("")]
        NoChange = 0,

        [Description("Shipped")]
        Shipped = 1,

        [Description("Unshipped")]
        Unshipped = 2,

        [Description("Partially Shipped")]
        PartiallyShipped = 3,

        [Description("Pending Shipment")]
        PendingShipment = 4,

        /// <summary>
        /// Unknown is set apart at 99.
        /// </summary>
        [Description("Unknown")]
        Unknown = 99
    }
}
