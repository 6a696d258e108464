/*
 * Runs a Buy.com store's session against an in-process FTP server, BuyDotComFtpStandIn, which
 * holds its files in a dictionary keyed by path. The constructor points the static
 * BuyDotComSessionFactory.FtpUrl at that server, and Dispose puts back the earlier URL. Sessions
 * come from the program's container through IBuyDotComSessionFactory, using the store's FTP user
 * and password. xUnit makes a new instance for each test, so the URL swap and the server are per
 * test.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Autofac;
using RenvaTia.ApplicationCore;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Stores.Platforms.BuyDotCom;
using RenvaTia.Stores.Platforms.BuyDotCom.Fulfillment;
using Stubs.BuyDotComFtp;
using Xunit;

namespace RenvaTia.Tests.Stores
{
    /// <summary>A Buy.com store's order file drop through the session the program's container makes for the store
    /// (BuyDotComSessionFactory, FtpBuyDotComClient), against the FTP stand-in (BuyDotComSessionFactory.FtpUrl).</summary>
    public class BuyDotComSessionTests : IDisposable
    {
        /// <summary>
        /// The server accepts only this user and password. They match the store below until the
        /// second test changes the password.
        /// </summary>
        private readonly BuyDotComFtpStandIn server = new BuyDotComFtpStandIn("seller", "secret");
        /// <summary>
        /// Field initializers run before the constructor body, so this captures the factory's URL
        /// before it is replaced, and Dispose can restore it.
        /// </summary>
        private readonly string ftpUrl = BuyDotComSessionFactory.FtpUrl;
        private readonly IContainer container = ApplicationContainer.BuildContainer(b => { });
        private readonly BuyDotComStoreEntity store = new BuyDotComStoreEntity { FtpUsername = "seller", FtpPassword = "secret" };

        public BuyDotComSessionTests() => BuyDotComSessionFactory.FtpUrl = server.Url;

        public void Dispose()
        {
            BuyDotComSessionFactory.FtpUrl = ftpUrl;
            container.Dispose();
            server.Dispose();
        }

        /// <summary>
        /// Each call opens a new session, so a test can check what a later session sees after an
        /// earlier one changed the files.
        /// </summary>
        private Task<IBuyDotComSession> Open() => container.Resolve<IBuyDotComSessionFactory>().CreateSessionAsync(store);

        // The order files waiting are listed, read, and once downloaded marked done so the next download skips them
        [Fact]
        public async Task OrderFilesAreReadAndMarkedDone()
        {
            server.Files["/download/orders-1.txt"] = "Order.Number\r\n1001\r\n";
            // A name ending in .remove marks a file that is already done, so the listing must
            // leave it out.
            server.Files["/download/orders-0.txt.remove"] = "done before";

            using (IBuyDotComSession session = await Open())
            {
                // Only orders-1.txt is listed. The .remove file is skipped, and the name comes
                // back without the /download folder.
                Assert.Equal(new List<string> { "orders-1.txt" }, await session.GetSkusAsync());
                Assert.Equal("Order.Number\r\n1001\r\n", await session.GetListingAsync("orders-1.txt"));
                // Deleting renames the file with a .remove suffix rather than removing it, as the
                // check after the block shows.
                await session.DeleteListingAsync("orders-1.txt");
            }

            Assert.True(server.Files.ContainsKey("/download/orders-1.txt.remove"));
            using (IBuyDotComSession session = await Open())
            {
                Assert.Empty(await session.GetSkusAsync());
            }
        }

        // Shipment details go up as one fulfillment line per order item; a wrong password is refused as Buy.com's error
        [Fact]
        public async Task FulfillmentsAreUploadedAndAWrongAccountIsRefused()
        {
            // The .keep file makes /upload exist on the server, so the uploaded file is the only
            // other entry under it.
            server.Files["/upload/.keep"] = "";
            FulfillmentRecord record = new FulfillmentRecord { TrackingNumber = "1Z999", ShipMethod = 2, ShipDate = new DateTime(2024, 3, 5) };
            record.Lines.Add(new FulfillmentLine { OrderItemId = "77", Carrier = FulfillmentCarrier.FedEx });

            using (IBuyDotComSession session = await Open())
            {
                // SubmitFulfillmentsAsync is on FtpBuyDotComClient, not on the session interface,
                // so the session is cast to it.
                await ((FtpBuyDotComClient) session).SubmitFulfillmentsAsync(new List<FulfillmentRecord> { record });
            }

            KeyValuePair<string, string> uploaded = Assert.Single(server.Files, x => x.Key.StartsWith("/upload/") && x.Key != "/upload/.keep");
            // The file lands directly in /upload with no subfolder.
            Assert.DoesNotContain("/", uploaded.Key.Substring("/upload/".Length));
            // Order item 77 and tracking number 1Z999 come first, then the two numeric fields 2
            // and 2, then the ship date in the current culture's short format, all joined by bars.
            Assert.Contains("77|1Z999|2|2|" + new DateTime(2024, 3, 5).ToString("d"), uploaded.Value);

            store.FtpPassword = "wrong";
            // Opening a session already logs on, so the wrong password fails inside Open with
            // BuyDotComException.
            await Assert.ThrowsAsync<BuyDotComException>(() => Open());
        }
    }
}
