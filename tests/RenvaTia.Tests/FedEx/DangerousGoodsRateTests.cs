/*
 * Builds the application's Autofac container, picks out the FedEx rate request builder named
 * DangerousGoodsRateManipulator, and runs it on a ground shipment whose one package holds
 * hazardous materials. The tests check that the prepared RateRequest asks for the dangerous goods
 * special service with the package's UN number, packing group and units. They also check that a
 * package with no packing group leaves the packing group unspecified. Prepare does the setup, and
 * each fact reads a different part of its result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autofac;
using RenvaTia.ApplicationCore;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Carriers.FedEx;
using RenvaTia.Shipping.Carriers.FedEx.Api.Environment;
using RenvaTia.Shipping.Carriers.FedEx.Api.Rate;
using RenvaTia.Shipping.Carriers.FedEx.Enums;
using RenvaTia.Shipping.Carriers.FedEx.WebServices.Rate;
using Selteza.Shared;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;

namespace RenvaTia.Tests.FedEx
{
    /// <summary>The dangerous goods of a FedEx package in the rate request the program's rate client builds.</summary>
    public class DangerousGoodsRateTests
    {
        // The rate request builders the container hands the rate client, run as it runs them, on a package of hazardous materials
        static RateRequest Prepare(int packingGroup)
        {
            ShipmentEntity shipment = Filled(new ShipmentEntity { ShipmentTypeCode = ShipmentTypeCode.FedEx });
            shipment.FedEx = Filled(new FedExShipmentEntity { Service = (int) FedExServiceType.FedExGround });
            shipment.FedEx.Packages.Add(Filled(new FedExPackageEntity
            {
                DangerousGoodsEnabled = true, DangerousGoodsType = (int) DangerousGoodsTypeCode.HazardousMaterials,
                HazardousMaterialPackingGroup = packingGroup, HazardousMaterialQuanityUnits = (int) FedExHazmatUnit.Liters, HazardousMaterialNumber = "UN1993"
            }));

            // The container is built from the assembly of PlatformInfo with no extra
            // registrations, and it is disposed once the request is prepared.
            using (IContainer container = ApplicationContainer.BuildContainer(b => { }, typeof(PlatformInfo).Assembly))
            using (ILifetimeScope scope = container.BeginLifetimeScope())
            {
                FedExEnvironment environment = scope.Resolve<FedExEnvironment>();
                // The builders are registered as factories that take a FedExEnvironment, so each
                // is created with the resolved environment and the one is chosen by type name;
                // Single fails if there are none or several.
                IFedExRateRequestBuilder dangerousGoods = scope.Resolve<IEnumerable<Func<FedExEnvironment, IFedExRateRequestBuilder>>>()
                    .Select(x => x(environment))
                    .Single(x => x.GetType().Name == "DangerousGoodsRateManipulator");

                // The builder has to report that it applies to this shipment, or the rate client
                // would skip it.
                Assert.True(dangerousGoods.IsRateRequestRequired(shipment, FedExRateRequestOptions.None));
                // An empty RateRequest goes in, and the builder fills in its requested shipment
                // and package line.
                return dangerousGoods.PrepareRateRequest(shipment, new RateRequest());
            }
        }

        // The package asks for the dangerous goods service with its hazardous commodity, packing group and units
        [Fact]
        public void HazardousMaterialsAreSentWithTheRateRequest()
        {
            // The first package line item matches the single package added in Prepare.
            PackageSpecialServicesRequested services = Prepare((int) PackingGroupCode.PackingGroupII).RequestedShipment.RequestedPackageLineItems[0].SpecialServicesRequested;

            Assert.Contains(PackageSpecialServiceType.DANGEROUS_GOODS, services.SpecialServiceTypes);
            Assert.Equal(new[] { HazardousCommodityOptionType.HAZARDOUS_MATERIALS }, services.DangerousGoodsDetail.Options);
            HazardousCommodityContent content = services.DangerousGoodsDetail.Containers[0].HazardousCommodities[0];
            Assert.Equal("UN1993", content.Description.Id);
            // Generated web service classes send PackingGroup only when PackingGroupSpecified is
            // true, so the flag has to be set along with the value.
            Assert.True(content.Description.PackingGroupSpecified);
            Assert.Equal(HazardousCommodityPackingGroupType.II, content.Description.PackingGroup);
            // The Liters unit appears in the request as "L".
            Assert.Equal("L", content.Quantity.Units);
        }

        // A package with no packing group (what a cleared package holds) sends none
        [Fact]
        public void NoPackingGroupIsSentWhenNoneIsSet()
        {
            HazardousCommodityDescription description = Prepare((int) PackingGroupCode.None).RequestedShipment.RequestedPackageLineItems[0]
                .SpecialServicesRequested.DangerousGoodsDetail.Containers[0].HazardousCommodities[0].Description;

            // With PackingGroupCode.None the flag stays false, so no packing group is sent.
            Assert.False(description.PackingGroupSpecified);
        }
    }
}
