using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Autofac;
using RenvaTia.ApplicationCore;
using RenvaTia.Data;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Import;
using RenvaTia.Data.Import.Spreadsheet.OrderSchema;
using RenvaTia.Data.Import.Spreadsheet.Types.Csv;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Stores;
using RenvaTia.Stores.Communication;
using RenvaTia.Stores.Management;
using RenvaTia.Stores.Platforms.BuyDotCom;
using RenvaTia.Stores.Platforms.PayPal;
using RenvaTia.Stores.Platforms.Shopify;
using RenvaTia.Stores.Platforms.DalvaVel;
using RenvaTia.Stores.Platforms.DalvaVel.Apollo;
using RenvaTia.Stores.Platforms.GenericFile;
using RenvaTia.Stores.Platforms.GenericFile.Sources;
using RenvaTia.Users;
using Stubs.BuyDotComFtp;
using Stubs.PayPalService;
using Stubs.Pop3Mailbox;
using RenvaTia.Email.Accounts;
using Rebex.Net;
using Selteza.Shared.Security.SecureTextVersions;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Selteza.Shared;
using Selteza.Shared.Utility;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;

namespace RenvaTia.Tests.Download
{
    /// <summary>Downloading a store's orders as the program runs a download (StoreCommunication: the store type's
    /// downloader keyed in the container, on CommunicationBase), into PostgreSQL on 127.0.0.1.</summary>
    public class StoreDownloadTests : IDisposable
    {
        private readonly ILifetimeScope previous = ApplicationContainer.GetContainer();
        private readonly string folder = Path.Combine(Path.GetTempPath(), "rt-dl-" + Guid.NewGuid().ToString("N"));

        static StoreDownloadTests() => OrderLoader.InitializeCaching();

        public StoreDownloadTests()
        {
            Directory.CreateDirectory(folder);
            LogOn("dl-");
            ApplicationContainer.SetContainer(ApplicationContainer.BuildContainer(b => { }, typeof(PlatformInfo).Assembly));
        }

        // a user of this instance logged on to the schema's database, as a download runs
        internal static void LogOn(string userPrefix, bool admin = false)
        {
            using (DataConnection2 adapter = DataConnection2.Create())
            {
                adapter.CreateSchema();
                InstanceIdentity.Configure(Guid.NewGuid(), Guid.NewGuid(), Guid.NewGuid(), null);
                UserSession2.InitializeForCurrentDatabase();
                UserEntity user = Filled(new UserEntity { Username = userPrefix + Guid.NewGuid().ToString("N"), IsAdmin = admin });
                user.Settings = Filled(new UserSettingsEntity());
                Assert.True(adapter.SaveEntity(user, true) && UserSession2.EnsureFullyAuthorized(user, false));
            }
        }

        public void Dispose()
        {
            ApplicationContainer.SetContainer((IContainer) previous);
            UserSession2.Reset();
            Directory.Delete(folder, true);
        }

        private static T Save<T>(T store) where T : StoreEntity
        {
            store.StoreName = "dl-" + Guid.NewGuid().ToString("N");
            store.Enabled = true;
            StoreSetupLauncher.AddStore(Filled(store));
            return store;
        }

        // Run the download as the program does and wait for it; hands back the recorded download
        internal static DownloadEntity Download(StoreEntity store)
        {
            StoreCommunication.DownloadOrders(new[] { store }, ActionInitiator.UserInitiated);
            SpinWait.SpinUntil(() => !StoreCommunication.IsActive(store), TimeSpan.FromSeconds(60));
            return Downloads(store).Single();
        }

        private static EntityCollection<DownloadEntity> Downloads(StoreEntity store)
        {
            EntityCollection<DownloadEntity> downloads = new EntityCollection<DownloadEntity>();
            DataConnection2.Default.FetchEntityCollection(downloads, new RelationPredicateBucket(DownloadFields.StoreID == store.StoreID));
            return downloads;
        }

