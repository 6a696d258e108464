/*
 * Runs the FedEx rate client with no network: a recording web client captures the rate request and
 * shipment it is sent and hands back a prepared reply. The rate client takes a list of factories,
 * each turning a FedEx environment into a request builder, plus a factory that wraps the reply in
 * a rate result. The first test checks that the builders whose conditions hold shape the request
 * that is sent, and that the reply comes back through the result. The second test calls the reply
 * wrapper directly to check which failed or empty replies become exceptions, and of which kind.
 */
using System;
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Shipping.Carriers.FedEx;
using RenvaTia.Shipping.Carriers.FedEx.Api;
using RenvaTia.Shipping.Carriers.FedEx.Api.Environment;
using RenvaTia.Shipping.Carriers.FedEx.Api.Rate;
using RenvaTia.Shipping.Carriers.FedEx.Api.Rate.Manipulators.Request;
using RenvaTia.Shipping.Carriers.FedEx.Enums;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.Rate;
using Selteza.Shared.Utility;
using Xunit;

namespace RenvaTia.Tests.FedEx
{
    public class FedExRateClientTests
    {
        [Fact]
        public void RatingAShipmentSendsTheRequestOfTheManipulatorsThatApplyAndHandsBackTheReply()
        {
            // Weight 2.5 with WeightUnitType 1 and the Box packaging; the assertions expect these
            // to reach the request as 2.5 LB and FEDEXBOX.
            var shipment = new ShipmentEntity
            {
                TotalWeight = 2.5,
                FedEx = new FedExShipmentEntity { PackagingType = (int) FedExPackagingType.Box, WeightUnitType = 1 }
            };
            // A successful reply with one ground rate detail, so the test can check that this
            // exact detail comes back through the result.
            var reply = new RateReply
            {
                HighestSeverity = NotificationSeverityType.SUCCESS,
                RateReplyDetails = new[] { new RateReplyDetail { ServiceType = ServiceType.FEDEX_GROUND, ServiceTypeSpecified = true } }
            };
            var webClient = new RecordingWebClient(reply);
            // The second constructor argument is null. Each factory ignores the environment it is
            // given and returns a fresh manipulator. The last delegate wraps whatever reply the
            // web client returns in a ReplyRateResult.
            var client = new RateClient(webClient, null,
                new Func<FedExEnvironment, IFedExRateRequestBuilder>[]
                {
                    _ => new WeightRateManipulator(), _ => new PackagingTypeManipulator(), _ => new SpecialServiceRateManipulator()
                },
                r => new ReplyRateResult(r));

            // The assertions below read back what the recording client captured during this one
            // call.
            Result2<IFedExRateResult> result = client.GetRates(shipment);

            Assert.True(result.Success);
            RequestedShipment sent = webClient.Request.RequestedShipment;
            // The shipment's weight is a double, but the request carries it as a decimal, hence
            // 2.5m.
            Assert.Equal(2.5m, sent.TotalWeight.Value);
            Assert.Equal(WeightUnits.LB, sent.TotalWeight.Units);
            Assert.Equal(PackagingType.FEDEXBOX, sent.PackagingType);
            // returns clearance is only asked for with its option
            Assert.Null(sent.SpecialServicesRequested);
            // Assert.Same requires the very shipment instance to reach the web client, not an
            // equal copy.
            Assert.Same(shipment, webClient.Shipment);
            // The reply inside the result is the one the web client returned, so the ground detail
            // reads back unchanged.
            Assert.Equal(ServiceType.FEDEX_GROUND, result.Value.GetReply().Value.RateReplyDetails[0].ServiceType);
        }

        [Fact]
        public void AFailedOrEmptyReplyBecomesAnErrorNamingWhatWentWrong()
        {
            // Builds a reply with one notification of the given severity and code, whose message
            // is "m" plus the code, and optional rate details. It wraps the reply in a
            // ReplyRateResult and returns the exception of its GetReply result, which is null when
            // the reply is accepted.
            Exception ErrorOf(NotificationSeverityType severity, string code, RateReplyDetail[] details = null) =>
                new ReplyRateResult(new RateReply
                {
                    HighestSeverity = severity,
                    Notifications = new[] { new Notification { Severity = severity, Code = code, Message = "m" + code } },
                    RateReplyDetails = details
                }).GetReply().Exception;

            // FedEx's own error is passed on; its 9802 (a failure on FedEx's side) is not
            Assert.IsType<FedExApiCarrierException>(ErrorOf(NotificationSeverityType.ERROR, "1000"));
            // The message is compared exactly, so FedEx's own notification text ("m9802") must not
            // appear in it.
            Assert.Equal("Error trying to receive reply from FedEx.", ErrorOf(NotificationSeverityType.FAILURE, "9802").Message);
            // no rates: an account problem for the codes that mean one
            Assert.Contains("configuration of your account", ErrorOf(NotificationSeverityType.WARNING, "520").Message);
            // A NOTE reply with null rate details still fails, as a plain FedExException.
            Assert.IsType<FedExException>(ErrorOf(NotificationSeverityType.NOTE, "1"));
            // An empty but present details array gives no error, so null details and zero details
            // are handled differently.
            Assert.Null(ErrorOf(NotificationSeverityType.NOTE, "1", new RateReplyDetail[0]));
        }

