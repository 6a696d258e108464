using System.ComponentModel;

namespace RenvaTia.Settings
{
    /// <summary>
    /// When single scan asks the user to confirm before shipping, as stored in UserSettings.SingleScanConfirmationMode
    /// </summary>
    public enum SingleScanConfirmationMode
    {
        /// <summary>
        /// Only when the scan matches more than one order
        /// </summary>
        [Description("Multiple matches")] MultipleMatches = 0,

        /// <summary>
        /// For every scan
        /// </summary>
        [Description("Always")] Always = 1,

        /// <summary>
        /// Never
        /// </summary>
        [Description("Never")] Never = 2
    }
}