        internal static EntityCollection<OrderEntity> Orders(StoreEntity store)
        {
            EntityCollection<OrderEntity> orders = new EntityCollection<OrderEntity>();
            PrefetchPath2 path = new PrefetchPath2(EntityType.OrderEntity) { OrderEntity.PrefetchPathOrderItems };
            DataConnection2.Default.FetchEntityCollection(orders, new RelationPredicateBucket(OrderFields.StoreID == store.StoreID), path);
            return orders;
        }

        private GenericFileStoreEntity CsvStore(int errorAction, string map) => Save(new GenericFileStoreEntity
        {
            TypeCode = (int) StoreTypeCode.GenericFile, FileFormat = (int) FileFormat.Default, FileSource = (int) FileSource2.Local,
            DiskFolder = folder, NamePatternMatch = "*.csv", NamePatternSkip = "", SuccessAction = (int) FileFieldSource.Automatic,
            ErrorAction = errorAction, ErrorMoveFolder = Directory.CreateDirectory(Path.Combine(folder, "failed")).FullName, FlatImportMap = map
        });

        // Job: a generic-file store's download (its downloader built by the program's container) reads the CSV order file
        // waiting in its disk folder through the store's import map, and stops at the order number: FileFormatBase reads
        // it under a hidden-string field name, given as "", which the map refuses (README). The download fails, no order
        // is saved and the file is left in place
        [Fact]
        public void GenericFileDownloadStopsAtTheHiddenOrderNumberField()
        {
            File.WriteAllText(Path.Combine(folder, "orders.csv"), "Number,Placed,Ship To,Item,Qty,Price\r\n" +
                "1001,2024-03-05 14:30,Jane Smith,Blue mug,2,4.50\r\n");
            GenericFileStoreEntity store = CsvStore((int) FileSourceKind.Remote,
                "<ImportMap><Dates date='' time='' dateTime='yyyy-MM-dd HH:mm' storage='Utc' /><Mappings>" +
                "<Mapping target='Order Number' source='Number' /><Mapping target='Order Date' source='Placed' />" +
                "<Mapping target='ShipName' source='Ship To' /><Mapping target='Item1.ItemName' source='Item' />" +
                "<Mapping target='Item1.ItemQuantity' source='Qty' /><Mapping target='Item1.ItemUnitPrice' source='Price' />" +
                "</Mappings></ImportMap>");

            DownloadEntity download = Download(store);

            Assert.Equal((int) DownloadStatus.Failed, download.Result);
            Assert.StartsWith("name", download.ErrorMessage);
            Assert.Empty(Orders(store));
            Assert.True(File.Exists(Path.Combine(folder, "orders.csv")));
        }

        // A row's address, under the order schema's address fields the store's map names (ShipName, ShipAddress1 ...), goes
        // to the order's address as the store's downloader maps the row
        [Fact(Skip = "GeographyLookup's state tables are hidden strings given as empty literals: its type initializer adds \"\" twice and throws, and the mapper reads the state through it")]
        public void CsvRowAddressGoesToTheOrderAddress()
        {
            GenericFileStoreEntity store = CsvStore((int) FileSourceKind.Remote, "<ImportMap><Mappings><Mapping target='ShipName' source='Ship To' />" +
                "<Mapping target='ShipAddress1' source='Street' /><Mapping target='ShipCity' source='City' /></Mappings></ImportMap>");

            using (ILifetimeScope scope = ApplicationContainer.BeginScope())
            using (CsvSpreadsheetSource row = new CsvSpreadsheetSource(new CsvSpreadsheetReader(new OrderSchemaBase(), store.FlatImportMap),
                "Ship To,Street,City\r\nJane Smith,1 Main St,Springfield\r\n"))
            {
                ImportContext downloader = (ImportContext) scope.ResolveKeyed<IStoreDownloadWorker>(StoreTypeCode.GenericFile, new TypedParameter(typeof(StoreEntity), store));
                OrderEntity order = new OrderEntity();
                row.MoveNextRow();

                new OrderSpreadsheetMapper().MapOrder(order, row, downloader);

                Assert.Equal(("Jane", "Smith", "1 Main St", "Springfield"), (order.ShipFirstName, order.ShipLastName, order.ShipStreet1, order.ShipCity));
            }
        }

