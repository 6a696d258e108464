/*
 * Lists the kinds of shipment contents, each carrying a Description text for display and an
 * ApiValue text it maps to.
 */
using System.ComponentModel;
using System.Reflection;
using Selteza.Shared.Utility;

namespace RenvaTia.Shipping.DalvaVel;

/// <summary>
/// Contents types of a DalvaVel shipment
/// </summary>
[Obfuscation(Feature = "PreserveLiteralValues", Exclude = false, StripAfterObfuscation = false)]
public enum DalvaVelContentsType
{
    /// <summary>
    /// Numbering starts at one, so the default value 0 matches no member.
    /// </summary>
    [Description("Merchandise")]
    [ApiValue("merchandise")]
    Merchandise = 1,

    [Description("Documents")]
    [ApiValue("documents")]
    Documents = 2,

    [Description("Gift")]
    [ApiValue("gift")]
    Gift = 3,

    [Description("Returned Goods")]
    [ApiValue("returned_goods")]
    ReturnedGoods = 4,

    [ApiValue("sample")]
    [Description("Sample")]
    Sample = 5,
}
