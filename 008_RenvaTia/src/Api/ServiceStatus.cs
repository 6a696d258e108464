/*
 * Lists the three states of the listener automation indicator, each with display text from its
 * Description attribute.
 */
using System.ComponentModel;
using System.Reflection;

namespace RenvaTia.Api
{
    /// <summary>
    /// State for the listener automation indicator
    /// </summary>
    [Obfuscation(Feature = "PreserveLiteralValues", Exclude = false, StripAfterObfuscation = false)]
    public enum ServiceStatus
    {
        /// <summary>
        /// Implicitly 0, so default(ServiceStatus) is Stopped.
        /// </summary>
        [Description("Stopped")]
        Stopped,

        [Description("Running")]
        Running,

        [Description("Updating")]
        Updating
    }
}
