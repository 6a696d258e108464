/*
 * Checks three filters that each take a shipment and the offered service types and return those
 * that remain: one by package size and weight, one by the weekday of the ship date, one by the
 * shipment's confirmation, Saturday delivery and return options. Every test passes the same five
 * services, built by small helpers into shipment entities with only a ship date and packages set.
 * Results are compared as ordered lists, so a filter must keep the services it allows in the order
 * it was given them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.Ups.LocalRating.ServiceFilters;
using RenvaTia.Shipping.Carriers.UPS.Enums;
using Xunit;

namespace RenvaTia.Tests.Ups
{
    /// <summary>The services UPS local rating offers a shipment: the size, ship day and option filters.</summary>
    public class UpsLocalRatingServiceFilterTests
    {
        /// <summary>
        /// The five services offered to every filter; expected results list them in this same
        /// order.
        /// </summary>
        static readonly UpsServiceType[] Services =
        {
            UpsServiceType.UpsGround, UpsServiceType.UpsStandard, UpsServiceType.UpsNextDayAir,
            UpsServiceType.UpsNextDayAirAM, UpsServiceType.UpsSurePost1LbOrGreater
        };

        /// <summary>
        /// Only the ship date and the packages are set; every other shipment value stays at its
        /// default.
        /// </summary>
        static UpsShipmentEntity Shipment(DateTime shipDate, params UpsPackageEntity[] packages)
        {
            var shipment = new UpsShipmentEntity { Shipment = new ShipmentEntity { ShipDate = shipDate } };
            foreach (var package in packages)
            {
                shipment.Packages.Add(package);
            }
            return shipment;
        }

        // lists: under Mono an enum array's items are read back as their numbers when compared
        static void AssertServices(UpsServiceType[] expected, IEnumerable<UpsServiceType> actual) =>
            Assert.Equal(expected.ToList(), actual.ToList());

        /// <summary>
        /// Order of arguments: length, width, height, then weight.
        /// </summary>
        static UpsPackageEntity Box(double length, double width, double height, double weight) =>
            new UpsPackageEntity { DimsLength = length, DimsWidth = width, DimsHeight = height, Weight = weight };

        // Job: a package over UPS's size or weight limits leaves no locally rated service; one within them keeps all
        [Fact]
        public void PackageOverTheLimitsLeavesNoService()
        {
            var filter = new LargePackageFilter();
            DateTime monday = new DateTime(2026, 12, 14, 12, 0, 0, DateTimeKind.Utc);

            // Length plus girth here is 20 + 2 x (10 + 10) = 60 at 5 pounds, and every service
            // stays.
            AssertServices(Services, filter.FilterServices(Shipment(monday, Box(20, 10, 10, 5)), Services));
            // 110 inches long; length plus girth 60 + 2 x (30 + 30) = 180; 151 pounds
            Assert.Empty(filter.FilterServices(Shipment(monday, Box(20, 10, 10, 5), Box(110, 5, 5, 5)), Services));
            Assert.Empty(filter.FilterServices(Shipment(monday, Box(60, 30, 30, 5)), Services));
            Assert.Empty(filter.FilterServices(Shipment(monday, Box(20, 10, 10, 151)), Services));
        }

        // Job: shipping on a Saturday drops the next day air services; another day keeps them
        [Fact]
        public void SaturdayShipDateDropsNextDayAir()
        {
            var filter = new SaturdayExclusionFilter();
            // The ship date is built as local noon and stored converted to universal time.
            DateTime saturday = new DateTime(2026, 12, 19, 12, 0, 0, DateTimeKind.Local).ToUniversalTime();

            AssertServices(new[] { UpsServiceType.UpsGround, UpsServiceType.UpsStandard, UpsServiceType.UpsSurePost1LbOrGreater },
                filter.FilterServices(Shipment(saturday, Box(1, 1, 1, 1)), Services));
            // The day before the Saturday keeps all five services.
            AssertServices(Services, filter.FilterServices(Shipment(saturday.AddDays(-1), Box(1, 1, 1, 1)), Services));
        }

        // Job: the shipment's signature, verbal confirmation, Saturday delivery and return options rule services out
        [Fact]
        public void ShipmentOptionsRuleOutTheServicesThatCannotCarryThem()
        {
            var filter = new ServiceConfirmationFilter();
            DateTime monday = new DateTime(2026, 12, 14, 12, 0, 0, DateTimeKind.Utc);

            UpsShipmentEntity plain = Shipment(monday, Box(1, 1, 1, 1));
            // With no options set, every service passes.
            AssertServices(Services, filter.FilterServices(plain, Services));

            UpsShipmentEntity signature = Shipment(monday, Box(1, 1, 1, 1));
            signature.DeliveryConfirmation = (int) UpsDeliveryConfirmation.Signature;
            // The filter is called again for the count; four services remain, so only the last one
            // is removed.
            Assert.DoesNotContain(UpsServiceType.UpsSurePost1LbOrGreater, filter.FilterServices(signature, Services));
            Assert.Equal(4, filter.FilterServices(signature, Services).Count());

            UpsPackageEntity verbal = Box(1, 1, 1, 1);
            verbal.VerbalConfirmationEnabled = true;
            // Verbal confirmation is set on the package, not the shipment, and leaves only the
            // last service.
            AssertServices(new[] { UpsServiceType.UpsSurePost1LbOrGreater }, filter.FilterServices(Shipment(monday, verbal), Services));

            UpsShipmentEntity saturdayDelivery = Shipment(monday, Box(1, 1, 1, 1));
            saturdayDelivery.SaturdayDelivery = true;
            // Saturday delivery removes the two ground-type services and keeps the others in
            // order.
            AssertServices(new[] { UpsServiceType.UpsNextDayAir, UpsServiceType.UpsNextDayAirAM, UpsServiceType.UpsSurePost1LbOrGreater },
                filter.FilterServices(saturdayDelivery, Services));

            UpsShipmentEntity returned = Shipment(monday, Box(1, 1, 1, 1));
            returned.Shipment.ReturnShipment = true;
            // A return shipment is marked on the inner ShipmentEntity, not on the carrier-specific
            // entity.
            Assert.DoesNotContain(UpsServiceType.UpsGround, filter.FilterServices(returned, Services));
            Assert.DoesNotContain(UpsServiceType.UpsStandard, filter.FilterServices(returned, Services));
        }
    }
}
