namespace RenvaTia.ApplicationCore.Settings.Warehouse
{
    /// <summary>
    /// Provides the warehouse settings
    /// </summary>
    public interface IWarehouseSettingsProvider
    {
        /// <summary>
        /// Get the warehouse settings
        /// </summary>
        SettingsPage GetWarehouseSettings();
    }
}
