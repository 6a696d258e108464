using System.Text.RegularExpressions;

namespace RenvaTia.Actions
{
    /// <summary>
    /// Patterns for reading what the program writes in its own text fields
    /// </summary>
    public static class RegexHelper
    {
        /// <summary>
        /// One task of an action's task summary, as ActionManager.GetTaskSummary writes it: the task identifier (group 1),
        /// then optionally its store type code or store ID in parentheses (group 2, the number in group 3)
        /// </summary>
        public static readonly Regex GetGuidsFromParameters = new Regex(@"^([^()]+?)(\((\d+)\))?$");
    }
}
