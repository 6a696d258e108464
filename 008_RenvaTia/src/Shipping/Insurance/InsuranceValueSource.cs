using System.ComponentModel;
using System.Reflection;

namespace RenvaTia.Shipping.Insurance
{
    /// <summary>
    /// Sources of the insurance value
    /// </summary>
    [Obfuscation(Feature = "PreserveLiteralValues", Exclude = false, StripAfterObfuscation = false)]
    public enum InsuranceValueSource
    {
        /// <summary>
        /// Item subtotal
        /// </summary>
        [Description("Item Subtotal")]
        ItemSubtotal = 0,

        /// <summary>
        /// Order total
        /// </summary>
        [Description("Order Total")]
        OrderTotal = 1,

        /// <summary>
        /// Other amount
        /// </summary>
        [Description("Other Amount")]
        OtherAmount = 2
    }
}
