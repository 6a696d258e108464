using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping;
using RenvaTia.Stores.Platforms.Platform.OnlineUpdating;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Xunit;

namespace RenvaTia.Tests.StoresB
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
    }
}
