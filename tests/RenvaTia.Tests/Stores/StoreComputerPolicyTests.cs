/*
 * Reads a StoreComputerManager from a store with an empty policy string and changes the default
 * and per-computer restrictions. It serializes the result back into ComputerDownloadPolicy and
 * reads a new manager from it to check that the settings survive the round trip.
 */
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Management;
using Xunit;

namespace RenvaTia.Tests.Stores
{
    /// <summary>The store's per-computer download policy as the store editor and the file-store wizard keep it on the store.</summary>
    public class StoreComputerPolicyTests
    {
        [Fact]
        public void ComputerSettingsSurviveTheSavedPolicyAndDefaultDropsOut()
        {
            StoreEntity store = new StoreEntity { ComputerDownloadPolicy = "" };
            StoreComputerManager policy = StoreComputerManager.Create(store);
            // An empty policy string reads with the default restriction set to true.
            Assert.True(policy.GetDownloadRestrictionDefault());

            policy.SetDownloadRestrictionDefault(false);
            policy.SetDownloadRestriction(7, StoreStatus.Active);
            policy.SetDownloadRestriction(8, StoreStatus.Unknown);
            // Computer 8 is set twice, and only the last value, Inactive, is kept.
            policy.SetDownloadRestriction(8, StoreStatus.Inactive);
            store.ComputerDownloadPolicy = policy.Serialize();

            StoreComputerManager read = StoreComputerManager.Create(store);
            Assert.False(read.GetDownloadRestrictionDefault());
            Assert.Equal(StoreStatus.Active, read.GetDownloadRestriction(7));
            Assert.Equal(StoreStatus.Inactive, read.GetDownloadRestriction(8));
            // Computer 7 is Active and computer 8 is Inactive here.
            Assert.True(read.ShouldAddressBySelected);

            read.SetDownloadRestriction(7, StoreStatus.Unknown);
            // Setting computer 7 back to Unknown turns this false even though computer 8 is still
            // Inactive.
            Assert.False(read.ShouldAddressBySelected);
        }
    }
}
