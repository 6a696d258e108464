namespace RenvaTia.Shipping.Carriers.iParcel
{
    /// <summary>
    /// The i-parcel request sender, as the account settings check the credentials through it
    /// </summary>
    public abstract class ShippingCarrierBase
    {
        /// <summary>
        /// Whether the credentials reach the account's data at i-parcel
        /// </summary>
        public abstract bool CanConnectToCarrierData(IParcelAccountSettings request);
    }
}
