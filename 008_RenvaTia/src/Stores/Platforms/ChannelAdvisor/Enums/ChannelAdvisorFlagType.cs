using System.ComponentModel;
using System.Reflection;
using Selteza.Shared.Utility;

namespace RenvaTia.Stores.Platforms.ChannelAdvisor.Enums
{
    /// <summary>
    /// Flag types associated with order items
    /// </summary>
    [Obfuscation(Feature = "PreserveLiteralFields", Exclude = false, StripAfterObfuscation = false)]
    public enum ChannelAdvisorFlagType
    {
        /// <summary>
        /// No flag
        /// </summary>
        [Description("None")]
        NoFlag = 0,

        /// <summary>
        /// Exclamation Point
        /// </summary>
        [Description("Exclamation Point"), Resource("cancel16")]
        ExclamationPoint = 1,

        /// <summary>
        /// Question Mark
        /// </summary>
        [Description("Question Mark"), Resource("help2_16")]
        QuestionMark = 2,

        /// <summary>
        /// Not Available
        /// </summary>
        [Description("Not Availalble"), Resource("not_available")]
        NotAvailable = 3,

        /// <summary>
        /// Price
        /// </summary>
        [Description("Price"), Resource("currency_dollar_green16")]
        Price = 4,

        /// <summary>
        /// Blue
        /// </summary>
        [Description("Blue"), Resource("flag_blue")]
        BlueFlag = 5,

        /// <summary>
        /// Green
        /// </summary>
        [Description("Green"), Resource("flag_green")]
        GreenFlag = 6,

        /// <summary>
        /// Red
        /// </summary>
        [Description("Red"), Resource("flag_red")]
        RedFlag = 7,

        /// <summary>
        /// Yellow
        /// </summary>
        [Description("Yellow"), Resource("flag_yellow")]
        YellowFlag = 8,

        /// <summary>
        /// Item Copied
        /// </summary>
        [Description("Item Copied"), Resource("copy")]
        ItemCopied = 9
    }
}
