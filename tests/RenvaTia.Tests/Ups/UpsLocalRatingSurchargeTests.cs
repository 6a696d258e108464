/*
 * Checks surcharges read from a table of zone key values and added to a rate result's total
 * charge. Each surcharge gets the table in its constructor and adds to the result in place through
 * ApplySurcharge, counting per package where the shipment's options call for it. Several
 * surcharges can be applied to the same result one after another, and the starting transportation
 * quote stays as it was.
 */
using System.Collections.Generic;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.Ups.LocalRating;
using RenvaTia.Shipping.Carriers.Ups.LocalRating.Surcharges;
using RenvaTia.Shipping.Carriers.UPS.Enums;
using Xunit;

namespace RenvaTia.Tests.Ups
{
    public class UpsLocalRatingSurchargeTests
    {
        [Fact]
        public void SurchargesFromTheSheetAddToEachLocallyRatedService()
        {
            // Only the keys these surcharges read are present.
            var values = new Dictionary<ZoneKey, double>
            {
                [ZoneKey.Saturday] = 16.0, [ZoneKey.DeclaredValue] = 0.01,
                [ZoneKey.CarbonNeutralNextDay] = 0.5, [ZoneKey.CarbonNeutralNonNextDay] = 0.05
            };
            // Two empty packages, so per-package charges are doubled.
            var shipment = new UpsShipmentEntity { SaturdayDelivery = true, CarbonNeutral = true };
            shipment.Packages.Add(new UpsPackageEntity());
            shipment.Packages.Add(new UpsPackageEntity());
            // All three are applied to each result in turn, ground first.
            var surcharges = new ISurcharge[] { new SaturdayDeliverySurcharge(values), new DeclaredValueSurcharge(values), new CarbonNeutralSurcharge(values) };

            var ground = new UpsOltRateResult(UpsServiceType.UpsGround, 20m, null);
            var nextDay = new UpsOltRateResult(UpsServiceType.UpsNextDayAir, 40m, 1);
            foreach (var surcharge in surcharges)
            {
                surcharge.ApplySurcharge(shipment, ground);
                surcharge.ApplySurcharge(shipment, nextDay);
            }

            // per package: Saturday 2 x 16, carbon neutral 2 x 0.05; declared value 1 % of the transportation charge
            Assert.Equal(20m + 32m + 0.10m + 0.20m, ground.TotalCharge);
            // next day air: no declared value surcharge, the next-day carbon neutral rate
            Assert.Equal(40m + 32m + 1.0m, nextDay.TotalCharge);
            // Surcharges raise only the total; the base quote keeps the value the result was
            // created with.
            Assert.Equal(20m, ground.BaseTransportationQuote);
        }

        [Fact]
        public void LargePackageSurchargeCountsOnlyThePackagesOverLengthPlusGirth()
        {
            var shipment = new UpsShipmentEntity();
            // Length plus girth: 60 + 2 x (20 + 20) = 140 for this package and 10 + 2 x (10 + 10)
            // = 50 for the next, so the 70 is charged once, giving 20 + 70 = 90.
            shipment.Packages.Add(new UpsPackageEntity { DimsLength = 60, DimsWidth = 20, DimsHeight = 20 });
            shipment.Packages.Add(new UpsPackageEntity { DimsLength = 10, DimsWidth = 10, DimsHeight = 10 });
            var ground = new UpsOltRateResult(UpsServiceType.UpsGround, 20m, null);

            new LargePackageSurcharge(new Dictionary<ZoneKey, double> { [ZoneKey.LargePackage] = 70.0 }).ApplySurcharge(shipment, ground);

            Assert.Equal(90m, ground.TotalCharge);
        }

        [Fact]
        public void ReturnSurchargeChargesEachPackageByItsReturnServiceAndRefusesOneWithoutARate()
        {
            var values = new Dictionary<ZoneKey, double> { [ZoneKey.PrintAndMail] = 2.5, [ZoneKey.Electronic] = 1.0 };
            var shipment = new UpsShipmentEntity { Shipment = new ShipmentEntity { ReturnShipment = true }, ReturnService = (int) UpsReturnServiceType.PrintAndMail };
            shipment.Packages.Add(new UpsPackageEntity());
            shipment.Packages.Add(new UpsPackageEntity());
            var ground = new UpsOltRateResult(UpsServiceType.UpsGround, 20m, null);

            new ReturnSurcharge(values).ApplySurcharge(shipment, ground);
            // Two packages at 2.5 each: 20 + 5 = 25.
            Assert.Equal(25m, ground.TotalCharge);

            // The table has no value for this return service, so applying the surcharge must throw
            // instead of adding nothing.
            shipment.ReturnService = (int) UpsReturnServiceType.ReturnPlus1;
            Assert.Throws<UpsLocalRatingException>(() => new ReturnSurcharge(values).ApplySurcharge(shipment, ground));
        }
    }
}
