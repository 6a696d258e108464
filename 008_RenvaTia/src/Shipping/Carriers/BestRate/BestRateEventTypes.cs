/*
 * Names best rate events as bit flags; each nonzero member is a separate bit, so several events
 * combine into one value with bitwise OR.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;

namespace RenvaTia.Shipping.Carriers.BestRate;

/// <summary>
/// Best Rate Event Types.
/// </summary>
[SuppressMessage("SonarQube", "S2344:Enumeration type names should not have \"Flags\" or \"Enum\" suffixes", Justification = "API contract")]
[Flags]
[Obfuscation(Feature = "PreserveLiteralValues", Exclude = false, StripAfterObfuscation = false)]
public enum BestRateEventTypes
{
    /// <summary>
    /// HasFlag(None) is true for any value, so test for no events by comparing with None.
    /// </summary>
    [Description("None")]
    None = 0,

    [Description("Rates Compared")]
    RatesCompared = 1,

    [Description("Rate Selected")]
    RateSelected = 2,

    /// <summary>
    /// Combining members adds their bits: RatesCompared | RateAutoSelectedAndProcessed gives 1 + 4
    /// = 5.
    /// </summary>
    [Description("Rate Auto Selected and Processed")]
    RateAutoSelectedAndProcessed = 4
}
