using Selteza.Shared.Utility;
using System.ComponentModel;
using System.Reflection;

namespace RenvaTia.ApplicationCore.Licensing
{
    /// <summary>
    /// Licensing return codes from the webservice
    /// </summary>
    [Obfuscation(Feature = "PreserveLiteralValues", Exclude = false, StripAfterObfuscation = false)]
    public enum CustomerAccountStatus
    {
        /// <summary>
        /// Each ApiValue is the code text for its status, and ServerError sits below zero, apart
        /// from the codes 0 to 5. The Description is the message shown to the user.
        /// </summary>
        [ApiValue("-1"), Description("An unknown error has occurred while comunicating with RenvaTia.")]
        ServerError = -1,

        /// <summary>
        /// Active is 0, so an unset status reads as Active.
        /// </summary>
        [ApiValue("0"), Description("Active")]
        Active = 0,

        [ApiValue("1"), Description("RenvaTia could not find your customer account.")]
        CustomerNotFound = 1,

        [ApiValue("2"), Description("Your account has been closed.")]
        Closed = 2,

        [ApiValue("3"), Description("Your account has expired.")]
        Expired = 3,

        [ApiValue("4"), Description("Your account has been disabled.")]
        Disabled = 4,

        [ApiValue("5"), Description("You have exceeded your channel limit.")]
        ChannelLimitExceeded = 5,

        /// <summary>
        /// Reserved values carry neither ApiValue nor Description, so they have no code text or
        /// message of their own.
        /// </summary>
        Reserved6 = 6,

        Reserved7 = 7,

        Reserved8 = 8,

        Reserved9 = 9,

        Reserved10 = 10,
    }
}
