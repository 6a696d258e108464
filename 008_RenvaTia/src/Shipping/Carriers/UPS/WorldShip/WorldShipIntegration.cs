namespace RenvaTia.Shipping.Carriers.UPS.WorldShip
{
    /// <summary>
    /// The program's link to UPS WorldShip
    /// </summary>
    public static class WorldShipIntegration
    {
        /// <summary>
        /// Start importing what WorldShip writes back, with a first check right away; later checks run with each
        /// refresh of the application data
        /// </summary>
        public static void StartImportMonitor()
        {
            WorldShipImportMonitor.IsRunning = true;
            WorldShipImportMonitor.CheckForChangesNeeded();
        }
    }
}
