using System.Collections.Generic;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityInterfaces;

namespace RenvaTia.Shipping.Insurance.InsureShip.Net
{
    /// <summary>
    /// Sends requests to the InsureShip api (InsureShipApiClient)
    /// </summary>
    public interface InsureShipClient
    {
        /// <summary>
        /// Posts the data to the action of the api for the store and reads the response
        /// </summary>
        Result2<TResponse> SendRequest<TResponse>(string action, IStoreEntity store, Dictionary<string, string> postData);
    }
}
