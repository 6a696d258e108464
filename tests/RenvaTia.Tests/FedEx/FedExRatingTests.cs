using System;
using System.Collections.Generic;
using System.Linq;
using Autofac;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Carriers.FedEx;
using RenvaTia.Shipping.Carriers.FedEx.Api;
using RenvaTia.Shipping.Carriers.FedEx.Api.Rate;
using RenvaTia.Shipping.Carriers.FedEx.Enums;
using RenvaTia.Shipping.Carriers.BestRate;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.Rate;
using RenvaTia.Shipping.Editing.Rating;
using Selteza.Shared.Utility;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;

namespace RenvaTia.Tests.FedEx
{
    /// <summary>Rating a FedEx shipment with the program's rate client and its rating service against the FedEx stand-in (PostgreSQL on 127.0.0.1).</summary>
    public class FedExRatingTests
    {
        // A saved account (its FedEx web user registered as the program registers it, when asked) and a
        // ground shipment from St. Louis to Beverly Hills; the rate client as the program's container makes it
        static Result2<IFedExRateResult> Rate(bool registered)
        {
            Result2<IFedExRateResult> result = default;
            FedExSetup.WithFedEx(registered, "rating", (server, account, scope) =>
            {
                result = scope.Resolve<FedExRateClient>().GetRates(FedExSetup.ShipsGround(Filled(new ShipmentEntity()), account, 5));
            });
            return result;
        }

        // FedEx's rates of the shipment come back, one a service, the ground rate among them
        [Fact]
        public void ShipmentIsRatedByFedEx()
        {
            Result2<IFedExRateResult> result = Rate(true);

            Assert.True(result.Success, result.Message);
            Result2<RateReply> reply = result.Value.GetReply();
            Assert.True(reply.Success, reply.Message);
            Assert.Contains(ServiceType.FEDEX_GROUND, reply.Value.RateReplyDetails.Select(d => d.ServiceType));
            Assert.All(reply.Value.RateReplyDetails, d => Assert.True(d.RatedShipmentDetails[0].ShipmentRateDetail.TotalNetCharge.Amount > 0));
        }

        // Job: the shipping screens' rating of a FedEx shipment gives a rate for each service FedEx rated, for its FedEx
        // service, with the charge and days in transit FedEx gave it
        [Fact]
        public void ShipmentIsRatedForEachService()
        {
            FedExSetup.WithFedEx(true, "rating", (server, account, scope) =>
            {
                ShipmentEntity shipment = FedExSetup.ShipsGround(Filled(new ShipmentEntity()), account, 5);

                RateResult rates = ShipmentTypeManager2.GetRates(shipment, ShipmentTypeManager.CreateForShipment(shipment));

                Dictionary<FedExServiceType, RateItem> byService = rates.Rates.ToDictionary(x => ((FedExRateSelection) x.Tag).GetValue());
                Assert.Equal(new[] { FedExServiceType.FedExGround, FedExServiceType.FedExExpressSaver, FedExServiceType.FedEx2Day,
                    FedExServiceType.StandardOvernight, FedExServiceType.PriorityOvernight }, byService.Keys.ToArray());
                decimal charge = 5m + 1.25m * Math.Round(10m * 10m * 10m / 139m, 2); // the box's dimensional weight outweighs its 5 lb
                Assert.Equal((Math.Round(charge, 2), "5"), (byService[FedExServiceType.FedExGround].Amount, byService[FedExServiceType.FedExGround].Days));
                Assert.Equal((Math.Round(charge * 2, 2), "2"), (byService[FedExServiceType.FedEx2Day].Amount, byService[FedExServiceType.FedEx2Day].Days));
            });
        }

        // A rating FedEx refuses is the rate group's error on the shipping screens, with FedEx's message
        [Fact]
        public void RefusedRatingIsTheRateGroupsError()
        {
            FedExSetup.WithFedEx(false, "rating", (server, account, scope) =>
            {
                ShipmentEntity shipment = FedExSetup.ShipsGround(Filled(new ShipmentEntity()), account, 5);

                RateResult rates = ShipmentTypeManager2.GetRates(shipment, ShipmentTypeManager.CreateForShipment(shipment));

                Assert.Empty(rates.Rates);
                Assert.IsType<FedExApiCarrierException>(Assert.IsType<RateResultWithError>(rates).ShippingException.InnerException);
            });
        }

        // A rating FedEx refuses (no user credential registered) is a failed reply with FedEx's message, not rates
        [Fact]
        public void RefusedRatingIsAFailureWithFedExsMessage()
        {
            Result2<IFedExRateResult> result = Rate(false);

            Assert.True(result.Success, result.Message);
            Result2<RateReply> reply = result.Value.GetReply();
            Assert.False(reply.Success);
            Assert.IsType<FedExApiCarrierException>(reply.Exception);
            Assert.StartsWith("Could not submit this shipment to FedEx. The FedEx server says:", reply.Message);
        }
    }
}
