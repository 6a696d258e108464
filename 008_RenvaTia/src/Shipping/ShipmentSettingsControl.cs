namespace RenvaTia.Shipping
{
    /// <summary>
    /// Container provided to the host ShippingDlg that provides access back to the ShippingDlg
    /// </summary>
    public interface ShipmentSettingsControl
    {
        /// <summary>
        /// Saves the data from the presenter back to the entity (m_shipment)
        /// </summary>
        void GetDisplayText();
    }
}
