/*
 * Checks that AmazonStoreSettingsPanel carries the region it loaded for one store into another:
 * after OnStoreSelected with a JP store, IsStoreAvailable on a US store returns true and sets its
 * region to JP.
 */
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Platforms.Amazon;
using Xunit;

namespace RenvaTia.Tests.Stores
{
    /// <summary>The Amazon store's region, as its account page shows and saves it (AmazonStoreSettingsPanel).</summary>
    public class AmazonStoreSettingsTests
    {
        [Fact]
        public void RegionShownForAStoreIsSavedBackAsItsCode()
        {
            using (AmazonStoreSettingsPanel panel = new AmazonStoreSettingsPanel())
            {
                panel.OnStoreSelected(new AmazonStoreEntity { AmazonApiRegion = "JP" });

                AmazonStoreEntity store = new AmazonStoreEntity { AmazonApiRegion = "US" };
                Assert.True(panel.IsStoreAvailable(store));
                Assert.Equal("JP", store.AmazonApiRegion);
            }
        }
    }
}
