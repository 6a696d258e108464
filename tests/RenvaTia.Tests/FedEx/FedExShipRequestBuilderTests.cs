/*
 * Builds FedEx ship requests with the ship request builders registered in the application
 * container, and checks their SmartPost and controlled export parts. Each test saves a FedEx
 * account with one SmartPost hub, fills a FedEx shipment on that account, and lets a setup
 * delegate adjust the shipment. It then resolves all builders, picks the single one of the
 * requested type and asks it to prepare a request for package 0. Refusals come back as an
 * unsuccessful result with a message, not as an exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autofac;
using RenvaTia.ApplicationCore;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Carriers.FedEx;
using RenvaTia.Shipping.Carriers.FedEx.Api.Shipping;
using RenvaTia.Shipping.Carriers.FedEx.Enums;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.Ship;
using Selteza.Shared;
using Selteza.Shared.Utility;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;

namespace RenvaTia.Tests.FedEx
{
    /// <summary>FedEx ship requests built by the ship request builders the container gathers (PostgreSQL on 127.0.0.1).</summary>
    public class FedExShipRequestBuilderTests
    {
        // A saved FedEx account with one SmartPost hub, a shipment on it, and the request built by the builder of the given type
        static Result2<ProcessShipmentRequest> Build<T>(Action<ShipmentEntity> setup)
        {
            // Creates the schema before anything is saved, and initializes FedExAccountCache
            // before the account is saved through it.
            DataConnection2.GetDefault().CreateSchema();
            FedExAccountCache.Initialize();
            // The account's hub list holds the single hub 5531, which the SmartPost test expects
            // to see as the hub used.
            FedExAccountEntity account = Filled(new FedExAccountEntity { Description = "s011 ship", AccountNumber = "510088", SmartPostHubList = "<HubList><HubID>5531</HubID></HubList>" });
            FedExAccountCache.SaveAccount(account);
            ShipmentEntity shipment = Filled(new ShipmentEntity { ShipmentTypeCode = ShipmentTypeCode.FedEx, TotalWeight = 2 });
            // SmartPostHubID holds the text "<Choose Hub>" rather than a hub ID, and the first
            // test expects that to fall back to the account's hub. The setup delegate may override
            // it.
            shipment.FedEx = Filled(new FedExShipmentEntity { FedExAccountID = account.FedExAccountID, SmartPostHubID = "<Choose Hub>", SmartPostCustomerManifest = "" });
            // Setup runs after the defaults, so a test can override any of them.
            setup(shipment);

            // A new container and lifetime scope for each call, both disposed once the request is
            // built.
            using (IContainer container = ApplicationContainer.BuildContainer(b => { }, typeof(PlatformInfo).Assembly))
            using (ILifetimeScope scope = container.BeginLifetimeScope())
            {
                // Resolves every registered ship request builder and keeps the one of type T.
                // Single throws if there is none or more than one.
                IFedExShipmentRequestBuilder builder = scope.Resolve<IEnumerable<IFedExShipmentRequestBuilder>>().OfType<T>().Cast<IFedExShipmentRequestBuilder>().Single();
                // The builder must accept package 0 of the shipment; otherwise the test fails
                // before any request is built.
                Assert.True(builder.CanProcessPackage(shipment, 0));
                return builder.PrepareProcessRequest(shipment, new ProcessShipmentRequest(), 0);
            }
        }

        // A SmartPost shipment with no hub chosen ships from the account's first hub, with its indicia and endorsement
        [Fact]
        public void SmartPostShipsFromTheAccountsHub()
        {
            Result2<ProcessShipmentRequest> request = Build<RenvaTia.Shipping.Carriers.FedEx.Api.Ship.Manipulators.Request.SmartPostManipulator>(s =>
            {
                s.FedEx.Service = (int) FedExServiceType.SmartPost;
                s.FedEx.SmartPostIndicia = (int) FedExSmartPostIndicia.ParcelSelect;
                s.FedEx.SmartPostEndorsement = (int) FedExSmartPostEndorsement.ReturnService;
            });

            // The result's message is passed so that a failure reports its reason.
            Assert.True(request.Success, request.Message);
            SmartPostShipmentDetail detail = request.Value.RequestedShipment.SmartPostDetail;
            Assert.Equal(("5531", SmartPostIndiciaType.PARCEL_SELECT, SmartPostAncillaryEndorsementType.RETURN_SERVICE, true),
                (detail.HubId, detail.Indicia, detail.AncillaryEndorsement, detail.AncillaryEndorsementSpecified));
        }

        // A SmartPost shipment with its hub left blank is refused before FedEx is asked
        [Fact]
        public void SmartPostWithoutHubIsRefused()
        {
            Result2<ProcessShipmentRequest> request = Build<RenvaTia.Shipping.Carriers.FedEx.Api.Ship.Manipulators.Request.SmartPostManipulator>(s =>
            {
                s.FedEx.Service = (int) FedExServiceType.SmartPost;
                // An empty hub ID, unlike the "<Choose Hub>" text, does not fall back to the
                // account's hub and leads to a refusal.
                s.FedEx.SmartPostHubID = "";
            });

            Assert.False(request.Success);
            Assert.Equal("The Smart Post hub id is not set", request.Message);
        }

        // A controlled export asks for FedEx's controlled export service with the shipment's licence
        [Fact]
        public void ControlledExportNamesItsLicence()
        {
            Result2<ProcessShipmentRequest> request = Build<RenvaTia.Shipping.Carriers.FedEx.Api.Ship.Manipulators.Request.International.ControlledExportManipulator>(s =>
            {
                // DSP05 on the shipment is expected to appear as DSP_05 in the request.
                s.FedEx.IntlExportDetailType = (int) FedExIntlExportDetailType.DSP05;
                s.FedEx.IntlExportDetailLicenseOrPermitNumber = "L-77";
            });

            Assert.True(request.Success, request.Message);
            ShipmentSpecialServicesRequested services = request.Value.RequestedShipment.SpecialServicesRequested;
            Assert.Equal(new[] { ShipmentSpecialServiceType.INTERNATIONAL_CONTROLLED_EXPORT_SERVICE }, services.SpecialServiceTypes);
            Assert.Equal((InternationalControlledExportType.DSP_05, "L-77"), (services.InternationalControlledExportDetail.Type, services.InternationalControlledExportDetail.LicenseOrPermitNumber));
        }
    }
}
