using System.ComponentModel;
using System.Reflection;

namespace RenvaTia.Shipping.Editing
{
    /// <summary>
    /// Defines the different ways a package can move between shipper and recipient.
    /// </summary>
    [Obfuscation(Feature = "PreserveLiteralValues", Exclude = false, StripAfterObfuscation = false)]
    public enum MovementIndicatorType
    {
        /// <summary>
        /// None specified
        /// </summary>
        [Description("None")]
        None = 0,

        /// <summary>
        /// Business to Consumer
        /// </summary>
        [Description("Business to Consumer")]
        B2C = 1,

        /// <summary>
        /// Business to Business
        /// </summary>
        [Description("Business to Business")]
        B2B = 2,

        /// <summary>
        /// Consumer to Business
        /// </summary>
        [Description("Consumer to Business")]
        C2B = 3,

        /// <summary>
        /// Consumer to Consumer
        /// </summary>
        [Description("Consumer to Consumer")]
        C2C = 4
    }
}
