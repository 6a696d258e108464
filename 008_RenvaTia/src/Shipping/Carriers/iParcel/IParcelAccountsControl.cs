namespace RenvaTia.Shipping.Carriers.iParcel
{
    /// <summary>
    /// The i-parcel accounts on the i-parcel settings page: the carriers' accounts list, for i-parcel
    /// </summary>
    public class IParcelAccountsControl : CarrierAccountsControl
    {
        /// <summary>
        /// Show the i-parcel accounts
        /// </summary>
        public void RefreshAccounts() => LoadForShipmentType(ShipmentTypeCode.iParcel);
    }
}
