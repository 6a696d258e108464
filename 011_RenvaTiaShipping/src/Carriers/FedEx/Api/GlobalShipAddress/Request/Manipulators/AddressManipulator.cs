using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.GlobalShipAddress;

namespace RenvaTia.Shipping.Carriers.FedEx.Api.GlobalShipAddress.Request.Manipulators
{
    /// <summary>
    /// Configures the search address for FedEx GetGlobalShipAddress call
    /// </summary>
    public class AddressManipulator : IGlobalShipAddressRequestBuilder
    {
        /// <summary>
        /// Configures the search address for FedEx GetGlobalShipAddress call
        /// </summary>
        public Result2<SearchLocationsRequest> PrepareSearchRequest(IShipmentEntity shipment, SearchLocationsRequest request)
        {
            request.Address = new Address
            {
                StreetLines = new[]
                {
                    shipment.ShipStreet1,
                    shipment.ShipStreet2
                },
                City = shipment.ShipCity,
                StateOrProvinceCode = shipment.ShipStateProvCode,
                PostalCode = shipment.ShipPostalCode,
                // the address searched is the ship-to address, so its country is the ship-to country, adjusted as the program's
                // other FedEx requests adjust a country code (ShipmentPersonExtensions.FormatPersonAddress)
                CountryCode = ShipmentPersonExtensions.FormatPersonAddress(shipment.ShipPerson, ShipmentTypeCode.FedEx),
                Residential = shipment.ResidentialResult
            };
            request.LocationsSearchCriterion = LocationsSearchCriteriaType.ADDRESS;
            request.LocationsSearchCriterionSpecified = true;

            return Result2<SearchLocationsRequest>.FromSuccess(request);
        }
    }
}
