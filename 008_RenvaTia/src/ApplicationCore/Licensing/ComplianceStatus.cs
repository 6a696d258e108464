/*
 * Two compliance states, each with a fixed number and display text from its Description attribute.
 */
using System.ComponentModel;
using System.Reflection;

namespace RenvaTia.ApplicationCore.Licensing
{
    /// <summary>
    /// Define the possible states of compliance
    /// </summary>
    [Obfuscation(Feature = "PreserveLiteralValues", Exclude = false, StripAfterObfuscation = false)]
    public enum ComplianceStatus
    {
        /// <summary>
        /// Zero, so default(ComplianceStatus) is NotCompliant.
        /// </summary>
        [Description("Not Compliant")]
        NotCompliant = 0,

        [Description("Compliant")]
        Compliant = 1
    }
}
