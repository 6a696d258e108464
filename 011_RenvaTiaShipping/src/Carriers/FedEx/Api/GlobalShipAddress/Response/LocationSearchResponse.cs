/*
 * Validates a FedEx location search reply and extracts up to five locations. GetLocations first
 * checks the reply: ERROR or FAILURE severity becomes a FedExApiCarrierException built from the
 * notifications, and a zero result count becomes a CarrierException. The locations are read only
 * after both checks pass.
 */
using System.Linq;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Utility;
using RenvaTia.Shipping.Carriers.Api;
using RenvaTia.Shipping.Carriers.FedEx.Enums;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.GlobalShipAddress;

namespace RenvaTia.Shipping.Carriers.FedEx.Api.GlobalShipAddress.Response
{
    /// <summary>
    /// Response for FedEx location searches
    /// </summary>
    [ComponentRegistration(RegistrationScope.Self, Service = typeof(ILocationSearchResult))]
    public class LocationSearchResponse : ILocationSearchResult
    {
        private readonly SearchLocationsReply reply;

        /// <summary>
        /// Constructor
        /// </summary>
        public LocationSearchResponse(SearchLocationsReply reply)
        {
            this.reply = reply;
        }

        /// <summary>
        /// Handle and validate result
        /// </summary>
        public Result2<DistanceAndLocationDetail[]> GetLocations()
        {
            return ValidateResult(reply)
                .Map(DistanceAndLocations);
        }

        /// <summary>
        /// Check result for success
        /// </summary>
        private static Result2<SearchLocationsReply> ValidateResult(SearchLocationsReply reply)
        {
            // Only these two severities fail; any other severity, such as a warning, passes.
            if (reply.HighestSeverity == NotificationSeverityType.ERROR || reply.HighestSeverity == NotificationSeverityType.FAILURE)
            {
                return Result2<SearchLocationsReply>.FromError(new FedExApiCarrierException(reply.Notifications));
            }

            // ResultsReturned is a string, so only the exact text "0" counts as empty; null or any
            // other text passes on.
            if (reply.ResultsReturned == "0")
            {
                return Result2<SearchLocationsReply>.FromError(
                    new CarrierException("RenvaTia could not find your shipping location."));
            }

            return Result2<SearchLocationsReply>.FromSuccess(reply);
        }

        /// <summary>
        /// Get distance and locations
        /// </summary>
        private DistanceAndLocationDetail[] DistanceAndLocations(SearchLocationsReply reply)
        {
            // Reads only the first address relationship and expects it and its details to exist.
            // At most five details are kept, in reply order: 8 returned gives the first 5, and 3
            // gives all 3.
            return reply.AddressToLocationRelationships[0].DistanceAndLocationDetails.Take(5).ToArray();
        }
    }
}
