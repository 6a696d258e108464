using System.Linq;
using Autofac;
using Selteza.Shared;
using RenvaTia.ApplicationCore;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping;
using RenvaTia.Shipping.Carriers.Amazon.SFP;
using Xunit;

namespace RenvaTia.Tests.AmazonSfpTypes
{
    /// <summary>The Amazon SFP shipment type as the program's container joins it (the shipping settings list one per code).</summary>
    public class AmazonSfpShipmentTypeTests
    {
        // Job: the program resolves a shipment type for Amazon SFP; a new shipment's one package weighs its contents
        [Fact]
        public void AmazonSfpShipmentHasOnePackageOfItsContents()
        {
            ILifetimeScope previous = ApplicationContainer.GetContainer();
            ApplicationContainer.SetContainer(ApplicationContainer.BuildContainer(b => { }, typeof(PlatformInfo).Assembly));
            try
            {
                var shipment = new ShipmentEntity { ShipmentTypeCode = ShipmentTypeCode.AmazonSFP, ContentWeight = 3 };
                ShipmentTypeManager2.ApplyNextDefaults(shipment);
                shipment.AmazonSFP.DimsLength = 4;

                CarrierServiceOption package = ShipmentTypeManager.CreateForShipment(shipment).GetPackageAdapters(shipment).Single();

                Assert.Equal(3, package.Weight);
                Assert.Equal(4, package.DimsLength);
                Assert.Equal(3, package.AdditionalWeight);
            }
            finally
            {
                ApplicationContainer.SetContainer((IContainer) previous);
            }
        }

        // Job: after logon the program refreshes the Amazon SFP service (MainForm); with no Amazon SFP label service
        // registered it stays disabled, so the label step refuses Amazon SFP shipments
        [Fact]
        public void AmazonSfpServiceStaysDisabledWithoutItsLabelService()
        {
            using (IContainer container = ApplicationContainer.BuildContainer(b => { }, typeof(PlatformInfo).Assembly))
            {
                ISfpService service = container.Resolve<ISfpService>();
                service.RefreshAsync().Wait();

                Assert.False(service.IsEnabled);
            }
        }
    }
}
