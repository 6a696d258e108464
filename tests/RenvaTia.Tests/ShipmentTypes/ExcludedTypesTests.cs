/*
 * Checks that excluded service and package types are stored per shipment type. Saving a new set
 * for one carrier replaces its earlier rows and leaves the other carrier's rows untouched.
 * Services are read back straight from the ExcludedServiceType table through an LLBLGen predicate.
 * Packages are read back through a minimal shipment type that supplies only its code to the base
 * class's excluded-types lookup. The schema is created before any settings are written.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RenvaTia.Common.IO.Hardware.Printers;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Editing;
using RenvaTia.Shipping.Editing.Rating;
using RenvaTia.Shipping.Settings;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Xunit;

namespace RenvaTia.Tests.ShipmentTypes
{
    /// <summary>The service and package types the user excluded, kept per shipment type in the database (PostgreSQL on 127.0.0.1).</summary>
    public class ExcludedTypesTests
    {
        /// <summary>
        /// Only the shipment type code is real here. Every other override throws
        /// NotSupportedException, so the test fails loudly if the excluded-types lookup reaches any
        /// of them.
        /// </summary>
        class Carrier : ShipmentType2
        {
            /// <summary>
            /// Sets the get-only override from the constructor, so each instance answers for the
            /// code it was given.
            /// </summary>
            public Carrier(ShipmentTypeCode code) => ShipmentTypeCode = code;
            public override ShipmentTypeCode ShipmentTypeCode { get; }
            public override IEnumerable<CarrierServiceOption> GetPackageAdapters(ShipmentEntity shipment, int numberOfPackagesIfNoToBeSetFromInput = 0) => throw new NotSupportedException();
            public override string GetServiceDescription(ShipmentEntity shipment) => throw new NotSupportedException();
            public override string ParseServiceName(string service) => throw new NotSupportedException();
            public override void SetLabelFormat(ThermalLanguage labelFormat, ShipmentEntity shipment) => throw new NotSupportedException();
            protected override ShipmentEditor2 CreateRatingEditor(RateGrid rateGrid) => throw new NotSupportedException();
            public override void LoadShipmentData(ShipmentEntity shipment, bool refreshIfPresent) => throw new NotSupportedException();
        }

        /// <summary>
        /// Fetches every excluded-service row whose shipment type equals the code and returns their
        /// service types sorted ascending, so the asserts do not depend on row order.
        /// </summary>
        static int[] ExcludedServices(ShipmentTypeCode code)
        {
            var rows = new EntityCollection<ExcludedServiceTypeEntity>();
            using (var adapter = new DataConnection2())
            {
                // The adapter is disposed once this single fetch ends.
                adapter.FetchEntityCollection(rows, new RelationPredicateBucket(ExcludedServiceTypeFields.ShipmentType == (int) code));
            }
            return rows.Select(x => x.ServiceType).OrderBy(x => x).ToArray();
        }

        // Job: saving a shipment type's excluded types replaces what it had before and leaves other types' alone
        [Fact]
        public void ExcludedTypesAreReplacedPerShipmentType()
        {
            DataConnection2.GetDefault().CreateSchema();
            var services = new DefaultShipmentSettingsContext();
            var packages = new DefaultPackagingSettingsContext();

            services.SetExcludedServiceTypes(ShipmentTypeCode.FedEx, new[] { 3, 5 });
            services.SetExcludedServiceTypes(ShipmentTypeCode.UpsOnLineTools, new[] { 7 });
            // FedEx first had {3, 5}; after this call 3 is gone and 5 appears once, which proves
            // the set is replaced rather than merged. UPS keeps {7}.
            services.SetExcludedServiceTypes(ShipmentTypeCode.FedEx, new[] { 5, 9 });
            Assert.Equal(new[] { 5, 9 }, ExcludedServices(ShipmentTypeCode.FedEx));
            Assert.Equal(new[] { 7 }, ExcludedServices(ShipmentTypeCode.UpsOnLineTools));

            packages.SetExcludedPackageTypes(ShipmentTypeCode.FedEx, new[] { 1, 2 });
            packages.SetExcludedPackageTypes(ShipmentTypeCode.UpsOnLineTools, new[] { 4 });
            // An empty array clears FedEx's package exclusions completely instead of being
            // ignored.
            packages.SetExcludedPackageTypes(ShipmentTypeCode.FedEx, new int[0]);
            // The lookup reads through the same settings context that saved the rows.
            Assert.Empty(new Carrier(ShipmentTypeCode.FedEx).GetExcludedPackageTypes(packages));
            Assert.Equal(new[] { 4 }, new Carrier(ShipmentTypeCode.UpsOnLineTools).GetExcludedPackageTypes(packages));
        }
    }
}
