using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Platforms.MarketplaceAdvisor;
using Xunit;

namespace RenvaTia.Tests.Stores
{
    /// <summary>The order number a MarketplaceAdvisor order is downloaded under.</summary>
    public class OrderNumberPostfixTests
    {
        // Job: the second and later orders under one number get "-n" after it; the first keeps the plain number;
        // an occurrence below one is refused
        [Fact]
        public void LaterOccurrencesOfAnOrderNumberArePostfixed()
        {
            var second = new OrderEntity();
            new OrderNumberPostfixer(1001, 2).ApplyToOrder(second);
            Assert.Equal(1001, second.OrderNumber);
            Assert.Equal("1001-2", second.OrderNumberComplete);

            var first = new OrderEntity();
            new OrderNumberPostfixer(1001).ApplyToOrder(first);
            Assert.Equal(1001, first.OrderNumber);
            Assert.DoesNotContain("-", first.OrderNumberComplete ?? "");

            Assert.Throws<System.ArgumentException>(() => new OrderNumberPostfixer(1001, 0));
        }
    }
}
