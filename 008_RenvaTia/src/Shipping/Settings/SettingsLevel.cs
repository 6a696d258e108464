namespace RenvaTia.Shipping.Settings
{
    /// <summary>
    /// Level of settings
    /// </summary>
    public enum SettingsLevel
    {
        /// <summary>
        /// Zero, so an unset SettingsLevel defaults to Global.
        /// </summary>
        Global = 0,

        Account = 1
    }
}