        // A file that is no valid CSV is moved to the store's error folder and the download goes on and ends well
        [Fact]
        public void UnreadableFileIsSetAsideAndTheDownloadEnds()
        {
            File.WriteAllText(Path.Combine(folder, "orders.csv"), "Number,Item\r\n\"5,1\r\n");
            GenericFileStoreEntity store = CsvStore((int) FileSourceKind.Remote, "");

            DownloadEntity download = Download(store);

            Assert.Equal(((int) DownloadStatus.Succeeded, 0L), (download.Result, download.QuantityTotal));
            Assert.NotNull(download.Ended);
            Assert.Empty(Orders(store));
            Assert.Single(Directory.GetFiles(Path.Combine(folder, "failed"), "orders_*.csv"));
            Assert.False(File.Exists(Path.Combine(folder, "orders.csv")));
        }

        // A store set to stop on an unreadable file records the download as failed, naming the file, and leaves it in place
        [Fact]
        public void UnreadableFileFailsTheDownloadWhenTheStoreStops()
        {
            File.WriteAllText(Path.Combine(folder, "orders.csv"), "Number,Item\r\n\"5,1\r\n");
            GenericFileStoreEntity store = CsvStore((int) FileSourceKind.Local, "");

            DownloadEntity download = Download(store);

            Assert.Equal((int) DownloadStatus.Failed, download.Result);
            Assert.Contains("orders.csv", download.ErrorMessage);
            Assert.True(File.Exists(Path.Combine(folder, "orders.csv")));
        }

        // Automatic download takes the stores set to download on their own whose interval has passed since their last
        // download, and not those downloaded more recently. (These are plain store rows: their downloads are recorded,
        // failing for want of their platform's entity.)
        [Fact]
        public void AutoDownloadTakesTheStoresWhoseIntervalHasPassed()
        {
            EntityCollection<StoreEntity> automatic = new EntityCollection<StoreEntity>();
            DataConnection2.Default.FetchEntityCollection(automatic, new RelationPredicateBucket(StoreFields.AutoDownload == true));
            StoreEntity due = Save(new StoreEntity { TypeCode = (int) StoreTypeCode.PayPal });
            StoreEntity recent = Save(new StoreEntity { TypeCode = (int) StoreTypeCode.PayPal });
            using (DataConnection2 adapter = DataConnection2.Create(false))
            {
                foreach (StoreEntity other in automatic)
                {
                    other.AutoDownload = false;
                    adapter.SaveEntity(other);
                }

                foreach (StoreEntity store in new StoreEntity[] { due, recent })
                {
                    store.AutoDownload = true;
                    store.AutoDownloadMinutes = 10;
                    adapter.SaveEntity(store);
                }

                adapter.SaveEntity(Filled(new DownloadEntity { StoreID = recent.StoreID, Started = DateTime.UtcNow.AddMinutes(-2), Ended = DateTime.UtcNow.AddMinutes(-1) }));
            }

            StoreLookup.CheckForChangesNeeded();

            StoreCommunication.StartAutoDownload(false);
            SpinWait.SpinUntil(() => !StoreCommunication.IsActive(null), TimeSpan.FromSeconds(60));

            Assert.Single(Downloads(due));
            Assert.Single(Downloads(recent));
        }

