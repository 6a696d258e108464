using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Autofac;
using RenvaTia.ApplicationCore;
using RenvaTia.ApplicationCore.Licensing;
using RenvaTia.Data;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Import.Spreadsheet;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Filters;
using RenvaTia.Filters.Content;
using RenvaTia.Filters.Content.Conditions;
using RenvaTia.Filters.Content.Conditions.Customers;
using RenvaTia.Filters.Content.Conditions.Orders;
using RenvaTia.Filters.Management;
using RenvaTia.Stores;
using RenvaTia.Stores.Communication;
using RenvaTia.Stores.Content;
using RenvaTia.Stores.Platforms.GenericFile;
using RenvaTia.Stores.Platforms.GenericFile.Formats.Csv;
using RenvaTia.Stores.Platforms.GenericFile.Sources;
using RenvaTia.Warehouse.Orders;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Selteza.Shared;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;
using Screen = RenvaTia.Tests.Screens.Screen;

namespace RenvaTia.Tests.FilterNodes
{
    /// <summary>The main window's filter nodes show what their filters' conditions select, the program computing their contents
    /// (PostgreSQL on 127.0.0.1)</summary>
    public class FilterNodeContentTests
    {
        static long orderNumber = DateTime.UtcNow.Ticks;

        static FilterNodeContentTests() => OrderLoader.InitializeCaching();

        // The program's CSV format, but for mapping each row to its order (FileFormatBase reads the order number under a
        // hidden-string field name, README): a row is an order billed to its e-mail, dated its days ago, of its total; the
        // order is made and saved by the downloader itself
        class DatedCsvFormat : CsvFileFormat
        {
            public DatedCsvFormat(GenericFileStoreEntity s, Func<StoreEntity, GenericFileStoreType> t, SettingsProvider p, ConnectionManager2 c, OrderManager o, LicenseService l)
                : base(s, t, p, c, o, l) { }

            protected override async Task<bool> ImportFromSourceAsync(GenericFileSource fileSource)
            {
                using (SpreadsheetValueReader reader = CreateReader(fileSource))
                {
                    while (reader.MoveNextRow())
                    {
                        OrderEntity order = Filled((await LoadOrderAsync(new OrderNumberIdentifier(Interlocked.Increment(ref orderNumber), "", "")).ConfigureAwait(false)).Value);
                        order.BillEmail = reader.GetString("Item1.ItemName", "");
                        order.OrderDate = DateTime.UtcNow.AddDays(-reader.GetInt32("Item1.ItemQuantity", 0));
                        order.OrderTotal = reader.GetDecimal("Item1.ItemUnitPrice", 0m);
                        await CommitOrderAsync(order).ConfigureAwait(false);
                    }
                }

                return true;
            }
        }

        static readonly IContainer downloads = ApplicationContainer.BuildContainer(b => b.RegisterType<DatedCsvFormat>().As<ICsvFormat>(), typeof(PlatformInfo).Assembly);

        // The filters the program's database setup makes (DatabaseMaintenance.InitializeSecurity), once in a database
        static void SeedFilters() => SeededDatabase();

        // A generic-file store whose download reads its folder's CSV file
        static GenericFileStoreEntity SaveStore()
        {
            string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "rt-fc-" + Guid.NewGuid().ToString("N"))).FullName;
            GenericFileStoreEntity store = Filled(new GenericFileStoreEntity
            {
                TypeCode = (int) StoreTypeCode.GenericFile, StoreName = "fc-" + Guid.NewGuid().ToString("N"), SetupComplete = true, Enabled = true,
                FileFormat = (int) FileFormat.Default, FileSource = (int) FileSource2.Local, DiskFolder = folder, NamePatternMatch = "*.csv", NamePatternSkip = "",
                SuccessAction = (int) FileFieldSource.Automatic, ErrorAction = (int) FileSourceKind.Local,
                FlatImportMap = "<ImportMap><Mappings><Mapping target='Item1.ItemName' source='Email' />" +
                    "<Mapping target='Item1.ItemQuantity' source='Days' /><Mapping target='Item1.ItemUnitPrice' source='Total' /></Mappings></ImportMap>"
            });
            using (DataConnection2 adapter = DataConnection2.Create())
            {
                adapter.SaveEntity(store, true);
                foreach (StatusPresetTarget target in new[] { StatusPresetTarget.Order, StatusPresetTarget.OrderItem })
                {
                    adapter.SaveEntity(new StatusPresetEntity { StoreID = store.StoreID, StatusTarget = (int) target, StatusText = "New", IsDefault = true });
                }
            }

