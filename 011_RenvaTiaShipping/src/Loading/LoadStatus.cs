/*
 * Lists the outcomes of loading a shipment, each carrying only a Description text and no ApiValue.
 */
using System.ComponentModel;
using System.Reflection;

namespace RenvaTia.Shipping.Loading;

/// <summary>
/// Status of a load
/// </summary>
[Obfuscation(Feature = "PreserveLiteralValues", Exclude = false, StripAfterObfuscation = false)]
public enum LoadStatus
{
    [Description("Success")]
    Success = 0,

    [Description("Not Created")]
    NotCreated = 1,

    [Description("Multiple")]
    Multiple = 2,

    [Description("Error")]
    Error = 3,

    /// <summary>
    /// The numbers skip 4: Deleted is 5 and NotLoaded is 6.
    /// </summary>
    [Description("Deleted")]
    Deleted = 5,

    [Description("NotLoaded")]
    NotLoaded = 6,
}
