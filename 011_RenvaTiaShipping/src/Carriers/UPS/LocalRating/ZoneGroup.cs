/*
 * Lists the zone groups used to group delivery area surcharges, each tagged with the ApiValue text
 * it maps to.
 */
using System.Reflection;
using Selteza.Shared.Utility;

namespace RenvaTia.Shipping.Carriers.Ups.LocalRating;

/// <summary>
/// Zone groups for delivery area surcharges
/// </summary>
[Obfuscation(Feature = "PreserveLiteralValues", Exclude = false, StripAfterObfuscation = false)]
public enum ZoneGroup
{
    /// <summary>
    /// Values start at zero, so an unset ZoneGroup field reads as Us48Das.
    /// </summary>
    [ApiValue("US 48 DAS")]
    Us48Das = 0,

    [ApiValue("US 48 DAS Extended")]
    Us48DasExtended = 1,

    [ApiValue("Remote HI")]
    RemoteHawaii = 2,

    [ApiValue("Remote AK")]
    RemoteAlaska = 3,
}
