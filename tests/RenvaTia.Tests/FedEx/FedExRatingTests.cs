using System;
using System.Linq;
using Autofac;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Carriers.FedEx;
using RenvaTia.Shipping.Carriers.FedEx.Api;
using RenvaTia.Shipping.Carriers.FedEx.Api.Rate;
using RenvaTia.Shipping.Carriers.FedEx.Enums;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.Rate;
using Selteza.Shared.Utility;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;

namespace RenvaTia.Tests.FedEx
{
    /// <summary>Rating a FedEx shipment with the program's rate client against the FedEx stand-in (PostgreSQL on 127.0.0.1).</summary>
    public class FedExRatingTests
    {
        // The FedEx user credential (the password kept encrypted) in the shipping settings, a saved account and a
        // ground shipment from St. Louis to Beverly Hills; the rate client as the program's container makes it
        static Result2<IFedExRateResult> Rate(string username)
        {
            Result2<IFedExRateResult> result = default;
            FedExSetup.WithFedEx(username, "rating", (server, account, scope) =>
            {
                ShipmentEntity shipment = Filled(new ShipmentEntity
                {
                    ShipmentTypeCode = ShipmentTypeCode.FedEx, OriginCountryCode = "US", OriginPostalCode = "63102", OriginStateProvCode = "MO",
                    ShipCountryCode = "US", ShipPostalCode = "90210", ShipStateProvCode = "CA", ShipCity = "Beverly Hills", TotalWeight = 5
                });
                shipment.FedEx = Filled(new FedExShipmentEntity { Service = (int) FedExServiceType.FedExGround, FedExAccountID = account.FedExAccountID });
                shipment.FedEx.Packages.Add(Filled(new FedExPackageEntity { Weight = 5, DimsLength = 10, DimsWidth = 10, DimsHeight = 10 }));
                result = scope.Resolve<FedExRateClient>().GetRates(shipment);
            });
            return result;
        }

        // FedEx's rates of the shipment come back, one a service, the ground rate among them
        [Fact]
        public void ShipmentIsRatedByFedEx()
        {
            Result2<IFedExRateResult> result = Rate("user-key");

            Assert.True(result.Success, result.Message);
            Result2<RateReply> reply = result.Value.GetReply();
            Assert.True(reply.Success, reply.Message);
            Assert.Contains(ServiceType.FEDEX_GROUND, reply.Value.RateReplyDetails.Select(d => d.ServiceType));
            Assert.All(reply.Value.RateReplyDetails, d => Assert.True(d.RatedShipmentDetails[0].ShipmentRateDetail.TotalNetCharge.Amount > 0));
        }

        // A rating FedEx refuses (no user credential registered) is a failed reply with FedEx's message, not rates
        [Fact]
        public void RefusedRatingIsAFailureWithFedExsMessage()
        {
            Result2<IFedExRateResult> result = Rate("");

            Assert.True(result.Success, result.Message);
            Result2<RateReply> reply = result.Value.GetReply();
            Assert.False(reply.Success);
            Assert.IsType<FedExApiCarrierException>(reply.Exception);
            Assert.StartsWith("Could not submit this shipment to FedEx. The FedEx server says:", reply.Message);
        }
    }
}
