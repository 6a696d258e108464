using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Shipping.Insurance.InsureShip.Net
{
    /// <summary>
    /// Creates the builder of the values that sign a store's requests to InsureShip
    /// </summary>
    public interface IInsureShipRequestSignatureBuilderFactory
    {
        /// <summary>
        /// Create the builder for the store
        /// </summary>
        InsureShipRequestSignatureBuilder Create(IStoreEntity store);
    }
}
