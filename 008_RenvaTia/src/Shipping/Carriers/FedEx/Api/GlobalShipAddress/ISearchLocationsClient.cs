using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.GlobalShipAddress;

namespace RenvaTia.Shipping.Carriers.FedEx.Api.GlobalShipAddress
{
    /// <summary>
    /// Handles interaction with the FedEx Locations API
    /// </summary>
    public interface GlobalShipAddressClient
    {
        /// <summary>
        /// Look up the locations for the shipment
        /// </summary>
        Result2<ILocationSearchResult> LookupLocations(IShipmentEntity shipment);
    }

    /// <summary>
    /// Builder for preparing the required request
    /// </summary>
    [ComponentRegistrarF]
    public interface IGlobalShipAddressRequestBuilder
    {
        /// <summary>
        /// Prepares a Search Locations request
        /// </summary>
        Result2<SearchLocationsRequest> PrepareSearchRequest(IShipmentEntity shipment,
            SearchLocationsRequest request);
    }
    /// <summary>
    /// Result of a GlobalShipAddress search location request
    /// </summary>
    public interface ILocationSearchResult
    {
        /// <summary>
        /// Get the Distance and Location detail
        /// </summary>
        Result2<DistanceAndLocationDetail[]> GetLocations();
    }
}
