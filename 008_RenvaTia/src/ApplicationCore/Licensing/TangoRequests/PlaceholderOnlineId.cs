namespace RenvaTia.ApplicationCore.Licensing.TangoRequests
{
    /// <summary>
    /// The online shipment id ShipmentLicenseRequest stores when the licence server gives none back
    /// </summary>
    public static class PlaceholderOnlineId
    {
        /// <summary>
        /// Is the online shipment id the local placeholder ("Local-ShipmentID-" and the shipment id)?
        /// </summary>
        public static bool IsPlaceholderOnlineId(this string onlineShipmentId) =>
            onlineShipmentId?.StartsWith("Local-ShipmentID-", System.StringComparison.Ordinal) ?? false;
    }
}