        /// <summary>
        /// Web client for the tests. Only GetRates and SearchLocations do anything; every other
        /// operation throws NotSupportedException, so an unexpected call fails the test.
        /// </summary>
        internal class RecordingWebClient : IFedExWebServiceClient
        {
            /// <summary>
            /// The one reply returned for every rate call, whatever the request.
            /// </summary>
            private readonly RateReply reply;

            public RecordingWebClient(RateReply reply) => this.reply = reply;

            /// <summary>
            /// The last rate request received; it stays null until GetRates is called.
            /// </summary>
            public RateRequest Request { get; private set; }

            public IShipmentEntity Shipment { get; private set; }

            public RateReply GetRates(RateRequest request, IShipmentEntity shipment)
            {
                // Each call overwrites the request and shipment kept from any earlier call before
                // returning the fixed reply.
                Request = request;
                Shipment = shipment;
                return reply;
            }

            public RenvaTia.Shipping.Carriers.FedEx.WebServices.Ship.ShipmentReply DeleteShipment(RenvaTia.Shipping.Carriers.FedEx.WebServices.Ship.DeleteShipmentRequest request) => throw new NotSupportedException();
            public RenvaTia.Shipping.Carriers.FedEx.WebServices.Registration.RegisterWebUserReply RegisterWebUser(RenvaTia.Shipping.Carriers.FedEx.WebServices.Registration.RegisterWebUserRequest request) => throw new NotSupportedException();
            public RenvaTia.Shipping.Carriers.FedEx.WebServices.Registration.SubscriptionReply Subscribe(RenvaTia.Shipping.Carriers.FedEx.WebServices.Registration.SubscriptionRequest request) => throw new NotSupportedException();
            public ServiceResult<Result2<RenvaTia.Shipping.Carriers.FedEx.WebServices.Ship.ProcessShipmentReply>> ProcessShipment(RenvaTia.Shipping.Carriers.FedEx.WebServices.Ship.ProcessShipmentRequest request) => throw new NotSupportedException();
            public RenvaTia.Shipping.Carriers.FedEx.WebServices.Registration.VersionCaptureReply VersionCapture(RenvaTia.Shipping.Carriers.FedEx.WebServices.Registration.VersionCaptureRequest request) => throw new NotSupportedException();
            public RenvaTia.Shipping.Carriers.FedEx.WebServices.PackageMovement.PostalCodeInquiryReply PostalCodeInquiry(RenvaTia.Shipping.Carriers.FedEx.WebServices.PackageMovement.PostalCodeInquiryRequest request) => throw new NotSupportedException();
            /// <summary>
            /// The reply that SearchLocations returns. The test sets it and it is null unless set;
            /// it is always wrapped as a success.
            /// </summary>
            public RenvaTia.Shipping.Carriers.FedEx.WebServices.GlobalShipAddress.SearchLocationsReply LocationsReply { get; set; }

            public RenvaTia.Shipping.Carriers.FedEx.WebServices.GlobalShipAddress.SearchLocationsRequest LocationsRequest { get; private set; }

            public Result2<RenvaTia.Shipping.Carriers.FedEx.WebServices.GlobalShipAddress.SearchLocationsReply> SearchLocations(RenvaTia.Shipping.Carriers.FedEx.WebServices.GlobalShipAddress.SearchLocationsRequest request)
            {
                // Keeps the request so a test can inspect it.
                LocationsRequest = request;
                return Result2<RenvaTia.Shipping.Carriers.FedEx.WebServices.GlobalShipAddress.SearchLocationsReply>.FromSuccess(LocationsReply);
            }
            public RenvaTia.Shipping.Carriers.FedEx.WebServices.Close.GroundCloseReply GroundClose(RenvaTia.Shipping.Carriers.FedEx.WebServices.Close.GroundCloseRequest request) => throw new NotSupportedException();
            public RenvaTia.Shipping.Carriers.FedEx.WebServices.Close.SmartPostCloseReply SmartPostClose(RenvaTia.Shipping.Carriers.FedEx.WebServices.Close.SmartPostCloseRequest request) => throw new NotSupportedException();
            public RenvaTia.Shipping.Carriers.FedEx.WebServices.Track.TrackReply Track(RenvaTia.Shipping.Carriers.FedEx.WebServices.Track.TrackRequest request) => throw new NotSupportedException();
            public RenvaTia.Shipping.Carriers.FedEx.WebServices.UploadDocument.UploadImagesReply UploadImages(RenvaTia.Shipping.Carriers.FedEx.WebServices.UploadDocument.UploadImagesRequest request) => throw new NotSupportedException();
        }
    }
}
