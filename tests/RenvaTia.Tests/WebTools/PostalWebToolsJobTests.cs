using System;
using System.Linq;
using System.Threading.Tasks;
using Autofac;
using RenvaTia.ApplicationCore;
using RenvaTia.Data;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Carriers.BestRate;
using RenvaTia.Shipping.Carriers.Postal;
using RenvaTia.Shipping.Carriers.Postal.WebTools;
using RenvaTia.Shipping.Editing.Rating;
using Selteza.Shared;
using Selteza.Shared.Utility;
using Stubs.UspsWebTools;
using Xunit;

namespace RenvaTia.Tests.WebTools
{
    /// <summary>A Postal Web Tools shipment rated and labelled through the services the container keys by its type,
    /// against the Web Tools stand-in (the setting UspsWebToolsUrl), its label saved in PostgreSQL.</summary>
    public class PostalWebToolsJobTests : IDisposable
    {
        private readonly UspsWebToolsStandIn server = new UspsWebToolsStandIn();
        private readonly string serverUrl = PostalWebToolsSettings.Url;
        private readonly ILifetimeScope previous = ApplicationContainer.GetContainer();

        public PostalWebToolsJobTests()
        {
            DataConnection2.GetDefault().CreateSchema();
            PostalWebToolsSettings.Url = server.Url;
            ApplicationContainer.SetContainer(ApplicationContainer.BuildContainer(b => { }, typeof(PlatformInfo).Assembly));
        }

        public void Dispose()
        {
            ApplicationContainer.SetContainer((IContainer) previous);
            PostalWebToolsSettings.Url = serverUrl;
            server.Dispose();
        }

        private static ShipmentEntity Shipment(ShipmentType2 webTools, string country)
        {
            ShipmentEntity shipment = new ShipmentEntity { ShipmentID = 900000 + DateTime.UtcNow.Ticks % 100000, ShipmentTypeCode = ShipmentTypeCode.PostalWebTools,
                OriginCountryCode = "US", OriginPostalCode = "63102", OriginStreet1 = "1 Main St", OriginCity = "St. Louis", OriginStateProvCode = "MO",
                ShipCountryCode = country, ShipPostalCode = "90210", ShipStreet1 = "2 Palm Dr", ShipCity = "Beverly Hills", ShipStateProvCode = "CA",
                ContentWeight = 2, TotalWeight = 2, ShipDate = DateTime.Now, Order = new OrderEntity() };
            webTools.CreateShipmentChild(shipment);
            // as a shipment loaded with its postal child has it (the data layer's stand-in links no new child back)
            shipment.Postal.Shipment = shipment;
            shipment.Postal.ShipmentID = shipment.ShipmentID;
            shipment.Postal.PackagingType = (int) PostalPackagingType.Package;
            shipment.Postal.Service = (int) PostalServiceType.PriorityMail;
            return shipment;
        }

        // Job: rate the shipment (from its origin's ZIP to its destination's) and process it into a label whose
        // tracking number and image are saved with the shipment
        [Fact]
        public async Task WebToolsShipmentIsRatedAndLabelled()
        {
            ILifetimeScope scope = ApplicationContainer.GetContainer();
            ShipmentType2 webTools = scope.ResolveKeyed<ShipmentType2>(ShipmentTypeCode.PostalWebTools);
            ShipmentEntity shipment = Shipment(webTools, "US");

            RateResult rates = ShipmentTypeManager2.GetRates(shipment, webTools);

            Assert.Contains("<ZipOrigination>63102</ZipOrigination>", server.Requests.Last().Value);
            RateItem priority = rates.Rates.Single(r => ((PostalService) r.Tag).ServiceType == PostalServiceType.PriorityMail);
            // the stand-in's Priority Mail price for 2 lbs between the ZIPs (zone 3)
            Assert.Equal(12.40m, priority.Amount);

            ServiceResult<ShipmentLabel> label = await scope.Resolve<IShipmentTypeFactory>().Get(ShipmentTypeCode.PostalWebTools).ProcessShipmentAsync(shipment);
            label.Value.ProcessLabel();

            Assert.StartsWith("94006310290210", shipment.TrackingNumber);
            Assert.Single(ImageStore.GetReferenceIds(shipment.ShipmentID));
        }

        // A shipment abroad is rated with the international services the host answers under its response's root
        [Fact]
        public void ShipmentAbroad_IsRatedWithTheInternationalServices()
        {
            RateResult rates = ShipmentTypeManager2.GetRates(Shipment(ApplicationContainer.GetContainer().ResolveKeyed<ShipmentType2>(ShipmentTypeCode.PostalWebTools), "CA"),
                ShipmentTypeManager.ResolveShipmentType(ShipmentTypeCode.PostalWebTools));

            Assert.Equal(new[] { PostalServiceType.InternationalExpress, PostalServiceType.InternationalPriority, PostalServiceType.InternationalFirst },
                rates.Rates.Select(r => ((PostalService) r.Tag).ServiceType).ToArray());
        }

        // Packaging the Web Tools do not take is refused before the host is asked, and the host's error comes back as
        // the rating error
        [Fact]
        public void UnsupportedPackagingAndHostErrors_ComeBackAsTheRatingError()
        {
            ShipmentType2 webTools = ApplicationContainer.GetContainer().ResolveKeyed<ShipmentType2>(ShipmentTypeCode.PostalWebTools);
            ShipmentEntity shipment = Shipment(webTools, "US");
            shipment.Postal.PackagingType = (int) PostalPackagingType.FlatRatePaddedEnvelope;

            Assert.Contains("is not supported for", Assert.IsType<RateResultWithError>(ShipmentTypeManager2.GetRates(shipment, webTools)).ShippingException.Message);
            Assert.Empty(server.Requests);

            shipment.Postal.PackagingType = (int) PostalPackagingType.Package;
            shipment.OriginPostalCode = "";
            Assert.Equal("The USPS web site returned an error: Please enter a valid ZIP Code for the sender and the recipient.",
                Assert.IsType<RateResultWithError>(ShipmentTypeManager2.GetRates(shipment, webTools)).ShippingException.Message);
        }
    }
}
