namespace RenvaTia.Settings
{
    /// <summary>
    /// The user's single scan setting, as stored in UserSettings.SingleScanSettings: off, on, or on with the
    /// customizations of the settings page (SingleScanSettingsControl writes 0, 1 and 2).
    /// </summary>
    public enum SingleScanMode
    {
        Disabled = 0,
        Scan = 1,
        AutoPrint = 2
    }
}
