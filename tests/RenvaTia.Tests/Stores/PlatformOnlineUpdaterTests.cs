using Autofac;
using Autofac.Features.Indexed;
using RenvaTia.ApplicationCore;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores;
using Selteza.Shared;
using RenvaTia.Shipping;
using RenvaTia.Stores.Platforms.Platform.OnlineUpdating;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Xunit;

namespace RenvaTia.Tests.Stores
{
    /// <summary>What a platform store is sent back for a shipment when its store type has no updater of its own.</summary>
    public class PlatformOnlineUpdaterTests
    {
        // Job: the order is marked completed online and the carrier is named from the shipment's type
        [Fact]
        public void CompletesTheOrderAndNamesTheCarrier()
        {
            PlatformOnlineUpdater updater = new PlatformOnlineUpdater();
            OrderEntity order = new OrderEntity();

            updater.MarkOrderCompleted(order, new UnitOfWork2());

            Assert.Equal("Completed", order.OnlineStatus);
            Assert.Equal("FedEx", updater.GetCarrierName(null, new ShipmentEntity { ShipmentTypeCode = ShipmentTypeCode.FedEx }));
        }

        // Job: a Shopify store's updater, as the container hands it to the platform update by store type, marks the order
        // fulfilled and names the carrier by the shipment type's name
        [Fact]
        public void ShopifyOrderIsMarkedFulfilled()
        {
            using (IContainer container = ApplicationContainer.BuildContainer(b => { }, typeof(PlatformInfo).Assembly))
            {
                IPlatformOnlineUpdater updater = container.Resolve<IIndex<StoreTypeCode, IPlatformOnlineUpdater>>()[StoreTypeCode.Shopify];
                ShopifyOrderEntity order = new ShopifyOrderEntity();

                updater.MarkOrderCompleted(order, new UnitOfWork2());

                Assert.Equal(("Completed", 2), (order.OnlineStatus, order.FulfillmentStatusCode));
                Assert.Equal("FedEx", updater.GetCarrierName(null, new ShipmentEntity { ShipmentTypeCode = ShipmentTypeCode.FedEx, ShipmentType = (int) ShipmentTypeCode.FedEx }));
            }
        }
    }
}
