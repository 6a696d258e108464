using System.ComponentModel;
using System.Reflection;

namespace Selteza.Shared.Enums
{
    /// <summary>
    /// The unit a weight is given in (a store's or profile's WeightUnitOfMeasure, a FedEx shipment's WeightUnitType: 0 pounds, 2 kilograms)
    /// </summary>
    [Obfuscation(Feature = "PreserveLiteralValues", Exclude = false, StripAfterObfuscation = false)]
    public enum WeightUnitOfMeasure
    {
        [Description("Pounds")]
        Pounds = 0,

        [Description("Ounces")]
        Ounces = 1,

        [Description("Kilograms")]
        Kilograms = 2
    }
}
