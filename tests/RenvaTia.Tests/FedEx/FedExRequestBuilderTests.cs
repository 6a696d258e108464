using System;
using System.Linq;
using Autofac;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Carriers.FedEx;
using RenvaTia.Shipping.Carriers.FedEx.Api.GlobalShipAddress;
using RenvaTia.Shipping.Carriers.FedEx.Api.Rate;
using RenvaTia.Shipping.Carriers.FedEx.Enums;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.GlobalShipAddress;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.Rate;
using Selteza.Shared.Utility;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;

namespace RenvaTia.Tests.FedEx
{
    /// <summary>FedEx requests built by the request builders the container gathers, against the FedEx stand-in (PostgreSQL on 127.0.0.1).</summary>
    public class FedExRequestBuilderTests
    {
        // The FedEx credential in the shipping settings, a saved account, a ground shipment from St. Louis to the given
        // address, the FedEx services pointed at the stand-in and the container the program builds
        static void WithFedEx(string shipCountry, string shipState, string shipPostalCode, Action<ILifetimeScope, ShipmentEntity> job) =>
            FedEx.FedExSetup.WithFedEx(true, "s011", (server, account, scope) =>
            {
                ShipmentEntity shipment = Filled(new ShipmentEntity
                {
                    ShipmentTypeCode = ShipmentTypeCode.FedEx, OriginCountryCode = "US", OriginPostalCode = "63102", OriginStateProvCode = "MO", TotalWeight = 5,
                    ShipStreet1 = "1 Main St", ShipCity = "Town", ShipStateProvCode = shipState, ShipPostalCode = shipPostalCode, ShipCountryCode = shipCountry
                });
                shipment.FedEx = Filled(new FedExShipmentEntity { FedExAccountID = account.FedExAccountID, Service = (int) FedExServiceType.FedExGround });
                shipment.FedEx.Packages.Add(Filled(new FedExPackageEntity { Weight = 5, DimsLength = 10, DimsWidth = 10, DimsHeight = 10 }));
                job(scope, shipment);
            });

        // The search client the container hands out (as the FedEx request factory asks for it) sends the shipment's ship-to
        // address: the stand-in finds a location only near an address with a postal code
        [Fact]
        public void LocationsAreSearchedNearTheShipToAddress()
        {
            WithFedEx("US", "MO", "63102", (scope, shipment) =>
            {
                Result2<DistanceAndLocationDetail[]> locations = scope.Resolve<GlobalShipAddressClient>().LookupLocations(shipment).Bind(r => r.GetLocations());

                Assert.True(locations.Success, locations.Exception?.Message);
                Assert.Single(locations.Value);
            });
        }

        // The rate request names the recipient: a shipment abroad is rated for FedEx's international services
        [Fact]
        public void ShipmentAbroadIsRatedForInternationalServices()
        {
            WithFedEx("GB", "", "SW1A 1AA", (scope, shipment) =>
            {
                Result2<RateReply> reply = scope.Resolve<FedExRateClient>().GetRates(shipment).Bind(r => r.GetReply());

                Assert.True(reply.Success, reply.Message);
                Assert.Equal(new[] { ServiceType.INTERNATIONAL_ECONOMY, ServiceType.INTERNATIONAL_PRIORITY }, reply.Value.RateReplyDetails.Select(d => d.ServiceType).ToArray());
            });
        }

        // A package declared above $500 may not go without a signature: the rating is refused before FedEx is asked
        [Fact]
        public void PackageDeclaredAbove500WithoutSignatureIsNotRated()
        {
            WithFedEx("US", "CA", "90210", (scope, shipment) =>
            {
                shipment.FedEx.Signature = (int) FedExSignatureOption.None;
                shipment.FedEx.Packages[0].DeclaredValue = 600;

                Result2<IFedExRateResult> result = scope.Resolve<FedExRateClient>().GetRates(shipment);

                Assert.False(result.Success);
                Assert.Equal("Declared values greater than $500 are not allowed for Direct or Indirect signatures.", result.Exception.Message);
            });
        }

        // Dry ice is rated only in the shipper's own packaging: in a FedEx box the rating is refused before FedEx is asked
        [Fact]
        public void DryIceInFedExPackagingIsNotRated()
        {
            WithFedEx("US", "CA", "90210", (scope, shipment) =>
            {
                shipment.FedEx.PackagingType = (int) FedExPackagingType.Box;
                shipment.FedEx.Packages[0].DryIceWeight = 2;

                Result2<IFedExRateResult> result = scope.Resolve<FedExRateClient>().GetRates(shipment);

                Assert.False(result.Success);
                Assert.Equal("Dry ice can only be shipped in your own packaging.", result.Exception.Message);
            });
        }
    }
}
