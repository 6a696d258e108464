using System.ComponentModel;
using System.Reflection;
using System.Text;
using Selteza.Shared;

namespace RenvaTia.Stores.Platforms.GenericModule
{
    /// <summary>
    /// Enumeration that breaks down the different encoding types we have .net Encoding available.
    /// It's very confusing, super important and we need custom hanlding for latin 1.
    /// </summary>
    [Obfuscation(Feature = "PreserveLiteralValues", Exclude = false, StripAfterObfuscation = false)]
    public enum ResponseEncoding
    {
        /// <summary>
        /// UTF-8
        /// </summary>
        [Description("UTF-8")]
        Utf8,

        /// <summary>
        /// Latin-1
        /// </summary>
        [Description("Latin-1/ISO-8859-1")]
        Latin1
    }
}
