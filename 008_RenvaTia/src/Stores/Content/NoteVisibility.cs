/*
 * Two note visibility levels, each with a display label.
 */
using System.ComponentModel;
using System.Reflection;

namespace RenvaTia.Stores.Content
{
    /// <summary>
    /// Visibility of a note
    /// </summary>
    [Obfuscation(Feature = "PreserveLiteralValues", Exclude = false, StripAfterObfuscation = false)]
    public enum NoteVisibility
    {
        /// <summary>
        /// Implicit numbering makes Internal 0, so it is also the enum's default value.
        /// </summary>
        [Description("Internal")]
        Internal,

        [Description("Public")]
        Public
    }
}
