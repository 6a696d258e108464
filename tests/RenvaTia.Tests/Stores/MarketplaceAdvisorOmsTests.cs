using System;
using RenvaTia.Stores.Platforms.MarketplaceAdvisor.WebServices.Oms;
using RenvaTia.Tests.Postal;
using Stubs.MarketplaceAdvisorOms;
using Xunit;

namespace RenvaTia.Tests.Stores
{
    public class MarketplaceAdvisorOmsTests : IDisposable
    {
        private readonly OmsStandIn service = new OmsStandIn("seller", "secret", "Gift", "Rush");

        public void Dispose() => service.Dispose();

        private static Credentials Seller(string password) =>
            new Credentials { SellerUserName = "seller", SellerPassword = password, APIUserName = "", APIPassword = "" };

        private static OMOrderQuery Pending(int page) =>
            new OMOrderQuery { DetailLevel = OrderQueryDetailEnum.DispatchableItems, RecordsPerPage = 2, PageNumber = page, RetrievePendingOnly = true };

        [Fact]
        public void Orders_DownloadPageByPage_AndProcessedOnesLeaveThePendingList()
        {
            service.AddOrder(11, "A-11");
            service.AddOrder(12, "A-12");
            service.AddOrder(13, "A-13");

            var log = new SoapLog();
            using (OMService proxy = new OMService(log) { Url = service.Url })
            {
                OMOrders first = proxy.GetOrders(Seller("secret"), Pending(1));
                Assert.Equal(new[] { 11L, 12L }, Array.ConvertAll(first.Orders, o => o.OrderUid));
                // Three pending orders at two per page give two pages.
                Assert.Equal(2, first.TotalPages);

                // Order 13 was never on the page that was fetched, so marking is not limited to
                // downloaded orders.
                proxy.MarkOrdersAsProcessed(Seller("secret"), new[] { 11L, 13L }, true);
                OMOrders left = proxy.GetOrders(Seller("secret"), Pending(1));
                Assert.Equal(new[] { 12L }, Array.ConvertAll(left.Orders, o => o.OrderUid));
                // The second argument of AddOrder comes back as the order's invoice number.
                Assert.Equal("A-12", left.Orders[0].InvoiceNumber);
            }
        }
    }
}