        // Automatic download leaves out a store whose type imports on no schedule of its own (the generic-file store) and
        // one whose computer policy keeps this computer from downloading it; another computer's setting leaves the default
        [Fact]
        public void AutoDownloadSkipsWhatTheStoreTypeAndComputerPolicyExclude()
        {
            EntityCollection<StoreEntity> automatic = new EntityCollection<StoreEntity>();
            DataConnection2.Default.FetchEntityCollection(automatic, new RelationPredicateBucket(StoreFields.AutoDownload == true));
            StoreEntity file = Save(new StoreEntity { TypeCode = (int) StoreTypeCode.GenericFile });
            StoreEntity notHere = Save(new StoreEntity { TypeCode = (int) StoreTypeCode.PayPal });
            StoreEntity elsewhere = Save(new StoreEntity { TypeCode = (int) StoreTypeCode.PayPal });
            StoreComputerManager policy = StoreComputerManager.Create(notHere);
            policy.SetDownloadRestriction(UserSession2.Computer.ComputerID, StoreStatus.Unknown);
            notHere.ComputerDownloadPolicy = policy.Serialize();
            policy = StoreComputerManager.Create(elsewhere);
            policy.SetDownloadRestriction(UserSession2.Computer.ComputerID + 1, StoreStatus.Unknown);
            elsewhere.ComputerDownloadPolicy = policy.Serialize();
            using (DataConnection2 adapter = DataConnection2.Create(false))
            {
                foreach (StoreEntity other in automatic)
                {
                    other.AutoDownload = false;
                    adapter.SaveEntity(other);
                }

                foreach (StoreEntity store in new[] { file, notHere, elsewhere })
                {
                    store.AutoDownload = true;
                    store.AutoDownloadMinutes = 10;
                    adapter.SaveEntity(store);
                }
            }

            StoreLookup.CheckForChangesNeeded();

            StoreCommunication.StartAutoDownload(false);
            SpinWait.SpinUntil(() => !StoreCommunication.IsActive(null), TimeSpan.FromSeconds(60));

            Assert.Empty(Downloads(file));
            Assert.Empty(Downloads(notHere));
            Assert.Single(Downloads(elsewhere));
        }

        // Job: a Buy.com store's download fetches the order files waiting on Buy.com's FTP host (the stand-in, through the
        // setting BuyDotComFtpUrl), reads each and marks it done. The files hold no order rows: Buy.com's column map (the
        // resource buycom_map) is not shipped (README)
        [Fact]
        public void BuyDotComStoreDownloadsTheWaitingOrderFiles()
        {
            string ftpUrl = BuyDotComSessionFactory.FtpUrl;
            using (BuyDotComFtpStandIn server = new BuyDotComFtpStandIn("seller", "secret"))
            {
                BuyDotComSessionFactory.FtpUrl = server.Url;
                server.Files["/download/orders-1.txt"] = "Order Number\r\n";
                server.Files["/download/orders-2.txt"] = "Order Number\r\n";
                BuyDotComStoreEntity store = Save(new BuyDotComStoreEntity { TypeCode = (int) StoreTypeCode.BuyDotCom, FtpUsername = "seller", FtpPassword = "secret" });

                try
                {
                    DownloadEntity download = Download(store);

                    Assert.Equal(((int) DownloadStatus.Succeeded, 0L), (download.Result, download.QuantityTotal));
                    Assert.Equal(new[] { "/download/orders-1.txt.remove", "/download/orders-2.txt.remove" },
                        server.Files.Keys.Where(k => k.StartsWith("/download/")).OrderBy(k => k));
                }
                finally
                {
                    BuyDotComSessionFactory.FtpUrl = ftpUrl;
                }
            }
        }

        // A wrong FTP login is recorded as the download's failure, with Buy.com's message, and leaves the files waiting
        [Fact]
        public void BuyDotComDownloadWithAWrongLoginFails()
        {
            string ftpUrl = BuyDotComSessionFactory.FtpUrl;
            using (BuyDotComFtpStandIn server = new BuyDotComFtpStandIn("seller", "secret"))
            {
                BuyDotComSessionFactory.FtpUrl = server.Url;
                server.Files["/download/orders-1.txt"] = "Order Number\r\n";
                BuyDotComStoreEntity store = Save(new BuyDotComStoreEntity { TypeCode = (int) StoreTypeCode.BuyDotCom, FtpUsername = "seller", FtpPassword = "wrong" });

                try
                {
                    DownloadEntity download = Download(store);

                    Assert.Equal((int) DownloadStatus.Failed, download.Result);
                    Assert.False(string.IsNullOrEmpty(download.ErrorMessage));
                    Assert.True(server.Files.ContainsKey("/download/orders-1.txt"));
                }
                finally
                {
                    BuyDotComSessionFactory.FtpUrl = ftpUrl;
                }
            }
        }