            StatusPresets.TrySortPresets();
            StoreLookup.CheckForChangesNeeded();
            return store;
        }

        // Downloads the rows (e-mail, days ago, total) as the program runs a download; gives back the store's orders, newest first
        static List<OrderEntity> Download(GenericFileStoreEntity store, params (string, int, decimal)[] rows)
        {
            File.WriteAllText(Path.Combine(store.DiskFolder, "orders.csv"), "Email,Days,Total\r\n" + string.Concat(rows.Select(r => r.Item1 + "," + r.Item2 + "," + r.Item3 + "\r\n")));
            ILifetimeScope window = ApplicationContainer.GetContainer();
            ApplicationContainer.SetContainer(downloads);
            try
            {
                StoreCommunication.DownloadOrders(new[] { StoreLookup.GetStore(store.StoreID) }, ActionInitiator.UserInitiated);
                Assert.True(SpinWait.SpinUntil(() => !StoreCommunication.IsActive(store), TimeSpan.FromSeconds(60)));
            }
            finally
            {
                ApplicationContainer.SetContainer((IContainer) window);
            }

            EntityCollection<OrderEntity> orders = new EntityCollection<OrderEntity>();
            DataConnection2.GetDefault().FetchEntityCollection(orders, new RelationPredicateBucket(OrderFields.StoreID == store.StoreID));
            return orders.OrderByDescending(o => o.OrderDate).ThenBy(o => o.OrderID).ToList();
        }

        // The seeded node whose filter holds a condition that matches
        static FilterNodeEntity SeededNode(Func<Condition, bool> matches)
        {
            EntityCollection<FilterEntity> filters = new EntityCollection<FilterEntity>();
            DataConnection2.GetDefault().FetchEntityCollection(filters, new RelationPredicateBucket(FilterFields.FilterID < 0 | FilterFields.Definition != DBNull.Value));
            FilterEntity filter = filters.Where(f => f.Definition != null).Single(f => new FilterContent(f.Definition).GetDefinition().FirstGroup.Conditions.Any(matches));
            EntityCollection<FilterSequenceEntity> sequences = new EntityCollection<FilterSequenceEntity>();
            DataConnection2.GetDefault().FetchEntityCollection(sequences, new RelationPredicateBucket(FilterSequenceFields.FilterID == filter.FilterID));
            EntityCollection<FilterNodeEntity> nodes = new EntityCollection<FilterNodeEntity>();
            DataConnection2.GetDefault().FetchEntityCollection(nodes, new RelationPredicateBucket(FilterNodeFields.FilterSequenceID == sequences.Single().FilterSequenceID));
            return nodes.Single();
        }

        // The rows of the node the window shows, of the given ones; its count agrees with the rows it shows
        static long[] Shown(ApplicationSession session, FilterNodeEntity node, IEnumerable<long> of)
        {
            session.LoadFilterNode(node);
            Assert.Equal(session.ContentKeys.Count, FilterCache.GetCounts(node.FilterNodeID).Count);
            return session.ContentKeys.Intersect(of).OrderBy(x => x).ToArray();
        }

        // Job: three orders of a customer a download saves (two today, one 40 days ago) show in the top Orders node, two in
        // Today, all three in Last 90 days; their customer under At least 2 orders
        [Fact]
        public void DownloadedOrdersShowInTheSeededFilters()
        {
            using (Screen.LogOnAdmin())
            {
                SeedFilters();
                // the customer matching by e-mail, as the settings save it
                ConfigurationEntity configuration = DataInitializer.GetSettings();
                configuration.CustomerCompareEmail = true;
                DataInitializer.SaveConfiguration(configuration);
                string email = "fc-" + Guid.NewGuid().ToString("N") + "@example.com";
                List<OrderEntity> orders = Download(SaveStore(), (email, 0, 30m), (email, 0, 250m), (email, 40, 20m));
                long[] all = orders.Select(o => o.OrderID).OrderBy(x => x).ToArray();
                using (MainForm form = new MainForm())
                {
                    ApplicationSession session = Screen.Field<ApplicationSession>(form, "filterCoordinator");
                    FilterNodeEntity top = new FilterNodeEntity(FilterIdGenerator.GetFilterNodeID(FilterTarget.Orders));
                    Assert.True(DataConnection2.GetDefault().FetchEntity(top));
                    Assert.Equal(all, Shown(session, top, all));
                    long[] today = orders.Take(2).Select(o => o.OrderID).OrderBy(x => x).ToArray();
                    Assert.Equal(today, Shown(session, SeededNode(c => (c as OrderDateCondition)?.Operator == DateOperator.Today), all));
                    Assert.Equal(all, Shown(session, SeededNode(c => (c as OrderDateCondition)?.WithinAmount == 90), all));
                    long customer = orders.Select(o => o.CustomerID).Distinct().Single();
                    Assert.Equal(new[] { customer }, Shown(session, SeededNode(c => c is OrderCountCondition), new[] { customer }));
                }
            }
        }

        // Job: a filter made with an order-total condition in the filter dialog shows the one order the condition selects (the
        // editor's own save stops at the grid's column definitions, hidden strings: README)
        [Fact]
        public void FilterMadeWithAnOrderTotalConditionShowsTheOrderItSelects()
        {
            using (Screen.LogOnAdmin())
            {
                SeedFilters();
                List<OrderEntity> orders = Download(SaveStore(), ("t1-" + Guid.NewGuid().ToString("N"), 0, 30m), ("t2-" + Guid.NewGuid().ToString("N"), 0, 250m));
                FilterLayoutContext.Initialize();
                FilterContent content = new FilterContent(FilterTarget.Orders);
                content.GetDefinition().FirstGroup.Conditions.Add(new OrderTotalCondition { Operator = NumericOperator.GreaterThanOrEqual, Value1 = 200m });
                using (MainForm form = new MainForm())
                {
                    FilterNodeEntity node;
                    using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 })
                    {
                        timer.Tick += (s, e) => Application.OpenForms.OfType<FilterLayoutDialog>().ToList().ForEach(naming =>
                        {
                            Screen.Field<TextBox>(naming, "nameBox").Text = "total-" + Guid.NewGuid().ToString("N");
                            ((Button) naming.AcceptButton).PerformClick();
                        });
                        timer.Start();
                        node = FilterEditDialog2.ShowFilterDialogForTarget(form, FilterTarget.Orders, content).node;
                    }

                    ApplicationSession session = Screen.Field<ApplicationSession>(form, "filterCoordinator");
                    Assert.Equal(new[] { orders.Single(o => o.OrderTotal == 250m).OrderID }, Shown(session, node, orders.Select(o => o.OrderID)));
                }
            }
        }

        // Job: an order a download saves after the window showed the Today node shows in it, and in its grid, after the
        // window's refresh
        [Fact]
        public void OrderSavedAfterTheWindowLoadedShowsAfterItsRefresh()
        {
            using (Screen.LogOnAdmin())
            {
                SeedFilters();
                GenericFileStoreEntity store = SaveStore();
                string email = "r-" + Guid.NewGuid().ToString("N");
                long first = Download(store, (email, 0, 10m)).Single().OrderID;
                using (MainForm form = new MainForm())
                {
                    ApplicationSession session = Screen.Field<ApplicationSession>(form, "filterCoordinator");
                    Assert.Equal(new[] { first }, Shown(session, SeededNode(c => (c as OrderDateCondition)?.Operator == DateOperator.Today), new[] { first }));

                    long[] both = Download(store, (email, 0, 10m)).Select(o => o.OrderID).OrderBy(x => x).ToArray();
                    session.RefreshFilterCounts();
                    Assert.Equal(both, session.ContentKeys.Intersect(both).OrderBy(x => x));
                    Assert.Equal(session.ContentKeys.Count, session.GetGrid(FilterTarget.Orders).Rows.Count);
                }
            }
        }
    }
}
