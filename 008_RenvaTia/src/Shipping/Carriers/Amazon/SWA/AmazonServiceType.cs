using System.ComponentModel;
using System.Reflection;
using Selteza.Shared.Utility;

namespace RenvaTia.Shipping.Carriers.Amazon.SWA;

/// <summary>
/// Amazon SWA defined service types
/// </summary>
[Obfuscation(Feature = "PreserveLiteralValues", Exclude = false, StripAfterObfuscation = false)]
public enum AmazonServiceType
{
    /// <summary>
    /// Amazon Shipping Standard
    /// </summary>
    [Description("Ground")]
    [ApiValue("amazon_shipping_standard")]
    Ground = 1
}