        // A Yahoo store reading its order e-mails from the mailbox (the POP3 stand-in) of the account whose password is given
        private static YahooStoreEntity YahooStore(Pop3MailboxStandIn mailbox, string password)
        {
            EmailAccountEntity account = Filled(new EmailAccountEntity
            {
                AccountName = "dl-" + Guid.NewGuid().ToString("N"), IncomingServerType = (int) AccountKind.POP3, IncomingServer = mailbox.Host,
                IncomingPort = mailbox.Port, IncomingSecurityType = (int) SslMode.None, IncomingUsername = "orders@shop.example",
                IncomingPassword = new TaggedTextVersion(log4net.LogManager.GetLogger(typeof(StoreDownloadTests))).EncryptWithTag(password, "orders@shop.example")
            });
            DataConnection2.Default.SaveEntity(account, true);
            EmailAccountManager.CheckForChangesNeeded();
            return Save(new YahooStoreEntity { TypeCode = (int) StoreTypeCode.Yahoo, YahooEmailAccountID = account.EmailAccountID });
        }

        // A Yahoo order e-mail: the order XML as an attachment
        private static string YahooOrderMail(string purchaseID, string shipTo, string itemID, string quantity, string total) =>
            "From: store@yahoo.example\r\nSubject: Order " + purchaseID + "\r\nMIME-Version: 1.0\r\nContent-Type: multipart/mixed; boundary=b\r\n\r\n" +
            "--b\r\nContent-Type: text/plain\r\n\r\nA new order.\r\n--b\r\nContent-Type: text/xml\r\nContent-Disposition: attachment; filename=order.xml\r\n\r\n" +
            "<OrderList><Order PurchaseID='" + purchaseID + "'><OrderDate>1709649000</OrderDate><RequestedShipping>Ground</RequestedShipping>" +
            "<ShippingAddress>" + Address(shipTo) + "</ShippingAddress><BillingAddress>" + Address(shipTo) + "<Email>buyer@mail.example</Email></BillingAddress>" +
            "<Order><ItemID>" + itemID + "</ItemID><ItemName>Blue&nbsp;mug</ItemName><Quantity>" + quantity + "</Quantity><UnitPrice>4.50</UnitPrice></Order>" +
            "<Total type='ORDER_TOTAL' description='Total'>" + total + "</Total><Total type='SHIPPING' description='Shipping'>3.00</Total></Order></OrderList>\r\n--b--\r\n";

        private static string Address(string firstName) => "<FirstName>" + firstName + "</FirstName><LastName>Smith</LastName><Address1>1 Main St</Address1>" +
            "<City>Springfield</City><State>IL</State><PostalCode>62701</PostalCode><CountryCode>US</CountryCode>";

        // Job: a Yahoo store downloads the orders Yahoo e-mails to its mailbox (the POP3 stand-in, at the store's e-mail
        // account's incoming server): one order from each order e-mail, with its address (a ship-to the same as the bill-to
        // takes the buyer's e-mail), item (weighed from the store's product weights) and total; a mail that holds no order
        // is passed over; every mail read is deleted
        [Fact]
        public void YahooStoreDownloadsAnOrderFromEachOrderMail()
        {
            using (Pop3MailboxStandIn mailbox = new Pop3MailboxStandIn("orders@shop.example", "secret"))
            {
                mailbox.Messages.Add(YahooOrderMail("shop-1001", "Jane", "mug-1", "2", "12.00"));
                mailbox.Messages.Add("From: store@yahoo.example\r\nSubject: Your weekly summary\r\n\r\nNo order here.\r\n");
                mailbox.Messages.Add(YahooOrderMail("shop-1002", "John", "mug-2", "1", "7.50"));
                YahooStoreEntity store = YahooStore(mailbox, "secret");
                DataConnection2.Default.SaveEntity(new YahooProductEntity { StoreID = store.StoreID, YahooProductID = "mug-1", Weight = 1.5 });

                DownloadEntity download = Download(store);

                Assert.Equal(((int) DownloadStatus.Succeeded, "", 2L), (download.Result, download.ErrorMessage ?? "", download.QuantityTotal));
                OrderEntity[] orders = Orders(store).OrderBy(o => o.OrderNumber).ToArray();
                Assert.Equal(new[] { (1001L, "1001"), (1002L, "1002") }, orders.Select(o => (o.OrderNumber, o.OrderNumberComplete)));
                Assert.Equal(("Jane", "Springfield", "buyer@mail.example", 12.00m), (orders[0].ShipFirstName, orders[0].ShipCity, orders[0].ShipEmail, orders[0].OrderTotal));
                Assert.Equal(new DateTime(2024, 3, 5, 14, 30, 0), orders[0].OrderDate);
                OrderItemEntity item = orders[0].OrderItems.Single();
                Assert.Equal(("Blue\u00a0mug", "mug-1", 2.0, 4.50m, 1.5), (item.Name, item.SKU, item.Quantity, item.UnitPrice, item.Weight));
                Assert.Equal(0.0, orders[1].OrderItems.Single().Weight);
                Assert.Empty(mailbox.Messages);
            }
        }

