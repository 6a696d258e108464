using RenvaTia.Shipping.ShipSense.Hashing;
using Xunit;

namespace RenvaTia.Tests.ShipSense
{
    /// <summary>The key ShipSense files an order's contents under.</summary>
    public class ShipSenseHashTests
    {
        static HashedItem Item(string sku, double quantity)
        {
            var item = new HashedItem { Quantity = quantity };
            item.SetValue("SKU", sku);
            return item;
        }

        // Job: the same items in the same quantities give the same key, another quantity another key;
        // no items, or an item with no values, give no key
        [Fact]
        public void SameContentsGiveTheSameKeyAndIncompleteContentsNone()
        {
            var hasher = new ShipSenseHasher();

            HashResult first = hasher.Summarize(new[] { Item("A-1", 2), Item("B-2", 1) });
            Assert.True(first.GetIsSuccessful());
            Assert.Equal(first.GetHashValue(), hasher.Summarize(new[] { Item("A-1", 2), Item("B-2", 1) }).GetHashValue());
            Assert.NotEqual(first.GetHashValue(), hasher.Summarize(new[] { Item("A-1", 3), Item("B-2", 1) }).GetHashValue());

            Assert.False(hasher.Summarize(new HashedItem[0]).GetIsSuccessful());
            Assert.False(hasher.Summarize(new[] { Item("A-1", 2), Item(" ", 1) }).GetIsSuccessful());
            Assert.Equal("", hasher.Summarize(new[] { Item(" ", 1) }).GetHashValue());
        }
    }
}
