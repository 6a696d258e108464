using System.Reflection;

namespace RenvaTia.Templates.Printing
{
    /// <summary>
    /// Kind of page size
    /// </summary>
    [Obfuscation(Feature = "PreserveLiteralValues", Exclude = false, StripAfterObfuscation = false)]
    public enum PageSizeKind
    {
        /// <summary>
        /// Zero is not a member, so default(PageSizeKind) names neither kind.
        /// </summary>
        Print = 5,

        Preview = 1,
    }
}
