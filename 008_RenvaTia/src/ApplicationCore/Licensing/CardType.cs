using System.ComponentModel;
using System.Reflection;
using Selteza.Shared.Utility;

namespace RenvaTia.ApplicationCore.Licensing
{
    /// <summary>
    /// Numbering starts at 1 and each ApiValue repeats the number; 0 has no member, so
    /// default(CardType) matches no card.
    /// </summary>
    [Obfuscation(Feature = "PreserveLiteralValues", Exclude = false, StripAfterObfuscation = false)]
    public enum CardType
    {
        [ApiValue("1")]
        [Description("Visa")]
        Visa = 1,

        [ApiValue("2")]
        [Description("MasterCard")]
        MasterCard = 2,

        /// <summary>
        /// The Description has no space, so the shown text is "AmericanExpress".
        /// </summary>
        [Description("AmericanExpress")]
        [ApiValue("3")]
        AmericanExpress = 3,

        [ApiValue("4")]
        [Description("Discover")]
        Discover = 4,
    }
}
