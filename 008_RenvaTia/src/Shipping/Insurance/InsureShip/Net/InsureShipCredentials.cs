using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Shipping.Insurance.InsureShip.Net
{
    /// <summary>
    /// Defines all of the environment settings we check to get information (credentials etc) to communicate with InsureShip
    /// </summary>
    public class InsureShipCredentials : InsureShipCredentialsBase
    {
        private IStoreEntity store;


        /// <summary>
        /// Constructor
        /// </summary>
        public InsureShipCredentials(IStoreEntity store)
        {
            this.store = store;
        }

        /// <summary>
        /// InsureShip Client ID
        /// </summary>
        public string GetClientId()
        {
            return store.InsureShipClientID.ToString();
        }

        /// <summary>
        /// InsureShip Api Key
        /// </summary>
        public string GetApiKey()
        {
            return store.InsureShipApiKey;
        }
    }
}
