using System.ComponentModel;
using System.Reflection;

namespace RenvaTia.ApplicationCore.Licensing
{
    /// <summary>
    /// How an account is set up
    /// </summary>
    [Obfuscation(Feature = "PreserveLiteralValues", Exclude = false, StripAfterObfuscation = false)]
    public enum AccountSetupMode
    {
        /// <summary>
        /// Create a new account
        /// </summary>
        [Description("Create")]
        Create = 1,

        /// <summary>
        /// Use an existing account.
        /// </summary>
        [Description("Existing")]
        Existing = 2,

        /// <summary>
        /// No account setup
        /// </summary>
        [Description("None")]
        None = 0
    }
}
