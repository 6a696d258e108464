using System.Reflection;

namespace Selteza.Shared.Pdf
{
    /// <summary>
    /// Type of document we're going to process
    /// </summary>
    [Obfuscation(Exclude = true, ApplyToMembers = true, StripAfterObfuscation = false)]
    public enum PdfDocumentType
    {
        /// <summary>
        /// BlackAndWhite is 0 and is used when no type is given.
        /// </summary>
        BlackAndWhite,
        Color
    }
}