        // A mailbox that refuses the account's password fails the download, with the refusal, and keeps its mail
        [Fact]
        public void YahooDownloadWithAWrongMailPasswordFails()
        {
            using (Pop3MailboxStandIn mailbox = new Pop3MailboxStandIn("orders@shop.example", "secret"))
            {
                mailbox.Messages.Add(YahooOrderMail("shop-1001", "Jane", "mug-1", "2", "12.00"));
                YahooStoreEntity store = YahooStore(mailbox, "wrong");

                DownloadEntity download = Download(store);

                Assert.Equal((int) DownloadStatus.Failed, download.Result);
                Assert.False(string.IsNullOrEmpty(download.ErrorMessage));
                Assert.Empty(Orders(store));
                Assert.Single(mailbox.Messages);
            }
        }

        // Job: a PayPal store downloads the transactions made since its last one (from the PayPal stand-in, through the
        // setting PayPalApiUrl), each with its details, as an order, and remembers the last one's time
        [Fact]
        public void PayPalStoreDownloadsTheTransactionsSinceItsLastOne()
        {
            string apiUrl = PayPalApiClient.ApiUrl;
            using (PayPalServiceStandIn service = new PayPalServiceStandIn("merchant", "secret"))
            {
                PayPalApiClient.ApiUrl = service.Url;
                DateTime last = new DateTime(2024, 3, 5, 12, 0, 0, DateTimeKind.Utc);
                service.AddTransaction("T-0", "Payment", last.AddHours(-1));
                service.AddTransaction("T-2", "Payment", last.AddHours(2));
                service.AddTransaction("T-1", "Payment", last.AddHours(1));
                PayPalStoreEntity store = Save(new PayPalStoreEntity
                {
                    TypeCode = (int) StoreTypeCode.PayPal, ApiCredentialType = (short) PayPalCredentialType.Signature, ApiUserName = "merchant",
                    ApiPassword = "secret", ApiSignature = "sig", LastTransactionDate = last
                });

                try
                {
                    DownloadEntity download = Download(store);

                    Assert.Equal(((int) DownloadStatus.Succeeded, "", 2L), (download.Result, download.ErrorMessage ?? "", download.QuantityTotal));
                    PayPalOrderEntity[] orders = Orders(store).Cast<PayPalOrderEntity>().OrderBy(o => o.OrderDate).ToArray();
                    Assert.Equal(new[] { ("T-1", last.AddHours(1)), ("T-2", last.AddHours(2)) }, orders.Select(o => (o.TransactionID, o.OrderDate)));
                    Assert.All(orders, o => Assert.Equal(o.OrderNumber.ToString(), o.OrderNumberComplete));
                    PayPalStoreEntity saved = new PayPalStoreEntity(store.StoreID);
                    DataConnection2.Default.FetchEntity(saved);
                    Assert.Equal(last.AddHours(2), saved.LastTransactionDate);
                }
                finally
                {
                    PayPalApiClient.ApiUrl = apiUrl;
                }
            }
        }

