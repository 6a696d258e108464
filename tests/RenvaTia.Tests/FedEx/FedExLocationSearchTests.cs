/*
 * Runs LocationSearchRequest against a recording web client that returns a prepared reply, with
 * ConstraintsManipulator as the only request builder. The first test checks the request built for
 * a SmartPost shipment and that seven locations come back as the first five. The second checks
 * that error and failure replies become a FedExApiCarrierException, and that a success with zero
 * results becomes a CarrierException. Search returns the result, and through an out parameter it
 * also returns the request the client recorded.
 */
using System;
using System.Linq;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.Api;
using RenvaTia.Shipping.Carriers.FedEx.Api;
using RenvaTia.Shipping.Carriers.FedEx.Api.Environment;
using RenvaTia.Shipping.Carriers.FedEx.Api.GlobalShipAddress;
using RenvaTia.Shipping.Carriers.FedEx.Api.GlobalShipAddress.Request;
using RenvaTia.Shipping.Carriers.FedEx.Api.GlobalShipAddress.Request.Manipulators;
using RenvaTia.Shipping.Carriers.FedEx.Api.GlobalShipAddress.Response;
using RenvaTia.Shipping.Carriers.FedEx.Enums;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.GlobalShipAddress;
using Selteza.Shared.Utility;
using Xunit;

namespace RenvaTia.Tests.FedEx
{
    public class FedExLocationSearchTests
    {
        static Result2<ILocationSearchResult> Search(SearchLocationsReply reply, out SearchLocationsRequest sent)
        {
            // RecordingWebClient from FedExRateClientTests keeps the request it is given and
            // answers with LocationsReply.
            var webClient = new FedExRateClientTests.RecordingWebClient(null) { LocationsReply = reply };
            // The environment argument is null, and the single builder factory ignores its
            // argument.
            var search = new LocationSearchRequest(webClient, null,
                new Func<FedExEnvironment, IGlobalShipAddressRequestBuilder>[] { _ => new ConstraintsManipulator() },
                r => new LocationSearchResponse(r));

            Result2<ILocationSearchResult> result = search.LookupLocations(new ShipmentEntity
            {
                FedEx = new FedExShipmentEntity { Service = (int) FedExServiceType.SmartPost }
            });
            // The request is read after the lookup, once the client has recorded it.
            sent = webClient.LocationsRequest;
            return result;
        }

        [Fact]
        public void HoldAtLocationSearchAsksFedExWithinTheShipmentsServiceAndGivesTheFiveNearest()
        {
            // Seven empty details are more than five, so the cut to five can be seen in the
            // result.
            var locations = new DistanceAndLocationDetail[7];
            for (int i = 0; i < locations.Length; i++)
            {
                locations[i] = new DistanceAndLocationDetail();
            }

            Result2<ILocationSearchResult> result = Search(new SearchLocationsReply
            {
                HighestSeverity = NotificationSeverityType.SUCCESS,
                ResultsReturned = "7",
                AddressToLocationRelationships = new[] { new AddressToLocationRelationshipDetail { DistanceAndLocationDetails = locations } }
            }, out SearchLocationsRequest sent);

            // A SmartPost shipment asks only for HOME_DELIVERY redirect-to-hold locations within a
            // radius of 500, and continues when several addresses match.
            Assert.Equal(new[] { SupportedRedirectToHoldServiceType.HOME_DELIVERY }, sent.Constraints.SupportedRedirectToHoldServices);
            Assert.Equal(500m, sent.Constraints.RadiusDistance.Value);
            Assert.Equal(MultipleMatchesActionType.CONTINUE, sent.MultipleMatchesAction);
            // The first five of the seven details come back in the order of the reply.
            Assert.Equal(locations.Take(5), result.Value.GetLocations().Value);
        }

        [Fact]
        public void AnErrorReplyOrNoLocationFoundIsAnError()
        {
            // Builds a reply with the given severity, a result count given as a string, and one
            // notification; the recorded request is discarded.
            Result2<DistanceAndLocationDetail[]> Locations(NotificationSeverityType severity, string count) =>
                Search(new SearchLocationsReply
                {
                    HighestSeverity = severity,
                    ResultsReturned = count,
                    Notifications = new[] { new Notification { Severity = severity, Code = "1", Message = "m" } }
                }, out _).Value.GetLocations();

            Assert.IsType<FedExApiCarrierException>(Locations(NotificationSeverityType.ERROR, "1").Exception);
            Assert.IsType<FedExApiCarrierException>(Locations(NotificationSeverityType.FAILURE, "1").Exception);
            // A SUCCESS reply with "0" results is still an error, but of the general
            // CarrierException type.
            Assert.IsType<CarrierException>(Locations(NotificationSeverityType.SUCCESS, "0").Exception);
        }
    }
}
