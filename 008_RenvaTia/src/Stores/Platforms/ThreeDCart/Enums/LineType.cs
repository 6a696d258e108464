/*
 * Two date fields, created and modified, each with display text in its Description.
 */
using System.ComponentModel;
using System.Reflection;

namespace RenvaTia.Stores.Platforms.ThreeDCart.Enums
{
    [Obfuscation(Feature = "PreserveLiteralValues", Exclude = false, StripAfterObfuscation = false)]
    public enum LineType
    {
        [Description("Created Date")]
        CreatedDate,
        [Description("Modified Date")]
        ModifiedDate
    }
}
