using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Shipping.Carriers.Postal.Usps
{
    /// <summary>
    /// The terms and conditions of the USPS accounts
    /// </summary>
    public interface IUspsTermsAndConditions
    {
        /// <summary>
        /// Ensures the terms and conditions have been accepted for the account of the shipment
        /// </summary>
        void EnsureTermsAccepted(IShipmentEntity shipment);
    }
}