        // Job: a Shopify store, set up as the store setup's finish saves it, downloads its orders from the hub's order-source
        // API (DalvaVelOrderClient over WarehouseApiClient); the hub call first asks the licence server for the warehouse
        // token, whose stand-in refuses, so the download ends there, failed
        [Fact]
        public void ShopifyDownloadEndsAtTheRefusedWarehouseToken()
        {
            StoreEntity store = new ShopifyStoreType(null).CreateStoreEntity();
            store.OrderSourceID = "/os-" + Guid.NewGuid().ToString("N");
            DownloadEntity download = Download(Save(store));

            Assert.Equal((int) DownloadStatus.Failed, download.Result);
            Assert.Contains(EnumDescriptions.GetDescription(StoreTypeCode.Shopify), download.ErrorMessage);
            Assert.Empty(Orders(store));
        }

        private static OrderSourceSalesOrderItem SourceItem(string lineItemId, string productId, decimal quantity, decimal unitPrice, double ounces) =>
            new OrderSourceSalesOrderItem
            {
                LineItemId = lineItemId, Description = "Mug " + lineItemId, Quantity = quantity, UnitPrice = unitPrice, Taxes = new List<OrderSourceCharge>(),
                ShippingCharges = new List<OrderSourceCharge>(), Adjustments = new List<OrderSourceCharge>(),
                Product = new OrderSourceProduct
                {
                    ProductId = productId, Name = "Mug", Identifiers = new OrderSourceProductIdentifiers { Sku = "sku-" + lineItemId },
                    Weight = new OrderSourceWeight { Value = ounces, Unit = OrderSourceWeightUnit.Ounce }
                }
            };

        // A sales order of the order-source API with the given items, paid in the given amount
        private static OrderSourceApiSalesOrder SalesOrder(string orderNumber, decimal amountPaid, params OrderSourceSalesOrderItem[] items) =>
            new OrderSourceApiSalesOrder
            {
                OrderNumber = orderNumber, SalesOrderGuid = "so-" + orderNumber, Status = OrderSourceSalesOrderStatus.AwaitingShipment,
                CreatedDateTime = new DateTimeOffset(2024, 3, 5, 14, 30, 0, TimeSpan.Zero),
                Buyer = new OrderSourceBuyer { Name = "Jane Smith", Email = "jane@mail.example" }, BillTo = new OrderSourceAddress(),
                Notes = new List<OrderSourceNote>(),
                Payment = new OrderSourcePayment
                {
                    PaymentStatus = OrderSourcePaymentStatus.Paid, AmountPaid = amountPaid, CouponCodes = new List<string>(),
                    Taxes = new List<OrderSourceCharge>(), ShippingCharges = new List<OrderSourceCharge>(), Adjustments = new List<OrderSourceCharge>()
                },
                RequestedFulfillments = new List<OrderSourceRequestedFulfillment>
                {
                    new OrderSourceRequestedFulfillment { Extensions = new OrderSourceRequestedFulfillmentExtensions(), Items = items.ToList() }
                }
            };

