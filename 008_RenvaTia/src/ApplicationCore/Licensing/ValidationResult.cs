using System.ComponentModel;
using System.Reflection;
using Selteza.Shared.Utility;

namespace RenvaTia.ApplicationCore.Licensing
{
    /// <summary>
    /// Result of an operation to save shipper id
    /// </summary>
    [Obfuscation(Feature = "PreserveLiteralValues", Exclude = false, StripAfterObfuscation = false)]
    public enum ValidationResult
    {
        /// <summary>
        /// Success is 0, so an unset result reads as Success.
        /// </summary>
        [Description("Success")]
        Success = 0,

        [Description("Unknown")]
        Unknown = 1,

        /// <summary>
        /// This member has no explicit number and takes 2 from its position after Unknown = 1. Its
        /// ApiValue "100" differs from that number.
        /// </summary>
        [Description("PO Box Not Allowed")]
        [ApiValue("100")]
        PoBoxNotAllowed,

        /// <summary>
        /// Implicitly 3, with no ApiValue.
        /// </summary>
        [Description("RenvaTia could not validate this address. This usually means additional information is needed.")]
        AddressNotValidated,
    }
}
