/*
 * Lists five HTTP methods with implicit values from Get = 0 to Delete = 4. Each Description holds
 * the uppercase method name, for example Patch gives PATCH.
 */
using System.ComponentModel;
using System.Reflection;

namespace Selteza.Shared.Net
{
    /// <summary>
    /// Defined HTTP verbs.
    /// </summary>
    /// <remarks>http://www.w3.org/Protocols/rfc2616/rfc2616-sec9.html</remarks>
    [Obfuscation(Feature = "PreserveLiteralValues", Exclude = false, StripAfterObfuscation = false)]
    public enum HttpVerb
    {
        [Description("GET")] Get,
        [Description("POST")] Post,
        [Description("PUT")] Put,

        [Description("PATCH")]
        Patch,

        [Description("DELETE")] Delete
    }
}
