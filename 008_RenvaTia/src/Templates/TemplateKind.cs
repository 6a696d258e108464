/*
 * Three template kinds, customer, order and shipment, each with matching display text.
 */
using System.ComponentModel;
using System.Reflection;

namespace RenvaTia.Templates
{
    [Obfuscation(Feature = "PreserveLiteralValues", Exclude = false, StripAfterObfuscation = false)]
    public enum TemplateKind
    {
        [Description("Customer")]
        Customer,
        [Description("Order")]
        Order,
        [Description("Shipment")]
        Shipment
    }
}
