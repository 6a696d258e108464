/*
 * Lists eight places something was opened from, numbered 0 to 7. NotSpecified is zero, the value
 * of an unset field.
 */
using System.Reflection;

namespace Selteza.Shared.Metrics
{
    /// <summary>
    /// Where something was opened from
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true, StripAfterObfuscation = false)]
    public enum OpenedFromSource
    {
        NotSpecified = 0,
        InitialSetup = 1,
        QuickStart = 2,
        Manager = 3,
        Processing = 4,
        Nudge = 5,
        NoStores = 6,
        ShippingPanel = 7
    }
}
