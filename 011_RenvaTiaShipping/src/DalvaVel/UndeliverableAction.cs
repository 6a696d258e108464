/*
 * Lists what to do with a shipment that cannot be delivered, pairing an ApiValue text with a
 * Description for display.
 */
using System.ComponentModel;
using System.Reflection;
using Selteza.Shared.Utility;

namespace RenvaTia.Shipping.DalvaVel;

/// <summary>
/// Action to take for undeliverable shipments
/// </summary>
[Obfuscation(Feature = "PreserveLiteralValues", Exclude = false, StripAfterObfuscation = false)]
public enum UndeliverableAction
{
    /// <summary>
    /// Numbering starts at one, so zero matches no member.
    /// </summary>
    [ApiValue("return_to_sender")]
    [Description("Return To Sender")]
    ReturnToSender = 1,

    [ApiValue("treat_as_abandoned")]
    [Description("Treat As Abandoned")]
    TreatAsAbandoned = 2,
}
