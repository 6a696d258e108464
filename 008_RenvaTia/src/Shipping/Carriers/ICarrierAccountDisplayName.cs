using RenvaTia.Data.Model.Custom;

namespace RenvaTia.Shipping.Carriers
{
    /// <summary>
    /// Responsible for returning a unique account display description for a ICarrierAccount.
    /// This can be used for showing the carrier account at the top of the shipment dialog or 
    /// in the Grid column AccountDescription
    /// </summary>
    public interface ICarrierAccountDisplayName
    {
        /// <summary>
        /// Gets a unique description given a ICarrierAccount
        /// </summary>
        string GetAccountDisplayName(ICarrierAccount account);
    }
}
