/*
 * Two weight display styles. Each Description writes the same weight both ways: 2.5 lbs as a
 * decimal, or 2 lbs 8 oz, since 0.5 lb is 8 oz.
 */
using System.ComponentModel;
using System.Reflection;

namespace RenvaTia.UI.Controls
{
    [Obfuscation(Feature = "PreserveLiteralValues", Exclude = false, StripAfterObfuscation = false)]
    public enum WeightUnit
    {
        [Description("Fractional Pounds (2.5 lbs)")]
        FractionalPounds,
        [Description("Pounds & Ounces (2 lbs 8 oz)")]
        PoundsAndOunces
    }
}
