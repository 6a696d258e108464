using System.ComponentModel;
using System.Reflection;

namespace RenvaTia.Stores.Platforms.ChannelAdvisor.Enums
{
    /// <summary>
    /// ChannelAdvisor Payment Status
    /// </summary>
    [Obfuscation(Feature = "PreserveLiteralValues", Exclude = false, StripAfterObfuscation = false)]
    public enum ChannelAdvisorPaymentStatus
    {
        /// <summary>
        /// No change on upload. Value of 0 in ChannelAdvisor
        /// </summary>
        [Description("")]
        NoChange = 0,

        /// <summary>
        /// Same as submitted, if the upload amount is is empty. Value of 0 in ChannelAdvisor
        /// </summary>
        [Description("Not Submitted")]
        NotSubmitted = 1,

        /// <summary>
        /// Value of 1 in ChannelAdvisor
        /// </summary>
        [Description("Cleared")]
        Cleared = 2,

        /// <summary>
        /// Value of 2 in ChannelAdvisor
        /// </summary>
        [Description("Submitted")]
        Submitted = 3,

        /// <summary>
        /// Value of 3 in ChannelAdvisor
        /// </summary>
        [Description("Failed")]
        Failed = 4,

        /// <summary>
        /// Value of 5 in ChannelAdvisor (4 is not supported)
        /// </summary>
        [Description("Deposited")]
        Deposited = 5,

        /// <summary>
        /// Unknown status
        /// </summary>
        [Description("Unknown")]
        Unknown = 99
    }
}
