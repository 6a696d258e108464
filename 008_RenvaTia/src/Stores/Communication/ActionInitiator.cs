/*
 * Records whether an action was started by the program itself or by a user, and gives each value a
 * Description label.
 */
using System.ComponentModel;
using System.Reflection;

namespace RenvaTia.Stores.Communication
{
    /// <summary>
    /// Who started an action
    /// </summary>
    [Obfuscation(Feature = "PreserveLiteralValues", Exclude = false, StripAfterObfuscation = false)]
    public enum ActionInitiator
    {
        /// <summary>
        /// Explicit values keep each member's number fixed if the members are reordered.
        /// </summary>
        [Description("RenvaTia")]
        RenvaTiaInitiated = 0,

        [Description("User")]
        UserInitiated = 1
    }
}