        // The downloader's own loading step for the sales order, the downloader built by the container for the store and
        // working on an open connection as a download does
        private static async Task LoadFromSource(StoreEntity store, OrderSourceApiSalesOrder source)
        {
            using (ILifetimeScope scope = ApplicationContainer.BeginScope())
            using (DataConnection2 connection = new DataConnection2())
            {
                IStoreDownloadWorker downloader = scope.ResolveKeyed<IStoreDownloadWorker>((StoreTypeCode) store.TypeCode, new TypedParameter(typeof(StoreEntity), store));
                connection.OpenConnection();
                typeof(CommunicationBase).GetField("dbConnection", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(downloader, connection.GetActiveConnection());
                await (Task) typeof(DalvaVelDownloaderBase).GetMethod("LoadOrderFromSource", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(downloader, new object[] { source });
            }
        }

        // Job: the Shopify downloader's own loading step (on DalvaVelDownloaderBase) saves an order-source sales order as a
        // Shopify order: its number, its items (weights in pounds, product details as attributes under a separator), its
        // payment's adjustment as a charge, its online and payment status, its payment method. An order with a ship-to
        // address stops at the address: the region is normalized through GeographyLookup, whose state tables are hidden
        // strings given as empty literals (README)
        [Fact]
        public async Task ShopifyDownloaderLoadsAnOrderSourceSalesOrder()
        {
            StoreEntity store = Save(new ShopifyStoreType(null).CreateStoreEntity());
            OrderSourceApiSalesOrder source = SalesOrder("#1001", 21.50m, SourceItem("11", "901", 2, 4.50m, 24), SourceItem("12", "902", 1, 10.00m, 8));
            source.OrderId = "5550001";
            source.Payment.PaymentMethod = " credit  card ";
            source.Payment.Adjustments.Add(new OrderSourceCharge { Description = "Gift wrap", Amount = 2.50m });
            source.RequestedFulfillments[0].Extensions.CustomField3 = "1001";
            source.RequestedFulfillments[0].Items[0].Product.Details = new List<OrderSourceProductDetail> { new OrderSourceProductDetail { Name = "Color", Value = "Blue" } };

            await LoadFromSource(store, source);
            source.OrderId = "5550002";
            source.RequestedFulfillments[0].ShipTo = new OrderSourceAddress { Name = "Jane Smith", City = "Springfield", CountryCode = "US" };
            await Assert.ThrowsAsync<TypeInitializationException>(() => LoadFromSource(store, source));

            ShopifyOrderEntity order = (ShopifyOrderEntity) Orders(store).Single();
            Assert.Equal((5550001L, 1001L, "so-#1001", "Open", 2, 21.50m),
                (order.ShopifyOrderID, order.OrderNumber, order.ChannelOrderID, order.OnlineStatus, order.PaymentStatusCode, order.OrderTotal));
            Assert.Equal(new[] { ("sku-11", "Mug 11", 2.0, 4.50m, 1.5, 11L, 901L), ("sku-12", "Mug 12", 1.0, 10.00m, 0.5, 12L, 902L) },
                order.OrderItems.Cast<ShopifyOrderItemEntity>().OrderBy(i => i.SKU).Select(i => (i.SKU, i.Name, i.Quantity, i.UnitPrice, i.Weight, i.ShopifyOrderItemID, i.ShopifyProductID)));
            EntityCollection<OrderItemAttributeEntity> attributes = new EntityCollection<OrderItemAttributeEntity>();
            DataConnection2.Default.FetchEntityCollection(attributes, new RelationPredicateBucket(OrderItemAttributeFields.OrderItemID == order.OrderItems.Single(i => i.SKU == "sku-11").OrderItemID));
            Assert.Equal(new[] { ("-----------", ""), (" Color", "Blue") }, attributes.OrderBy(a => a.OrderItemAttributeID).Select(a => (a.Name, a.Description)));
            EntityCollection<OrderChargeEntity> charges = new EntityCollection<OrderChargeEntity>();
            DataConnection2.Default.FetchEntityCollection(charges, new RelationPredicateBucket(OrderChargeFields.OrderID == order.OrderID));
            Assert.Equal(("ADJUST", "Gift wrap", 2.50m), (charges.Single().Type, charges.Single().Description, charges.Single().Amount));
            EntityCollection<OrderPaymentDetailEntity> details = new EntityCollection<OrderPaymentDetailEntity>();
            DataConnection2.Default.FetchEntityCollection(details, new RelationPredicateBucket(OrderPaymentDetailFields.OrderID == order.OrderID));
            Assert.Equal(("Method", "credit card"), (details.Single().Label, details.Single().Value));
        }

        // The Amazon downloader's loading step passes over an Amazon-fulfilled order of a store that excludes them (as a new
        // store does), saving nothing; a merchant-fulfilled one stops at its new order number, whose sequence's SQL is a
        // hidden empty string (README)
        [Fact]
        public async Task AmazonLoadingStepPassesOverExcludedFbaOrders()
        {
            StoreEntity store = Save(new AmazonStoreType(null).CreateStoreEntity());
            OrderSourceApiSalesOrder source = SalesOrder("111-2223333-4444444", 9.00m, SourceItem("11", "901", 2, 4.50m, 24));
            source.FulfillmentChannel = "FBA";

            await LoadFromSource(store, source);
            Assert.Empty(Orders(store));

            source.FulfillmentChannel = "MFN";
            await Assert.ThrowsAsync<InvalidOperationException>(() => LoadFromSource(store, source));
        }
    }
}
