using System.ComponentModel;

namespace RenvaTia.Actions
{
    /// <summary>
    /// Formats of action step keys
    /// </summary>
    public enum ConfigurationAction
    {
        /// <summary>The key of a step: the action's version and the step's index</summary>
        [Description("{0}:{1}")]
        StandardActionCommonIdentifier
    }
}
