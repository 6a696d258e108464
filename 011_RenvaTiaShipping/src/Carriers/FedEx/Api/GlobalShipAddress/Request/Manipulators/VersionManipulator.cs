using System;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.GlobalShipAddress;

namespace RenvaTia.Shipping.Carriers.FedEx.Api.GlobalShipAddress.Request.Manipulators
{
    /// <summary>
    /// Configures the version id for FedEx GetGlobalShipAddress call
    /// </summary>
    public class VersionManipulator : IGlobalShipAddressRequestBuilder
    {
        /// <summary>
        /// Configures the version id for FedEx GetGlobalShipAddress call
        /// </summary>
        public Result2<SearchLocationsRequest> PrepareSearchRequest(IShipmentEntity shipment, SearchLocationsRequest request)
        {
            request.Version = new VersionId
            {
                ServiceId = EnumDescriptions.GetApiValue(FedExEndpoint.GetLocations),
                Major = 2,
                Intermediate = 0,
                Minor = 0
            };

            return Result2<SearchLocationsRequest>.FromSuccess(request);
        }
    }
}
