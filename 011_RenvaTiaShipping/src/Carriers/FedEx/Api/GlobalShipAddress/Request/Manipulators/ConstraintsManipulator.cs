/*
 * Sets the search constraints of a location search: a 500-mile radius, one redirect-to-hold
 * service chosen from the shipment's FedEx service, and CONTINUE when several matches are found.
 * It edits the passed request in place and always returns it as a success.
 */
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Carriers.FedEx.Enums;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.GlobalShipAddress;

namespace RenvaTia.Shipping.Carriers.FedEx.Api.GlobalShipAddress.Request.Manipulators
{
    /// <summary>
    /// Configures the constraints for FedEx GetGlobalShipAddress call
    /// </summary>
    public class ConstraintsManipulator : IGlobalShipAddressRequestBuilder
    {
        /// <summary>
        /// Configures the constraints for FedEx GetGlobalShipAddress call
        /// </summary>
        public Result2<SearchLocationsRequest> PrepareSearchRequest(IShipmentEntity shipment, SearchLocationsRequest request)
        {
            // The shipment stores its service as an int, which GetRedirectToHoldService casts to
            // FedExServiceType.
            SupportedRedirectToHoldServiceType redirectToHoldServiceType = GetRedirectToHoldService(shipment.FedEx.Service);

            // Same object as request, not a copy, so returning request below returns these
            // changes.
            SearchLocationsRequest bestLocationRequest = request;
            SearchLocationConstraints constraints = new SearchLocationConstraints
            {
                SupportedRedirectToHoldServices = new[] { redirectToHoldServiceType },
                RadiusDistance = new Distance
                {
                    Units = DistanceUnits.MI,
                    UnitsSpecified = true,
                    Value = 500,
                    ValueSpecified = true
                }
            };
            bestLocationRequest.Constraints = constraints;
            // For the XML serializer, a Specified flag must be true for its value to be sent; the
            // radius Units and Value follow the same pattern.
            bestLocationRequest.MultipleMatchesActionSpecified = true;
            bestLocationRequest.MultipleMatchesAction = MultipleMatchesActionType.CONTINUE;

            return Result2<SearchLocationsRequest>.FromSuccess(request);
        }

        /// <summary>
        /// Gets the redirect to hold service
        /// </summary>
        private SupportedRedirectToHoldServiceType GetRedirectToHoldService(int fedexServiceId)
        {
            // Any int casts without error, and a value matching no named member falls to the
            // default case.
            FedExServiceType fedExService = (FedExServiceType)fedexServiceId;

            // SmartPost and HomeDelivery both give HOME_DELIVERY, FIMS gives FEDEX_FACSIMILE, and
            // every other service, unknown values included, gives FEDEX_EXPRESS.
            switch (fedExService)
            {
                case FedExServiceType.SmartPost:
                case FedExServiceType.HomeDelivery:
                    return SupportedRedirectToHoldServiceType.HOME_DELIVERY;
                case FedExServiceType.FIMS:
                    return SupportedRedirectToHoldServiceType.FEDEX_FACSIMILE;
                default:
                    return SupportedRedirectToHoldServiceType.FEDEX_EXPRESS;
            }
        }
    }
}
