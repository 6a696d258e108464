/*
 * Runs an order download as the program does, through StoreCommunication, for a generic-file store
 * that reads a CSV file from a temporary folder. It checks that the order, its customer and its
 * item reach the database and that the file is removed. The constructor installs a container whose
 * ICsvFormat is a test subclass. Dispose puts back the previous container, resets the user session
 * and deletes the folder. The test saves the store and its default presets and refreshes the
 * lookups before it starts the download and waits for it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Autofac;
using RenvaTia.ApplicationCore;
using RenvaTia.ApplicationCore.Licensing;
using RenvaTia.ApplicationCore.Licensing.Warehouse.DTO;
using RenvaTia.Data;
using RenvaTia.Data.Connection;
using RenvaTia.Data.Import.Spreadsheet.OrderSchema;
using RenvaTia.Data.Import.Spreadsheet;
using RenvaTia.Data.Model;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Data.Model.EntityInterfaces;
using RenvaTia.Data.Model.HelperClasses;
using RenvaTia.Stores;
using RenvaTia.Stores.Communication;
using RenvaTia.Stores.Content;
using RenvaTia.Stores.Platforms.Amazon.OnlineUpdating.DTO;
using RenvaTia.Stores.Platforms.GenericFile;
using RenvaTia.Stores.Platforms.GenericFile.Formats.Csv;
using RenvaTia.Stores.Platforms.GenericFile.Sources;
using RenvaTia.Stores.Platforms.Platform.OnlineUpdating;
using RenvaTia.Users;
using RenvaTia.Warehouse.Orders;
using RenvaTia.Warehouse.Orders.DTO;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Selteza.Shared;
using Selteza.Shared.Utility;
using Xunit;
using static RenvaTia.Tests.DataModel.EntityFill;

namespace RenvaTia.Tests.DownloadSave
{
    /// <summary>A download's orders saved to PostgreSQL on 127.0.0.1, as the program runs a download (StoreCommunication).</summary>
    public class GenericFileOrderSaveTests : IDisposable
    {
        /// <summary>
        /// Captured when the instance is created, before the constructor swaps containers, so
        /// Dispose can restore it.
        /// </summary>
        private readonly ILifetimeScope previous = ApplicationContainer.GetContainer();
        /// <summary>
        /// A unique folder for each test instance, used as the store's disk folder.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "rt-dls-" + Guid.NewGuid().ToString("N"));

        /// <summary>
        /// A static constructor runs once, before any instance, so order caching is initialised
        /// before any download.
        /// </summary>
        static GenericFileOrderSaveTests() => OrderLoader.InitializeCaching();

        public GenericFileOrderSaveTests()
        {
            Directory.CreateDirectory(folder);
            // The user's prefix matches the "dls-" prefix of the store names.
            Download.StoreDownloadTests.LogOn("dls-");

            // The container is built from the platform assembly with ICsvFormat registered to the
            // test format, so the download resolves NumberedCsvFormat.
            ApplicationContainer.SetContainer(ApplicationContainer.BuildContainer(b =>
                b.RegisterType<NumberedCsvFormat>().As<ICsvFormat>(), typeof(PlatformInfo).Assembly));
        }

        // The program's CSV format, but for mapping each row to its order: FileFormatBase reads the order number under a
        // hidden-string field name, given as "", which the map refuses, and the order mapper reads every address's state
        // through GeographyLookup, whose hidden state tables fail (README). Here each row's item goes to order 1001; the
        // order is found or made, and saved, by the downloader itself.
        private class NumberedCsvFormat : CsvFileFormat
        {
            public NumberedCsvFormat(GenericFileStoreEntity s, Func<StoreEntity, GenericFileStoreType> t, SettingsProvider p, ConnectionManager2 c, OrderManager o, LicenseService l)
                : base(s, t, p, c, o, l) { }

            /// <summary>
            /// The names read here are the mapping targets in the store's FlatImportMap, so they
            /// return the file's Item, Qty and Price columns; a missing value falls back to the
            /// default given.
            /// </summary>
            protected override async Task<bool> ImportFromSourceAsync(GenericFileSource fileSource)
            {
                using (SpreadsheetValueReader reader = CreateReader(fileSource))
                {
                    while (reader.MoveNextRow())
                    {
                        OrderEntity order = Filled((await LoadOrderAsync(new OrderNumberIdentifier(1001, "", "")).ConfigureAwait(false)).Value);
                        order.OrderDate = new DateTime(2024, 3, 5, 14, 30, 0);
                        order.OrderItems.Add(Filled(new OrderItemEntity { Name = reader.GetString("Item1.ItemName", ""), Quantity = reader.GetInt32("Item1.ItemQuantity", 0),
                            UnitPrice = reader.GetDecimal("Item1.ItemUnitPrice", 0m), SKU = "" }));
                        // The total is recomputed after the item is added, so it includes the new
                        // item.
                        order.OrderTotal = OrderTotalCalculator.CalculateTotal(order);
                        await CommitOrderAsync(order).ConfigureAwait(false);
                    }
                }

                return true;
            }
        }

        public void Dispose()
        {
            ApplicationContainer.SetContainer((IContainer) previous);
            UserSession2.Reset();
            Directory.Delete(folder, true);
        }

        // Job: a generic-file store downloads the CSV file waiting in its disk folder, and the file's order and its item are
        // saved to the database, with the order's customer, and the file is deleted
        [Fact]
        public void DownloadedFilesOrderAndItemAreSaved()
        {
            // One header line and one data row, so the download yields one order with one item.
            File.WriteAllText(Path.Combine(folder, "orders.csv"), "Item,Qty,Price\r\nBlue mug,2,4.50\r\n");
            GenericFileStoreEntity store = Filled(new GenericFileStoreEntity
            {
                TypeCode = (int) StoreTypeCode.GenericFile, StoreName = "dls-" + Guid.NewGuid().ToString("N"), SetupComplete = true, Enabled = true,
                FileFormat = (int) FileFormat.Default, FileSource = (int) FileSource2.Local, DiskFolder = folder, NamePatternMatch = "*.csv", NamePatternSkip = "",
                SuccessAction = (int) FileFieldSource.Automatic, ErrorAction = (int) FileSourceKind.Local,
                FlatImportMap = "<ImportMap><Mappings><Mapping target='Item1.ItemName' source='Item' />" +
                    "<Mapping target='Item1.ItemQuantity' source='Qty' /><Mapping target='Item1.ItemUnitPrice' source='Price' /></Mappings></ImportMap>"
            });
            using (DataConnection2 adapter = DataConnection2.Create())
            {
                // The second argument refetches the store after saving, so its StoreID is set for
                // the presets below.
                adapter.SaveEntity(store, true);
                // Saves a default "New" preset for orders and for items; the downloaded order's
                // LocalStatus is checked against it.
                foreach (StatusPresetTarget target in new[] { StatusPresetTarget.Order, StatusPresetTarget.OrderItem })
                {
                    adapter.SaveEntity(new StatusPresetEntity { StoreID = store.StoreID, StatusTarget = (int) target, StatusText = "New", IsDefault = true });
                }
            }

            // The presets and the store list are refreshed after the database writes, so the
            // download can find this store and its presets.
            StatusPresets.TrySortPresets();
            StoreLookup.CheckForChangesNeeded();

            StoreCommunication.DownloadOrders(new[] { StoreLookup.GetStore(store.StoreID) }, ActionInitiator.UserInitiated);
            // The download runs in the background. The spin waits up to 60 seconds for the store
            // to go inactive; if it is still running, the checks below see whatever was saved by
            // then.
            SpinWait.SpinUntil(() => !StoreCommunication.IsActive(store), TimeSpan.FromSeconds(60));

            EntityCollection<OrderEntity> orders = new EntityCollection<OrderEntity>();
            DataConnection2.Default.FetchEntityCollection(orders, new RelationPredicateBucket(OrderFields.StoreID == store.StoreID),
                new PrefetchPath2(EntityType.OrderEntity) { OrderEntity.PrefetchPathOrderItems });
            OrderEntity order = Assert.Single(orders);
            // Expects the number and date set by the test format and the status from the "New"
            // preset.
            Assert.Equal(("1001", new DateTime(2024, 3, 5, 14, 30, 0), "New"), (order.OrderNumberComplete, order.OrderDate, order.LocalStatus));
            // The customer the downloader attached to the order exists as a row.
            Assert.True(DataConnection2.Default.FetchEntity(new CustomerEntity(order.CustomerID)));
            OrderItemEntity item = Assert.Single(order.OrderItems);
            // Quantity compares as a double, so 2 is written 2.0.
            Assert.Equal(("Blue mug", 2.0, 4.50m), (item.Name, item.Quantity, item.UnitPrice));
            // The file is gone from the folder after a successful download.
            Assert.False(File.Exists(Path.Combine(folder, "orders.csv")));
        }
    }
}
