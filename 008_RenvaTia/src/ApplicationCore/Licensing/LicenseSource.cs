/*
 * Two license sources, each with a fixed number and Description display text.
 */
using System.ComponentModel;
using System.Reflection;

namespace RenvaTia.ApplicationCore.Licensing
{
    /// <summary>
    /// Source of a license
    /// </summary>
    [Obfuscation(Feature = "PreserveLiteralValues", Exclude = false, StripAfterObfuscation = false)]
    public enum LicenseSource
    {
        /// <summary>
        /// Zero, so default(LicenseSource) is WebRegistration.
        /// </summary>
        [Description("WebReg")]
        WebRegistration = 0,

        [Description("Legacy")]
        Legacy = 1
    }
}
