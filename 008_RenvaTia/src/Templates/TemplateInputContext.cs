/*
 * Context a template reads its input from. Auto is 0 and therefore the default, and the other
 * members name the entity kind to use.
 */
namespace RenvaTia.Templates
{
    [global::System.Reflection.Obfuscation(Feature = "PreserveLiteralValues", Exclude = false, StripAfterObfuscation = false)]
    public enum TemplateInputContext
    {
        /// <summary>
        /// The display text reads "Automatic" even though the member is named Auto.
        /// </summary>
        [global::System.ComponentModel.Description("Automatic")]
        Auto,
        [global::System.ComponentModel.Description("Customer")]
        Customer,
        [global::System.ComponentModel.Description("Order")]
        Order,
        [global::System.ComponentModel.Description("Shipment")]
        Shipment,
        [global::System.ComponentModel.Description("Order Item")]
        OrderItem
    }
}
