using Selteza.Shared.ComponentRegistration;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Shipping.Insurance.InsureShip.Net
{
    /// <summary>
    /// The values that sign a store's requests to InsureShip: the store's InsureShip client id and api key
    /// (as InsureShipCredentials reads them)
    /// </summary>
    public class InsureShipRequestSignatureBuilder
    {
        private readonly IStoreEntity store;

        /// <summary>
        /// Constructor
        /// </summary>
        public InsureShipRequestSignatureBuilder(IStoreEntity store)
        {
            this.store = store;
        }

        /// <summary>
        /// The InsureShip client id of the store
        /// </summary>
        public string Ua() => store.InsureShipClientID?.ToString() ?? string.Empty;

        /// <summary>
        /// The InsureShip api key of the store
        /// </summary>
        public string UserToken() => store.InsureShipApiKey ?? string.Empty;
    }

    /// <summary>
    /// Creates the signature builder of a store
    /// </summary>
    [ComponentRegistration(ComponentLifetime.SingleInstance)]
    public class InsureShipRequestSignatureBuilderFactory : IInsureShipRequestSignatureBuilderFactory
    {
        /// <summary>
        /// Create the builder for the store
        /// </summary>
        public InsureShipRequestSignatureBuilder Create(IStoreEntity store) => new InsureShipRequestSignatureBuilder(store);
    }
}
